/*
 * Gives Kol add, edit, delete, print, Excel and view codes 221–226.
 */
namespace ALSARIA.Enums
{
    public enum B_KOL_TOPIC { KolAdd = 221, KolEdit = 222, KolDelete = 223, KolPrint = 224, KolExcel = 225, KolView = 226 }
}
