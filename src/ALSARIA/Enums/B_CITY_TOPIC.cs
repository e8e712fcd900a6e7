/*
 * Gives Shahrestan add, edit, delete, print, Excel and view codes 10–15.
 */
namespace ALSARIA.Enums
{
    public enum B_CITY_TOPIC { ShahrestanAdd = 10, ShahrestanEdit = 11, ShahrestanDelete = 12, ShahrestanPrint = 13, ShahrestanExcel = 14, ShahrestanView = 15 }
}
