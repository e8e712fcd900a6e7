/*
 * Holds one priced contract line for an activated system: title, quantity, sale and current
 * prices, and a sum, keyed by Con_ID.
 */
using System.Linq.Expressions;

namespace ALSARIA.Trade.Contractor_BLL.Models
{
    public class ContractItemActivateSystemsView
    {

        public int Con_ID { get; set; }
        public string Title { get; set; }
        public double Quantity { get; set; }
        public decimal PriceSale { get; set; }
        public decimal PriceCurrent { get; set; }
        public decimal PriceSum { get; set; }

    }
}
