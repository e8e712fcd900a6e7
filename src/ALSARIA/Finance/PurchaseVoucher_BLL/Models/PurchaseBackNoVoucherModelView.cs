// A purchase return without voucher, as 016 frmPurchaseBackNoVoucher lists it (written from that screen's grid).
namespace ALSARIA.Finance.PurchaseVoucher_BLL.Models
{
    public class PurchaseBackNoVoucherModelView
    {
        /// <summary>UI pick flag for voucher issue, not stored data.</summary>
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int No { get; set; }
        public string TafsiliMoienName { get; set; }
        public string ForoshandeName { get; set; }
    }
}
