/*
 * The states a prescription can take.
 */
namespace PrescriptionHelper.Models
{
    public enum PrescriptionStatus
    {
        Emessa,
        Inviata,
        InErrore,
        Ricevuta,
        Utilizzata
    }
}
