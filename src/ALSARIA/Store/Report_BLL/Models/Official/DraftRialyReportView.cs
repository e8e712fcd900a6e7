/*
 * Holds one settable row of a report view, with no logic of its own, so Selected starts false and
 * the strings start null.
 */
namespace ALSARIA.Store.Report_BLL.Models.Official
{
    public class DraftRialyReportView
    {
        public bool Selected { get; set; }
        public int Pro_ID_Anbar { get; set; }
        public int Pro_Code_Anbar { get; set; }
        public string Pro_Title_Anbar { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public string Pro_Title_Unit { get; set; }
        public string Dom_Title_Restoration { get; set; }
        public int Dom_ID_Restoration { get; set; }
        public int SD_Code { get; set; }
        public int SD_Tarikh { get; set; }
        public string Pro_Title_DocType { get; set; }
        /// <summary>
        /// Quantity is double while Price and SumPrice are decimal, and nothing here keeps SumPrice
        /// in step with the other two.
        /// </summary>
        public double Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal SumPrice { get; set; }
        /// <summary>
        /// SDA_Code is the only nullable property, so null can mean no value here, while the other
        /// int codes default to 0.
        /// </summary>
        public int? SDA_Code { get; set; }
        public string Dom_Title_PriceType { get; set; }
    }
}
