/*
 * Three on/off settings for goods conversion: two pricing-mode flags and a count check.
 */
namespace ALSARIA.IndustrialAccounting_BLL.Models;
public class ConvertGoodsConfig
{
    public bool HowToPriceMasrafiIsAuto { get; set; }
    public bool HowToPriceTolidiIsAuto { get; set; }
    public bool CheckCountGoods { get; set; }
}
