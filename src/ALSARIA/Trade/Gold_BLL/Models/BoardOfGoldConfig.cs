/*
 * Holds two price settings: sale as decimal, purchase as whole int.
 */
namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class BoardOfGoldConfig
    {
        public decimal PriceMesghalSale { get; set; }
        public int PriceMesghalPurchase { get; set; }


    }
}
