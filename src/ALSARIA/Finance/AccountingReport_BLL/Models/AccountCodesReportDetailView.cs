namespace ALSARIA.Finance.AccountingReport_BLL.Models
{
    /// <summary>A voucher line of one account chain in the account codes report (125 frmAccountCodesReportDetail): Borrow the debit, Debit the credit amount, CreditRemain the running remainder.</summary>
    public class AccountCodesReportDetailView
    {
        public int DetailID { get; set; }
        public int Vou_ID { get; set; }
        public int Vou_Code { get; set; }
        public int Tarikh { get; set; }
        public string Title { get; set; }
        public decimal Borrow { get; set; }
        public decimal Debit { get; set; }
        public decimal CreditRemain { get; set; }
        public string Nature { get; set; }
    }
}
