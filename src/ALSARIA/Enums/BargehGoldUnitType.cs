/*
 * Names the gold units Money, Weight, WeightMoney and Gram, whose codes are not contiguous.
 */
namespace ALSARIA.Enums
{
    public enum BargehGoldUnitType { Money = 2252, Weight = 2253, WeightMoney = 2267, Gram = 2871 }
}
