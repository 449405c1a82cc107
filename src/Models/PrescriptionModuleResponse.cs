/*
 * The outcome of NotifyPrescription. On a fault, Result is false, OperationError is set and
 * PrescriptionsResponses stays empty.
 */
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionModuleResponse
    {
        public bool Result { get; set; }
        public Operator Operator { get; set; }
        public OperationError OperationError { get; set; }
        public List<PrescriptionWarning> Warnings { get; set; }
        public List<PrescriptionsResponse> PrescriptionsResponses { get; set; } = new List<PrescriptionsResponse>();
    }
}
