/*
 * Gives Moin add, edit, delete, print, Excel and view codes 231–236.
 */
namespace ALSARIA.Enums
{
    public enum B_MOIN_TOPIC { MoinAdd = 231, MoinEdit = 232, MoinDelete = 233, MoinPrint = 234, MoinExcel = 235, MoinView = 236 }
}
