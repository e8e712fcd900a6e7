namespace ALSARIA.Finance.GeneralAccounting_BLL.Models
{
    // مشخصات نوع کاربرد (written from frmUsageTypeView, its caller, like VoucherSubjectModelView)
    public class UsageTypeModelView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Title { get; set; }
    }
}
