/*
 * Plain data row carrying six integer identifiers with debit, credit and a Remind amount; the
 * class never derives Remind from the other two.
 */
namespace ALSARIA.Finance.ManagementAccounting_BLL.Models
{
    public class ClosingTemporaryAccountsView
    {
        public int AI_ID_Kol { get; set; }
        public int AI_ID_Moin { get; set; }
        public int AI_ID_Taf1 { get; set; }
        public int AI_ID_Taf2 { get; set; }
        public int AI_ID_Taf3 { get; set; }
        public int AI_ID_Taf4 { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal Remind { get; set; }
    }
}
