// A sales return without voucher, as 021 frmSaleBackNoVoucher lists it (written from that screen's grid).
namespace ALSARIA.Finance.SaleVoucher_BLL.Models
{
    public class SaleBackNoVoucherModelView
    {
        /// <summary>UI pick flag for voucher issue, not stored data.</summary>
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string OrgName { get; set; }
        public string Username { get; set; }
        public string Detail { get; set; }
    }
}
