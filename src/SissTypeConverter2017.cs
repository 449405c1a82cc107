using System;
using System.Globalization;
using log4net;
using PrescriptionHelper.Models;

namespace PrescriptionHelper
{
    /// <summary>
    /// SissTypeConverter, che si occupa di convertire alcuni tipi di dato da formato interno a formati appartenenti a specifiche SISS,
    /// che variano a seconda delle versioni
    /// </summary>
    public static class SissTypeConverter2017
    {
        /// <summary>
        /// Logger named after the declaring type, so warnings from this class can be filtered by
        /// its full name.
        /// </summary>
        private static readonly ILog log =
            LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region From internal representation

        /// <summary>
        /// Maps the internal sex to the SISS code. Unknown and any unlisted value give null, so the
        /// caller can leave the field out.
        /// </summary>
        public static string GetSissSex(this Sex sex)
        {
            switch (sex)
            {
                case Sex.Male:
                    return "M";
                case Sex.Female:
                    return "F";
                case Sex.Unknown:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Both a null date and default(DateTime) count as missing and give null. Otherwise the
        /// date is written as 8 digits, e.g. 5 March 2017 becomes "20170305"; the time part is
        /// dropped.
        /// </summary>
        public static string GetSissDate(this DateTime? date)
        {
            return date.HasValue && date.Value != default(DateTime) ? date.Value.ToString("yyyyMMdd") : null;
        }

        /// <summary>
        /// Short yes/no form: "S" or "N". FromSissBool reads it back.
        /// </summary>
        public static string GetSissBool(this bool value)
        {
            return value ? "S" : "N";
        }

        /// <summary>
        /// Extended yes/no form: "SI" or "NO". FromSissBool also accepts it.
        /// </summary>
        public static string GetSissExtendedBool(this bool value)
        {
            return value ? "SI" : "NO";

        }

        /// <summary>
        /// Unlike the other converters, an unlisted value throws instead of returning null. Only a
        /// missing value gives null.
        /// </summary>
        public static string GetSissPrescriptionType(this PrescriptionType? prescriptionType)
        {
            if(!prescriptionType.HasValue)
                return null;

            switch (prescriptionType)
            {
                case PrescriptionType.Visit:
                    return "01";
                case PrescriptionType.Therapy:
                    return "02";
                case PrescriptionType.Request:
                    return "03";
                default:
                    throw new ArgumentOutOfRangeException("prescriptionType");
            }
        }

        /// <summary>
        /// Restituisce il tipo di paziente della prescrizione in SISS
        /// </summary>
        public static string GetSissPrescriptionPatientType(this PrescriptionPatientType? prescriptionPatientType)
        {
            // Codes are the enum names written as they are. An unlisted value gives null rather
            // than an exception.
            if (!prescriptionPatientType.HasValue)
                return null;

            switch (prescriptionPatientType.Value)
            {
                case PrescriptionPatientType.NA:
                    return "NA";
                case PrescriptionPatientType.ND:
                    return "ND";
                case PrescriptionPatientType.NE:
                    return "NE";
                case PrescriptionPatientType.NX:
                    return "NX";
                case PrescriptionPatientType.ST:
                    return "ST";
                case PrescriptionPatientType.UE:
                    return "UE";
                case PrescriptionPatientType.EE:
                    return "EE";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Stupefacenti has no code here and gives null, the same as an unlisted value. The codes
        /// written ("09", "05") are not the strings that FromSissModuleType accepts, so a value
        /// written here does not read back through that method.
        /// </summary>
        public static string GetSissModuleType(this PrescriptionModuleType? prescriptionModuleType)
        {
            if(!prescriptionModuleType.HasValue)
                return null;
            switch (prescriptionModuleType.Value)
            {
                case PrescriptionModuleType.RUR09:
                    return "09";
                case PrescriptionModuleType.Personale:
                    return "05";
                case PrescriptionModuleType.Stupefacenti:
                    return null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Restituisce la versione SISS corrispondente al tipo di visita passato come parametro
        /// </summary>
        /// <param name="visitType">Tipo di visita (Ambulatoriale o Domiciliare)</param>
        /// <returns>Il valore corretto del tipo visita per le specifiche SISS</returns>
        public static string GetSissVisitType(this VisitType? visitType)
        {
            // A, ambulatory; D, home visit. Anything else gives null.
            if (!visitType.HasValue)
                return null;

            switch (visitType)
            {
                case VisitType.Ambulatoriale:
                    return "A";
                case VisitType.Domiciliare:
                    return "D";
                default:
                    return null;
            }
        }
        /// <summary>
        /// Restituisce la stringa corrispondente alla classe di priorità delle prescrizioni secondo le specifiche SISS
        /// </summary>
        /// <param name="priorityClass">Classe di priorità di un insieme di prestazioni richieste</param>
        public static string GetSissPriorityClass(this PriorityClass? priorityClass)
        {
            // Each priority class is written as its own enum name, a single letter.
            if (!priorityClass.HasValue)
                return null;

            switch (priorityClass)
            {
                case PriorityClass.U:
                    return "U";
                case PriorityClass.B:
                    return "B";
                case PriorityClass.D:
                    return "D";
                case PriorityClass.P:
                    return "P";
                default:
                    return null;
            }
        }
        #endregion

        #region From SISS Representation
        
        /// <summary>
        /// Exact and case-sensitive. Null, empty, lower-case or any other value gives Unknown,
        /// never an exception.
        /// </summary>
        public static Sex FromSissSex(this string sex)
        {
            switch (sex)
            {
                case "M":
                    return Sex.Male;
                case "F":
                    return Sex.Female;
                default:
                    return Sex.Unknown;
            }
        }

        /// <summary>
        /// Exactly 8 digits in yyyyMMdd form, read with the invariant culture. A date that cannot
        /// be parsed is logged as a warning and gives null, so bad data never throws to the caller.
        /// Null or empty also gives null.
        /// </summary>
        public static DateTime? FromSissDate(this string date)
        {
            if (!string.IsNullOrEmpty(date))
            {
                try
                {
                    return DateTime.ParseExact(date, "yyyyMMdd", CultureInfo.InvariantCulture);
                }
                catch (Exception ex)
                {
                    // The inner message is logged when present; the null-conditional keeps a
                    // missing inner exception from throwing here.
                    log.WarnFormat("FromSissDate({0}) Error: {1} InnerException: {2}", date, ex.Message, ex.InnerException?.Message);
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Restituisce la corrispondenza <see cref="bool"/> per i valori booleani del formato
        /// SISS AGG03 e AGG04
        /// </summary>
        public static bool FromSissBool(this string value)
        {
            // A missing flag counts as "no".
            if (value == null)
                return false;

            // Spaces are trimmed and case is ignored, so " si " and "s" are both true. Any other
            // text, including "N" and "NO", is false.
            var s = value.Trim().ToUpper();

            return s == "S" || s == "SI";
        }

        public static PrescriptionType? FromSissPrescriptionType(this string prescriptionType)
        {
            // An unknown non-empty code throws ArgumentOutOfRangeException. Only null or empty
            // gives null.
            if (string.IsNullOrEmpty(prescriptionType))
                return null;

            switch (prescriptionType)
            {
                case "01":
                    return PrescriptionType.Visit;
                case "02":
                    return PrescriptionType.Therapy;
                case "03":
                    return PrescriptionType.Request;
                default:
                    throw new ArgumentOutOfRangeException("prescriptionType");
            }
        }

        /// <summary>
        /// Restituisce il tipo di paziente per la prescrizione corrispondente alla rappresentazione SISS
        /// </summary>
        /// <param name="prescriptionPatientType">Stringa che rappresenta il tipo di paziente in formato SISS</param>
        public static PrescriptionPatientType? FromSissPrescriptionPatientType(this string prescriptionPatientType)
        {
            // Exact, case-sensitive match. An unlisted code gives null.
            if (string.IsNullOrEmpty(prescriptionPatientType))
                return null;

            switch (prescriptionPatientType)
            {
                case "NA":
                    return PrescriptionPatientType.NA;
                case "ND":
                    return PrescriptionPatientType.ND;
                case "NE":
                    return PrescriptionPatientType.NE;
                case "NX":
                    return PrescriptionPatientType.NX;
                case "ST":
                    return PrescriptionPatientType.ST;
                case "UE":
                    return PrescriptionPatientType.UE;
                case "EE":
                    return PrescriptionPatientType.EE;
                default:
                    return null;
            }
        }
        /// <summary>
        /// Restituisce il modulo di prescrizione in base alla rappresentazione SISS
        /// </summary>
        /// <param name="prescriptionModuleType">Valore del tipo di modulo di prescrizione SISS</param>
        public static PrescriptionModuleType? FromSissModuleType(this string prescriptionModuleType)
        {
            // Accepts the upper-case names RUR09, PERSONALE and STUPEFACENTI, not the numeric
            // codes. Anything else gives null.
            if(string.IsNullOrEmpty(prescriptionModuleType))
                return null;
            switch (prescriptionModuleType)
            {
                case "RUR09":
                    return PrescriptionModuleType.RUR09;
                case "PERSONALE":
                    return PrescriptionModuleType.Personale;
                case "STUPEFACENTI":
                    return PrescriptionModuleType.Stupefacenti;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Restituisce il tipo di visita corrispondente alla stringa SISS indicata tra quelli del formato interno
        /// </summary>
        /// <param name="visitType">Stringa che rappresenta il tipo di visita in formato SISS</param>
        public static VisitType? FromSissVisitType(this string visitType)
        {
            // Only upper-case "A" and "D" are recognised. Anything else gives null.
            if (string.IsNullOrEmpty(visitType))
                return null;

            switch (visitType)
            {
                case "A":
                    return VisitType.Ambulatoriale;
                case "D":
                    return VisitType.Domiciliare;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Restituisce la classe di priorità corrispondente al formato SISS
        /// </summary>
        /// <param name="priorityClass">Stringa che rappresenta la classe di priorità in formato SISS</param>
        public static PriorityClass? FromSissPriorityClass(this string priorityClass)
        {
            // Single upper-case letters only. An unlisted or lower-case value gives null.
            if (string.IsNullOrEmpty(priorityClass))
                return null;

            switch (priorityClass)
            {
                case "U":
                    return PriorityClass.U;
                case "B":
                    return PriorityClass.B;
                case "D":
                    return PriorityClass.D;
                case "P":
                    return PriorityClass.P;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Restituisce lo stato della prescrizione dato un formato SISS di tipo "AGG05"
        /// </summary>
        /// <param name="prescriptionStatus">Stringa che rappresenta lo stato della prescrizione in formato SISS "AGG05"</param>
        public static PrescriptionStatus? FromSissPrescriptionStatus(this string prescriptionStatus)
        {
            // Codes 01 to 05 in order: Emessa, Inviata, InErrore, Ricevuta, Utilizzata. Any other
            // code gives null rather than an exception.
            if (string.IsNullOrEmpty(prescriptionStatus))
                return null;

            switch (prescriptionStatus)
            {
                case "01":
                    return PrescriptionStatus.Emessa;
                case "02":
                    return PrescriptionStatus.Inviata;
                case "03":
                    return PrescriptionStatus.InErrore;
                case "04":
                    return PrescriptionStatus.Ricevuta;
                case "05":
                    return PrescriptionStatus.Utilizzata;
                default:
                    return null;
            }
        }

        #endregion
    }
}
