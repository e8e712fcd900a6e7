/*
 * Row shape for listing coupons: code, title, optional integer FromDate and ToDate, and both a
 * Price and a Percent amount.
 */
using System.Web;

namespace ALSARIA.UserControls_BLL.Models
{
    public class ucPopularityCouponView
    {
        public int ID { set; get; }
        public string Code { set; get; }
        public string Title { set; get; }
        public int? FromDate { set; get; }
        public int? ToDate { set; get; }
        public decimal Price { set; get; }
        public decimal Percent { set; get; }
    }
}
