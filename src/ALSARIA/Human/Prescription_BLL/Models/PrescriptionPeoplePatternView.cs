/*
 * One person of a prescription pattern (PrescriptionPeoplePattern) with the person's detail account and the pattern's
 * code and title, as PrescriptionPeoplePatternBll.GetAllView fills it for frmPrescriptionPeoplePatternView.
 */
namespace ALSARIA.Human.Prescription_BLL.Models
{
    public class PrescriptionPeoplePatternView
    {
        public int ID { get; set; }
        public long Taf_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
        public int Pro_ID_Pattern { get; set; }
        public int PatternCode { get; set; }
        public string PatternName { get; set; }
    }
}
