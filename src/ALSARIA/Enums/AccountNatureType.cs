/*
 * Defines an account's nature as NoAccount, Debit or Credit, with fixed codes 798–800.
 */
namespace ALSARIA.Enums
{
    public enum AccountNatureType
    {
        NoAccount = 798,
        Debit = 799,
        Credit = 800,
    }
}
