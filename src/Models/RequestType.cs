/*
 * The request mode: Stanalone sends modAccesso D, while WS sends none.
 */
namespace PrescriptionHelper.Models
{
    public enum RequestType
    {
        WS,
        Stanalone
    }
}
