/*
 * Lists BankTafsili action codes. Add, Edit, Delete and View get their own values, 2736–2739,
 * rather than aliasing the BankTafsili members.
 */
namespace ALSARIA.Enums
{
    public enum B_BANK_BRANCH_LIST { BankTafsiliAdd = 291, BankTafsiliEdit = 292, BankTafsiliDelete = 293, BankTafsiliPrint = 294, BankTafsiliExcel = 295, BankTafsiliView = 296, DesignCheque = 1404, BankTafsiliSanad = 1407, Edit = 2736, Delete = 2737, View = 2738, Add = 2739 }
}
