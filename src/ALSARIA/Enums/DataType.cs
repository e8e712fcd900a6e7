/*
 * Lists data type codes 943–949, with Text as an alias of String. Numberic through stMoney take
 * 3123–3128.
 */
namespace ALSARIA.Enums
{
    public enum DataType { String = 943, Int = 944, Double = 945, Decimal = 946, Char = 947, Boolean = 948, Object = 949, Text = String, Numberic = 3123, TableID = 3124, Domain = 3125, stNumeric = 3126, stText = 3127, stMoney = 3128 }
}
