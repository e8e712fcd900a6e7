/*
 * Flat record that holds display titles rather than foreign keys, so a session can be listed
 * without further lookups.
 */
namespace ALSARIA.Store.Stock_TakingBll.Models
{
    public class StockTakingView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Fc_Title { get; set; }
        public string Org_Title { get; set; }
        public string Anbar_Title { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// The date range is held as plain integers, not DateTime.
        /// </summary>
        public int FromDate { get; set; }
        public int ToDate { get; set; }
    }
}
