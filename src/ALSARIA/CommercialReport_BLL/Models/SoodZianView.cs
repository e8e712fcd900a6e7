/*
 * Carries one line of a view as plain properties: an int Order, three strings and two decimal
 * amounts.
 */
namespace ALSARIA.CommercialReport_BLL.Models
{
    public class SoodZianView
    {
        public int Order { get; set; }
        public string Operator { get; set; }
        public string Title { get; set; }
        public string GroupTitle { get; set; }
        public decimal Price { get; set; }
        public decimal PriceFinal { get; set; }
    }
}
