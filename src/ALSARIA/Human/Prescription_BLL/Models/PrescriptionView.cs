/*
 * One prescription joined to its person's detail account, as PrescriptionRepository.GetPrescriptionViews fills it.
 */
namespace ALSARIA.Human.Prescription_BLL.Models
{
    public class PrescriptionView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int IssueDate { get; set; }
        public int StartDate { get; set; }
        public int EndDate { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
    }
}
