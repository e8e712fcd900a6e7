/*
 * Holds one account item entry: its ids, code, title, an optional level and a grid row index.
 */
using ALSARIA.Enums;

namespace ALSARIA.Finance.AccountingReport_BLL.Models
{
    public class AccountCodeStackView
    {
        public int ID { get; set; }
        public NoeAccountItem? Level { get; set; }
        public int AI_ID { get; set; }
        public string AI_Code { get; set; }
        public string AI_Title { get; set; }
        public int DgRowIndex { get; set; }
    }
}
