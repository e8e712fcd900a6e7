namespace ALSARIA.Enums
{
    /// <summary>
    /// Tafsili.Dom_ID_Noe of the detail accounts by the table that holds their owner (values of NoeHesab).
    /// </summary>
    public enum FormTypes : byte
    {
        OtherProperties = NoeHesab.Hazine,
        BankAccounts = NoeHesab.Bank,
        People_Semat_Email = NoeHesab.Shakhs,
        OtherProperties_Sayer = NoeHesab.Sandogh,
        OtherProperties_Motafareqeh = NoeHesab.Khadamat,
        Companies = NoeHesab.Company,
    }

    public static class FormTypesExtensions
    {
        public static byte ToByte(this FormTypes value) { return (byte)value; }
    }
}
