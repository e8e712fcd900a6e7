// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace Resources { }
namespace ALSARIA.IndustrialAccounting.Properties { }
namespace ALSARIA.IndustrialAccounting.AddForms { }
namespace ALSARIA.Entity.Where { }

namespace ALSARIA.IndustrialAccounting.MahalTolid
{
    // The caption strings of another version's resource class (its resource data is missing):
    // they give the default value.
    internal static class ActionNames
    {
        public static string Add { get { return default; } }
        public static string Edit { get { return default; } }
    }
}

namespace ALSARIA.IndustrialAccounting.uc
{
    // The caption strings of another version's resource classes (their resource data is missing):
    // they give the default value.
    internal static class ComResource
    {
        public static string ProductionCode { get { return default; } }
        public static string MoreInformation { get { return default; } }
        public static string Name { get { return default; } }
        public static string Product { get { return default; } }
        public static string ProductionCodeSearch { get { return default; } }
    }

    internal static class NorrenexResource
    {
        public static string ProductionCode { get { return default; } }
    }

    // The members of the formula list rows (IDCodeTitleView) that the search grid binds to.
    internal static class CompareList
    {
        public const string code = "Code";
        public const string Name = "Title";
    }
}

namespace ALSARIA.IndustrialAccounting.Tolid
{
    // The strings of another version's resource class (its resource data is missing): they give empty
    // text, as the designer hands them to controls that refuse null.
    internal static class Resource
    {
        public static string Button_Formula { get { return string.Empty; } }
        public static string Font_Name { get { return string.Empty; } }
        public static string Label_Code { get { return string.Empty; } }
        public static string Label_FinanceCycle { get { return string.Empty; } }
        public static string Label_Formula { get { return string.Empty; } }
        public static string Label_Organization { get { return string.Empty; } }
        public static string Label_Sharh { get { return string.Empty; } }
        public static string MessageCaption_Confirmation { get { return string.Empty; } }
        public static string Message_AcceptCommodityAutoCode { get { return string.Empty; } }
        public static string Message_EnterSharh { get { return string.Empty; } }
        public static string Message_ProductCreateSuccessfull { get { return string.Empty; } }
        public static string Message_SelectFinanceCycle { get { return string.Empty; } }
        public static string Message_SelectOrganization { get { return string.Empty; } }
        public static string Tag_LabelSharh { get { return string.Empty; } }
        public static string Tag_TextBoxSharh { get { return string.Empty; } }
        public static string Text_DefineProduct { get { return string.Empty; } }
        public static string Text_EditProduct { get { return string.Empty; } }
        public static string Text_TrackingCode { get { return string.Empty; } }
        public static string Title_DefaultProductSetting { get { return string.Empty; } }
        public static string WaterMark_Search { get { return string.Empty; } }
        public static string WaterMark_Sharh { get { return string.Empty; } }
    }
}

namespace ALSARIA.IndustrialAccounting.Tolid
{
    // The message texts of other versions' resource classes that the combined production list and form
    // show (their resource data is missing): they give empty text, like the resource classes above.
    internal static class ResourceMessages
    {
        public static string DeleteWarining { get { return string.Empty; } }
        public static string DeleteWarining2 { get { return string.Empty; } }
    }

    internal static class CustomResources
    {
        public static string WarningText { get { return string.Empty; } }
    }
}

namespace ALSARIA.IndustrialAccounting.Tolid
{
    // The names of the production permissions (AmaliateSystem rows of the groups TolidKala,
    // MobhamatTolid, EmalDastmozd, EmalSarbar, ResidZayeat, ResidTolid: the members of the enums of
    // those names in 128 IndustrialEnums.cs) that FrmTolidView looks up.
    internal static class MahdoodiatNameType
    {
        public const string MahdoodiatNameIsAllowedTolidKalaAddTolidInTarikhhayeGhabli = "MahdoodiatNameIsAllowedTolidKalaAddTolidInTarikhhayeGhabli";
        public const string MahdoodiatNameIsAllowedTolidKalaEditTolid = "MahdoodiatNameIsAllowedTolidKalaEditTolid";
        public const string MahdoodiatNameIsAllowedTolidKalaDeleteTolid = "MahdoodiatNameIsAllowedTolidKalaDeleteTolid";
        public const string MahdoodiatNameIsAllowedTolidKalaViewKomakKart = "MahdoodiatNameIsAllowedTolidKalaViewKomakKart";
        public const string MahdoodiatNameIsAllowedTolidKalaViewTolid = "MahdoodiatNameIsAllowedTolidKalaViewTolid";
        public const string MahdoodiatNameIsAllowedTolidKalaViewErsalMavadAvaliehErsalTolid = "MahdoodiatNameIsAllowedTolidKalaViewErsalMavadAvaliehErsalTolid";
        public const string MahdoodiatNameIsAllowedTolidKalaViewEmalDastmozdErsalTolid = "MahdoodiatNameIsAllowedTolidKalaViewEmalDastmozdErsalTolid";
        public const string MahdoodiatNameIsAllowedTolidKalaViewEmalSarbarErsalTolid = "MahdoodiatNameIsAllowedTolidKalaViewEmalSarbarErsalTolid";
        public const string MahdoodiatNameIsAllowedTolidKalaViewEmalHazineSaeirErsalTolid = "MahdoodiatNameIsAllowedTolidKalaViewEmalHazineSaeirErsalTolid";
        public const string MahdoodiatNameIsAllowedResidTolid = "MahdoodiatNameIsAllowedResidTolid";
    }

    // The states of a production (Product.Dom_ID_Vaziat) the production list filters by.
    internal static class ErsalMavadInAnbarStatusType
    {
        public const int Ersaldarshode = (int)ALSARIA.Enums.VaziatBargeh.Normal;
        public const int Barguzidu = (int)ALSARIA.Enums.VaziatBargeh.Deleted;
        public const int Sanad = (int)ALSARIA.Enums.VaziatBargeh.SanadKhordeh;
        public const int Ejradarshode = (int)ALSARIA.Enums.VaziatBargeh.ReadOnly;
        public const int EjradarshodeAmma = (int)ALSARIA.Enums.VaziatBargeh.InProgress;
    }

    // The parameter names the production list hands to its report.
    internal static class GoodsPrintTokens
    {
        public const string TarikhLower = "TarikhLower";
        public const string TarikhUpper = "TarikhUpper";
    }
}

namespace ALSARIA.IndustrialAccounting.Dastmozd
{
    // The strings of another version's resource class (its resource data is missing): they give empty
    // text, as the designer hands them to controls that refuse null.
    internal static class Resources
    {
        public static string F2 { get { return string.Empty; } }
        public static string Esc { get { return string.Empty; } }
        public static string N0 { get { return string.Empty; } }
        public static string EmalDastmozdAfzodan { get { return string.Empty; } }
        public static string EmalDastmozdVirayesh { get { return string.Empty; } }
        public static string TolidMahsulIsNotSelected { get { return string.Empty; } }
        public static string TolidIsNotValid { get { return string.Empty; } }
        public static string FactorDateIsInvalid { get { return string.Empty; } }
        public static string PishshomaryWasNotSelected { get { return string.Empty; } }
        public static string KarmozdIsEmpty { get { return string.Empty; } }
        public static string CountIsZeroOrNull { get { return string.Empty; } }
        public static string MablagIsZeroOrNull { get { return string.Empty; } }
        public static string KargahIsNotValid { get { return string.Empty; } }
        public static string EmalDastmozdIsNotSelected { get { return string.Empty; } }
        public static string AreYouSureToDeleteEmalDastmozd { get { return string.Empty; } }
        public static string Warning { get { return string.Empty; } }
    }
}
