/*
 * Holds one car's row in the profit-and-loss report: identifying text plus purchase-side and
 * sale-side decimal amounts, filled by matching query column names. ProfitPrice is left at its
 * default until GetSoodZian computes it.
 */
namespace ALSARIA.Trade.CarShowroom_BLL.Models
{
    public class CarLossProfitView
    {
        public int Car_ID { get; set; }
        public string Plaque { get; set; }
        public string Pro_Title_Brand { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal PurchaseTransferPrice { get; set; }
        public decimal PurchaseViolationPrice { get; set; }
        public decimal SalePrice { get; set; }
        public decimal SaleTransferPrice { get; set; }
        public decimal SaleViolationPrice { get; set; }
        public decimal IncreasePrice { get; set; }
        public decimal DecreasePrice { get; set; }
        public decimal ProfitPrice { get; set; }
    }
}
