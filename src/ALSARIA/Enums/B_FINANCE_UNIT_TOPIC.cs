/*
 * Lists FinanceUnit action codes 1678–1684, including the Own variants. It also has the unit-user
 * add, edit, delete and search codes 2744–2749.
 */
namespace ALSARIA.Enums
{
    public enum B_FINANCE_UNIT_TOPIC { FinanceUnitAdd = 1678, FinanceUnitEdit = 1679, FinanceUnitEditOwn = 1680, FinanceUnitDelete = 1681, FinanceUnitView = 1682, FinanceUnitPrint = 1683, FinanceUnitViewOwn = 1684, EditUnitUser = 2744, EditOwnUnit = 2745, DeleteUnitUser = 2746, SearchUnitUsers = 2747, SearchOwnUnitUsers = 2748, AddUnitUser = 2749 }
}
