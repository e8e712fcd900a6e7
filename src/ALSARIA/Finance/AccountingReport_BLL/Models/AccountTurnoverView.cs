/*
 * Holds one line of an account turnover listing: the voucher's id, code and int Tarikh, the item's
 * id, serial number, codes and titles, its debit and credit, a Remind amount and a Nature text.
 */
namespace ALSARIA.Finance.AccountingReport_BLL.Models
{
    public class AccountTurnoverView
    {
        public bool Selected { get; set; }
        public int Vou_ID { get; set; }
        public int Vou_Code { get; set; }
        public int Tarikh { get; set; }
        public int VI_ID { get; set; }
        public int SerialNo { get; set; }
        public string AI_Code { get; set; }
        public string AI_Title { get; set; }
        public string VI_Title { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal Remind { get; set; }
        public string Nature { get; set; }
    }
}
