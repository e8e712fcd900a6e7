/*
 * Data holder for a guild row with price, percent, VAT and total fields, content, image and a view
 * count. It has no computed members, so PriceSum and PriceVat hold whatever the loader sets;
 * nothing here derives them from Price and Percent.
 */
using ALSARIA.Utility;

namespace ALSARIA.Help_BLL.models
{
    public class GuildsView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public string Title { get; set; }
        public string Name { get; set; }
        public double Percent { get; set; }
        public decimal Price { get; set; }
        public decimal PriceSum { get; set; }
        public decimal PriceVat { get; set; }
        public string Body { get; set; }
        public string Dom_Title_Status { get; set; }
        public int TarikhSabt { get; set; }
        public string SaatSabt { get; set; }
        public int TarikhLastChange { get; set; }
        public string SaatLastChange { get; set; }
        public string Karbar_Creator { get; set; }
        public string ImageUrl { get; set; }
        public int PageViewed { get; set; }
    }
}
