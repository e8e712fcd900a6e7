namespace ALSARIA.Enums
{
    public enum B_GOODS_IN_STORE { KalaDarAnbarAdd = 1501, KalaDarAnbarEdit = 1502, KalaDarAnbarDelete = 1503, KalaDarAnbarView = 1504, KalaDarAnbarPrint = 1505 }
}
