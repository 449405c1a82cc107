/*
 * The priority class, read back from classePriorita; for example, B gives B.
 */
namespace PrescriptionHelper.Models
{
    public enum PriorityClass
    {
        U,
        B,
        D,
        P
    }
}
