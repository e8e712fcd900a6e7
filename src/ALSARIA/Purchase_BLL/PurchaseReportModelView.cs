// One row of the purchase report (گزارش خرید): the columns PurchaseReportDal selects and frmPurchaseReport filters on.
namespace ALSARIA.Purchase_BLL
{
    /// <summary>
    /// Unlike the list rows, JamFactor, Dom_ID_Vaziat and Org_ID are not nullable here, so they
    /// cannot hold a null. The rows carry visitor, good, group, buyer and store names, which the
    /// list views do not have.
    /// </summary>
    public class PurchaseReportModelView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Dom_ID_Vaziat { get; set; }
        public decimal JamFactor { get; set; }
        public string Sharh { get; set; }
        public string Tavasot { get; set; }
        public long Taf_Code_Moshtari { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public long Taf_Code_Visitor { get; set; }
        public string Taf_Title_Visitor { get; set; }
        public int BD_ID { get; set; }
        public int Org_ID { get; set; }
        public int ReceiptDate { get; set; }
        public string GoodName { get; set; }
        public string GroupName { get; set; }
        public string RequestUserName { get; set; }
        public string BuyerName { get; set; }
        public string StoreName { get; set; }
    }
}
