/*
 * Holds four independent boolean switches; each stays false until set, and nothing here reads
 * them.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models
{
    public class ProductConfig
    {
        public bool ApplyAvgPriceInFixedProduct { set; get; }
        public bool ApplyRoundPriceMiangin { get; set; }
        public bool ApplyRoundPriceTamamShodeh { get; set; }
        public bool GoodsRemindCheck { set; get; }
    }
}
