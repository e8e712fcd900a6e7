/*
 * Display row for a stock-taking period: its ID, numeric code, title and description.
 */
namespace ALSARIA.Store.Stock_TakingBll.Models
{
    public class StockTakingPeriodView
    {
        public int ID { get; set; }

        public int Code { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

    }
}
