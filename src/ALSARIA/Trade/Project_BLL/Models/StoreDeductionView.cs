// A goods-out slip as 121 frmDeductionProjectList lists it (DeductionProjectBll.GetAllView), written from the columns that list reads.
namespace ALSARIA.Trade.Project_BLL.Models
{
    public class StoreDeductionView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Date { get; set; }
        public string Description { get; set; }
        public decimal JamKala { get; set; }
        public int Vaziat { get; set; }
        public int CodeKarbar { get; set; }
    }
}
