namespace ALSARIA.Enums
{
    public enum BargehDetailRowType { Goods = 666, Service = 667, Cost = 668, Shantyun = 1871, Text = 2074 }
}
