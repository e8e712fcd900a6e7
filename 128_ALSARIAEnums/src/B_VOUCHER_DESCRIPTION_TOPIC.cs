namespace ALSARIA.Enums
{
    public enum B_VOUCHER_DESCRIPTION_TOPIC { SharhAdd = 1, SharhEdit = 2, SharhDelete = 3, SharhPrint = 4, SharhExcel = 5, SharhView = 6 }
}
