namespace ALSARIA.Enums
{
    public enum DataType { String = 943, Int = 944, Double = 945, Decimal = 946, Char = 947, Boolean = 948, Object = 949 }
}
