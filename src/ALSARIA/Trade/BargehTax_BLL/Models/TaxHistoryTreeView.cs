/*
 * Plain data shape for one tax-history row, with its own ID, a Parent_ID, status and subject codes
 * with titles, and a timestamp shown as a Persian date string.
 */
using ALSARIA.Utility;
using System;
using System.ComponentModel.DataAnnotations.Schema;
namespace ALSARIA.Trade.BargehTax_BLL.Models
{
    public class TaxHistoryTreeView
    {
        public int ID { get; set; }
        public int Parent_ID { get; set; }
       public  string Inno { get; set; }
        public string Taxid { get; set; }

        public int Dom_ID_Status { get; set; }
        public string Dom_Title_Status { get; set; }
        public int Dom_ID_SubjectTax { get; set; }

        public string Dom_Title_Subject { get; set; }
        public DateTime Datetime { get; set; }
        public string TarikhString
        {
            get
            {
                // Recomputed on each read from Datetime, keeping the first ten characters of the
                // converted text; Substring throws if that text is shorter than ten.
                return Utility.Types.ToPersianDateTime(Datetime).Substring(0, 10);
            }
        }
        public int Priority { get; set; }
        public string Title { get; set; }
    }
}
