/*
 * Failure of a whole call: a SOAP fault fills Code, DetailCode, Message and StackTrace.
 */
namespace PrescriptionHelper.Models
{
    public class OperationError
    {
        public string Code { get; set; }
        public string DetailCode { get; set; }
        public string Type { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
    }
}
