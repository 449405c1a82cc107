/*
 * A clinic from a reply's erogation data; ClinicType takes tipoAmbulatorio, such as P.
 */
namespace PrescriptionHelper.Models
{
    public class ErogationClinic
    {
        public string ExamCode { get; set; }
        public string ClinicType { get; set; }
    }
}
