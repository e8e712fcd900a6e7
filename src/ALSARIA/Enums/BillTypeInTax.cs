/*
 * Names tax bill types: three ordinal types at 1564–1566 and three Bill kinds at 2994–2996.
 */
namespace ALSARIA.Enums
{
    public enum BillTypeInTax { FirstType = 1564, SecondType = 1565, ThirdType = 1566, BillVaztedAsli = 2994, BillVaztedPishnevis = 2995, BillRefundAsli = 2996 }
}
