namespace PrescriptionHelper.Models
{
    /// <summary>
    /// The operator sending the request, which the response returns in its Operator.
    /// </summary>
    public class Operator
    {
        public string Name { get; set; }
        public string Surname { get; set; }
        public string FiscalCode { get; set; }
    }
}
