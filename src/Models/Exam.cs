/*
 * One exam of a prescription. The tests send ExamId as idPrestazioneInterno in Stanalone mode and
 * as codicePrestazione otherwise.
 */
namespace PrescriptionHelper.Models
{
    public class Exam
    {
        public string ExamId { get; set; }
        public int Quantity { get; set; }
        public string Note { get; set; }
        public string Description { get; set; }
        public string MEFNote { get; set; }
        public string ConditionsOfDeliverability { get; set; }
        public string Appropriateness { get; set; }
        public string Pathology { get; set; }
    }
}
