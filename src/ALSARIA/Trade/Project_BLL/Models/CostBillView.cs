/*
 * Holds one list row as ProjectCostBll.GetAllView fills it. The project fields are 0 or null when
 * there is no project, the voucher fields stay 0 when there is no voucher, and Vaziat defaults to
 * 100.
 */
namespace ALSARIA.Trade.Project_BLL.Models
{
    /// <summary>A project cost bill as 121 frmProjectCostBillList lists it (ProjectCostBll.GetAllView).</summary>
    public class CostBillView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int ProjectCode { get; set; }
        public string ProjectTitle { get; set; }
        public int VoucherID { get; set; }
        public int CodeVoucher { get; set; }
        public int VoucherDate { get; set; }
        public decimal JamKala { get; set; }
        public int CodeKarbar { get; set; }
        public string NameKarbar { get; set; }
        public int Vaziat { get; set; }
    }
}
