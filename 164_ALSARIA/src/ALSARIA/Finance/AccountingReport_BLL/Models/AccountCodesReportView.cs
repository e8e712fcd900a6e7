namespace ALSARIA.Finance.AccountingReport_BLL.Models
{
    public class AccountCodesReportView
    {
        public bool Selected { get; set; }
        public int AI_ID { get; set; }
        public string AI_Code { get; set; }
        public string AI_Title { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal RemindDebit { get; set; }
        public decimal RemindCredit { get; set; }
        public decimal Remind { get; set; }
        public string Nature { get; set; }
    }

}
