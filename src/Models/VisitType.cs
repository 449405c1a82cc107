/*
 * The kind of visit, set on a Prescription and read back in PrescriptionResult.
 */
namespace PrescriptionHelper.Models
{
    public enum VisitType
    {
        Ambulatoriale,
        Domiciliare
    }
}
