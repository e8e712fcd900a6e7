// The setting names ucStartup2.InitSetting reads (its settings, groups and forms), which no file held: each constant is
// the setting's own name, as the settings are stored and read by name, group and form.
namespace ALSARIA.Trade.Sale.Wpf.Control
{
    public static class SettingParam
    {
        public const string Teymefactorrestooran_Takhfif = nameof(Teymefactorrestooran_Takhfif);
        public const string Teymefactorrestooran_SaleType = nameof(Teymefactorrestooran_SaleType);
        public const string Teymefactorrestooran_TaxType = nameof(Teymefactorrestooran_TaxType);
        public const string Teymefactorrestooran_CalKind = nameof(Teymefactorrestooran_CalKind);
        public const string Teymefactorrestooran_MaliatNetoneorBrut = nameof(Teymefactorrestooran_MaliatNetoneorBrut);
        public const string Teymefactorrestooran_MaliatArzeshAfzoode = nameof(Teymefactorrestooran_MaliatArzeshAfzoode);
        public const string Teymefactorrestooran_AvarezArzeshAfzoode = nameof(Teymefactorrestooran_AvarezArzeshAfzoode);
        public const string Teymefactorrestooran_TaxIsActive = nameof(Teymefactorrestooran_TaxIsActive);
        public const string Teymefactorrestooran_TaxBaseIsAfterTakhfif = nameof(Teymefactorrestooran_TaxBaseIsAfterTakhfif);
        public const string Kala_Takhfif = nameof(Kala_Takhfif);
    }

    public static class FormName
    {
        public const string Form_SaleFacotrForosh_Edit = nameof(Form_SaleFacotrForosh_Edit);
        public const string Form_SaleFactorForosh_KalasList = nameof(Form_SaleFactorForosh_KalasList);
    }
}
