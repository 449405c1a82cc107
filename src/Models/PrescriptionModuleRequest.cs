/*
 * A whole NotifyPrescription call: the settings, operator and mode are shared by every order in
 * Requests, which starts empty.
 */
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionModuleRequest
    {
        public Settings Setting { get; set; }
        public Operator Operator { get; set; }
        public RequestType Mode { get; set; }
        public List<PrescriptionsRequest> Requests { get; set; } = new List<PrescriptionsRequest>();
    }
}
