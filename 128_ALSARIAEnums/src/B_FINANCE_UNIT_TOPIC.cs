namespace ALSARIA.Enums
{
    public enum B_FINANCE_UNIT_TOPIC { FinanceUnitAdd = 1678, FinanceUnitEdit = 1679, FinanceUnitEditOwn = 1680, FinanceUnitDelete = 1681, FinanceUnitView = 1682, FinanceUnitPrint = 1683, FinanceUnitViewOwn = 1684 }
}
