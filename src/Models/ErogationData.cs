/*
 * Holds the clinics read from a replied prescription's datiErogazione.
 */
using System.Collections.Generic;

namespace PrescriptionHelper.Models
{
    public class ErogationData
    {
        public List<ErogationClinic> ErogationClinics { get; set; }
    }
}
