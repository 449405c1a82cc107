/*
 * The patient category of a prescription, kept on Prescription and PrescriptionResult.
 */
namespace PrescriptionHelper.Models
{
    public enum PrescriptionPatientType
    {
        NA,
        ND,
        NE,
        NX,
        ST,
        UE,
        EE
    }
}
