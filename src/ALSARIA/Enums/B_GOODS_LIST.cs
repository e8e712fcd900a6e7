/*
 * Lists Kala action codes 311–318 and 1409. View, Edit, Add and Delete are aliases of KalaView,
 * KalaEdit, KalaAdd and KalaDelete.
 */
namespace ALSARIA.Enums
{
    public enum B_GOODS_LIST { KalaAdd = 311, KalaEdit = 312, KalaDelete = 313, KalaPrint = 314, KalaExcel = 315, KalaView = 316, KalaSettings = 317, KalaAkharinKharid_Foroosh = 318, KalaSanad = 1409, View = KalaView, Edit = KalaEdit, Add = KalaAdd, Delete = KalaDelete }
}
