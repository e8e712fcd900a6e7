/*
 * Carries one cost-bill line for display: the good, its quantity, price and sum, and the cost
 * detail account's code and title. It holds data only, and nothing here derives Sum from Quantity
 * and Price.
 */
namespace ALSARIA.Trade.Project_BLL.Models
{
    /// <summary>A line of a project cost bill as 121 frmProjectCostBillAdd shows it.</summary>
    public class CostBillItemView
    {
        public int RowNumber { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal Sum { get; set; }
        public string Taf_Code_Hazineh { get; set; }
        public string Taf_Title_Hazineh { get; set; }
        public string Description { get; set; }
    }
}
