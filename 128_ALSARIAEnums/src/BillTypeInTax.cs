namespace ALSARIA.Enums
{
    public enum BillTypeInTax { FirstType = 1564, SecondType = 1565, ThirdType = 1566 }
}
