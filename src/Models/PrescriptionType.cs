/*
 * The kind of prescription, chosen for each Prescription.
 */
namespace PrescriptionHelper.Models
{
    public enum PrescriptionType
    {
        Visit,
        Therapy,
        Request
    }
}
