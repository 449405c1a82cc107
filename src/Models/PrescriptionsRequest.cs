/*
 * One order: a patient and its prescriptions. Prescriptions starts empty, so Add works at once.
 */
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionsRequest
    {
        public string OrderId { get; set; }
        public string RequestId { get; set; }
        public Patient Patient { get; set; }
        public List<Prescription> Prescriptions { get; set; } = new List<Prescription>();
    }
}
