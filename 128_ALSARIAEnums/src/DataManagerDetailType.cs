namespace ALSARIA.Enums
{
    public enum DataManagerDetailType { Insert = 1818, Update = 1819, Delete = 1820 }
}
