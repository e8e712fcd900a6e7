/*
 * One counted line as shown to the user, where StockTakingItemBll.GetAllView derives Additions or
 * Deductions from the gap between Quantity and Remind.
 */
namespace ALSARIA.Store.Stock_TakingBll.Models
{
    public class StockTakingItemView
    {
        public int ID { get; set; }

        public int ST_ID { get; set; }

        public int Kal_ID { get; set; }

        public string Kal_Code { get; set; }

        public string Kal_Title { get; set; }

        public string Pro_Title_Unit { get; set; }
       
        public double Quantity { get; set; }

        public double Remind { get; set; }

        public double Additions { get; set; }

        public double Deductions { get; set; }

    }
}
