/*
 * Plain data carrier for one Havaleh entry, holding an account id, a number, an amount and a
 * description, with no logic.
 */
namespace ALSARIA.Trade.Base_BLL.Models
{
    public class HavalehModelView
    {
        public long Taf_ID { get; set; }
        public string ShomarehHavaleh { get; set; }
        public decimal Price { get; set; }
        public string Description { get; set; }
        public HavalehModelView()
        {
        }
    }
}
