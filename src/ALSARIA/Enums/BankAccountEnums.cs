namespace ALSARIA.Enums
{
    /// <summary>A bank account's Dom_ID_Status (102 frmBanksAdd ticks its checkbox for Active), on the general status domain rows.</summary>
    public enum BankAccountStatus
    {
        Active = NoeVaziat.Active,
        InActive = NoeVaziat.DeActive
    }
}
