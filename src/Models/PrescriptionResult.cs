/*
 * One prescription as the reply returns it, matched into its order. When Result is false,
 * ErrorCode, ErrorDescription and PrescriptionErrors describe the refusal, and NRE stays null.
 * When Result is true, the identifiers, warnings and echoed administrative and sensitive data are
 * filled.
 */
using System;
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class PrescriptionResult
    {
        public bool Result { get; set; }
        public string PrescriptionId { get; set; }
        public string NRE { get; set; }
        public string MEFAuthenticationCode { get; set; }
        public string PromemoriaBase64 { get; set; }
        public List<PrescriptionWarning> PrescriptionWarnings { get; set; }
        public ErogationData ErogationData { get; set; }
        /// <summary>
        /// Parsed from dataEmissionePrescrizione, which the reply writes as year, month and day
        /// digits.
        /// </summary>
        public DateTime? PrescriptionDate { get; set; }
        public PrescriptionType? PrescriptionType { get; set; }
        public PrescriptionPatientType? PrescriptionPatientType { get; set; }
        public PrescriptionModuleType? PrescriptionModuleType { get; set; }
        public VisitType? VisitType { get; set; }
        /// <summary>
        /// True when the reply's flagRicEl is E.
        /// </summary>
        public bool IsElectronicPrescription { get; set; }
        public PriorityClass? PriorityClass { get; set; }
        public bool InternalPrescription { get; set; }
        public string PaiId { get; set; }
        public string ExemptionId { get; set; }
        /// <summary>
        /// Set when the reply's flagRiservata is S.
        /// </summary>
        public bool Anonymous { get; set; }
        public bool OnlyInitials { get; set; }
        /// <summary>
        /// Filled from each codiceCausaleOscuramento, such as 01.
        /// </summary>
        public List<string> ObscureCauses { get; set; }
        public List<Exam> Exams { get; set; }
        public string ErrorCode { get; set; }
        public string ErrorDescription { get; set; }
        public List<PrescriptionError> PrescriptionErrors { get; set; }
    }
}
