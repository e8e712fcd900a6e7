/*
 * Marks a billing item row as Goods, Service or Text, with codes 2062–2064.
 */
namespace ALSARIA.Enums
{
    public enum BillingItemRowType { Goods = 2062, Service = 2063, Text = 2064 }
}
