namespace ALSARIA.Finance.Coding_BLL.Models
{
    /// <summary>
    /// سطوح حساب؛ مقادیر همان شناسه های دامنه NoeAccountItem
    /// </summary>
    public enum AccountLevelEnum
    {
        Kol = 448,
        Moin = 449,
        Taf1 = 450,
        Taf2 = 451,
        Taf3 = 452,
        Taf4 = 453
    }
}
