/*
 * Gives Bank add, edit, delete, print, Excel and view codes 31–36.
 */
namespace ALSARIA.Enums
{
    public enum B_BANK_TOPIC { BankAdd = 31, BankEdit = 32, BankDelete = 33, BankPrint = 34, BankExcel = 35, BankView = 36 }
}
