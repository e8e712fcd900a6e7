/*
 * Holds one detail line of a store document as plain settable properties, with codes and titles
 * carried as strings.
 */
using ALSARIA.Enums;

namespace ALSARIA.Store.Account_BLL.Models
{
    public class StoreDocumentAccountDetailView
    {
        public int ID { get; set; }
        public string Dom_Title_PricingType { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Price is decimal but Quantity is double, so multiplying them needs an explicit
        /// conversion.
        /// </summary>
        public double Quantity { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        public string Pro_Title_Unit { get; set; }
        public string Dom_Title_Restoration { get; set; }

    }
}
