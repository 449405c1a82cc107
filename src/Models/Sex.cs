/*
 * Patient sex; a reply's sesso F reads back as Female.
 */
namespace PrescriptionHelper.Models
{
    public enum Sex
    {
        Unknown,
        Male,
        Female
    }
}
