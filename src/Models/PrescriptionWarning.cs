/*
 * One warning, either on a prescription or on the whole reply. It is read from listaWarning:
 * codiceWarning gives Code, descWarning Description, and nomeCampo FieldName.
 */
namespace PrescriptionHelper.Models
{
    public class PrescriptionWarning
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public string SpecificCode { get; set; }
        public string SpecificDescription { get; set; }
        public string InputObjectReference { get; set; }
    }
}
