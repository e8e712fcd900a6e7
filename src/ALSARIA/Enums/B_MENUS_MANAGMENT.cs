/*
 * Lists Menu action codes 1430–1435, plus separate MenuMng add, edit, list and delete codes
 * 2758–2761.
 */
namespace ALSARIA.Enums
{
    public enum B_MENUS_MANAGMENT { MenuAdd = 1430, MenuEdit = 1431, MenuDelete = 1432, MenuPrint = 1433, MenuExcel = 1434, MenuView = 1435, MenuMng_AzafeKardanMenu = 2758, MenuMng_EslahMenu = 2759, MenuMng_ListMenu = 2760, MenuMng_HazfMenu = 2761 }
}
