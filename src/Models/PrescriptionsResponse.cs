/*
 * One answered order; OrderId is the part of idRisposta after the bar, so 1|B9 gives B9.
 */
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionsResponse
    {
        public string ResponseId { get; set; }
        public string OrderId { get; set; }
        public Patient Patient { get; set; }
        public List<PrescriptionResult> Prescriptions { get; set; } = new List<PrescriptionResult>();
    }
}
