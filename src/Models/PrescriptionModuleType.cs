/*
 * The module form of a prescription; RUR09 is sent as tipoModulo 09.
 */
namespace PrescriptionHelper.Models
{
    public enum PrescriptionModuleType
    {
        RUR09,
        Personale,
        Stupefacenti
    }
}
