namespace ALSARIA.Enums
{
    public enum B_MENUS_MANAGMENT { MenuAdd = 1430, MenuEdit = 1431, MenuDelete = 1432, MenuPrint = 1433, MenuExcel = 1434, MenuView = 1435 }
}
