/*
 * Data row for one item, with a row number, an integer date, code and title pairs, and debit and
 * credit amounts.
 */
namespace ALSARIA.Finance.ManagementAccounting_BLL.Models
{
    public class VoucherElectronicOfficeItemView
    {
        public int RowNumber { get; set; }
        public int Tarikh { get; set; }
        public string TarikhString
        {
            get
            {
                // The format inserts literal slashes between digit groups, so 14020315 becomes
                // "1402/03/15"; shorter values are zero-padded on the left.
                return Tarikh.ToString("0000/00/00");
            }
        }
        public int VI_ID { get; set; }
        public string AI_Code_Kol { get; set; }
        public string AI_Title_Kol { get; set; }
        public string AI_Code_Moin { get; set; }
        public string AI_Title_Moin { get; set; }
        public string VI_Title { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
    }
}
