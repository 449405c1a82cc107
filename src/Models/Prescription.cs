/*
 * One prescription to register. ObscureCauses and Exams start as empty lists, so collection
 * initializers like Exams = { ... } can add to them directly.
 */
using System;
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class Prescription
    {
        public bool EnableDowngrade { get; set; }
        public bool InternalPrescription { get; set; }
        public bool Anonymous { get; set; }
        public bool OnlyInitials { get; set; }
        public DateTime? PrescriptionDate { get; set; }
        public PriorityClass? PriorityClass { get; set; }
        public PrescriptionType? PrescriptionType { get; set; }
        public PrescriptionPatientType? PrescriptionPatientType { get; set; }
        /// <summary>
        /// RUR09 is sent as tipoModulo 09 in the tests.
        /// </summary>
        public PrescriptionModuleType? PrescriptionModuleType { get; set; }
        public VisitType? VisitType { get; set; }
        public string PaiId { get; set; }
        public string ExemptionId { get; set; }
        public string DiagnosticQuestion { get; set; }
        public List<string> ObscureCauses { get; set; } = new List<string>();
        public List<Exam> Exams { get; set; } = new List<Exam>();
    }
}
