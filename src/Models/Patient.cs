/*
 * The patient of an order, sent in datiCittadino and read back from the reply's datiCittadino.
 */
using System;

namespace PrescriptionHelper.Models
{
    public class Patient
    {
        public string ExternalCode { get; set; }
        public string FiscalCode { get; set; }
        public string STP { get; set; }
        public string Surname { get; set; }
        public string Name { get; set; }
        public Sex Sex { get; set; }
        public DateTime BirthDate { get; set; }
        public string AslId { get; set; }
        public string ProvinceId { get; set; }
        public string SansCardNumber { get; set; }
    }
}
