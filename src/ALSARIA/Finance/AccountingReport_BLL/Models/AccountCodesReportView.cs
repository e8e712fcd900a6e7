/*
 * Holds one row of the account codes report: a selection flag, id, code and title, debit and
 * credit totals, remaining balances and a nature text. The read-only properties at the end return
 * AI_ID, AI_Code, AI_Title, Nature and Remind unchanged under other names.
 */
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
        // the names the report screen's grid and its current-row reads use (125 frmAccountCodesReport)
        public int colAI_ID => AI_ID;
        public string Row_AI_Code => AI_Code;
        public string Row_AI_Title => AI_Title;
        public string NatureTitle => Nature;
        public decimal colAll_Remainde => Remind;
    }

}
