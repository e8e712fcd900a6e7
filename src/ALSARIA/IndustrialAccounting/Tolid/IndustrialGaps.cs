// Gaps of this folder: namespaces its files import that hold nothing in this build.
using ALSARIA.Entity;

namespace Resources { }
namespace ALSARIA.IndustrialAccounting.Properties { }
namespace ALSARIA.IndustrialAccounting.AddForms { }
namespace ALSARIA.Entity.Where { }

namespace ALSARIA.IndustrialAccounting.MahalTolid
{
    // The caption strings of another version's resource class (its resource data is missing):
    // they read their texts from FarsiMessages.
    internal static class ActionNames
    {
        public static string Add { get { return FarsiMessages.ResourceManager.GetString("Add"); } }
        public static string Edit { get { return FarsiMessages.ResourceManager.GetString("Edit"); } }
    }
}

namespace ALSARIA.IndustrialAccounting.uc
{
    // The caption strings of another version's resource classes (their resource data is missing):
    // they read their texts from FarsiMessages.
    internal static class ComResource
    {
        public static string ProductionCode { get { return FarsiMessages.ResourceManager.GetString("ProductionCode"); } }
        public static string MoreInformation { get { return FarsiMessages.ResourceManager.GetString("MoreInformation"); } }
        public static string Name { get { return FarsiMessages.ResourceManager.GetString("Name"); } }
        public static string Product { get { return FarsiMessages.ResourceManager.GetString("Product"); } }
        public static string ProductionCodeSearch { get { return FarsiMessages.ResourceManager.GetString("ProductionCodeSearch"); } }
    }

    internal static class NorrenexResource
    {
        public static string ProductionCode { get { return FarsiMessages.ResourceManager.GetString("ProductionCode"); } }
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
    // The strings of another version's resource class (its resource data is missing): the texts read
    // FarsiMessages; the font, tags, tracking-code box and settings page give empty text, as the designer
    // hands them to controls that refuse null.
    internal static class Resource
    {
        public static string Button_Formula { get { return FarsiMessages.ResourceManager.GetString("Search"); } }
        public static string Font_Name { get { return string.Empty; } }
        public static string Label_Code { get { return FarsiMessages.ResourceManager.GetString("Code"); } }
        public static string Label_FinanceCycle { get { return FarsiMessages.ResourceManager.GetString("FinanceCycle"); } }
        public static string Label_Formula { get { return FarsiMessages.ResourceManager.GetString("Label_Formula"); } }
        public static string Label_Organization { get { return FarsiMessages.ResourceManager.GetString("Organization"); } }
        public static string Label_Sharh { get { return FarsiMessages.ResourceManager.GetString("Label_Sharh"); } }
        public static string MessageCaption_Confirmation { get { return FarsiMessages.ResourceManager.GetString("Soal"); } }
        public static string Message_AcceptCommodityAutoCode { get { return FarsiMessages.ResourceManager.GetString("ProgramRestart"); } }
        public static string Message_EnterSharh { get { return FarsiMessages.ResourceManager.GetString("SharhAfzoodeNashod"); } }
        public static string Message_ProductCreateSuccessfull { get { return FarsiMessages.ResourceManager.GetString("Message_ProductCreateSuccessfull"); } }
        public static string Message_SelectFinanceCycle { get { return FarsiMessages.ResourceManager.GetString("SelectFinance_Cycle"); } }
        public static string Message_SelectOrganization { get { return FarsiMessages.ResourceManager.GetString("SelectOrganization"); } }
        public static string Tag_LabelSharh { get { return string.Empty; } }
        public static string Tag_TextBoxSharh { get { return string.Empty; } }
        public static string Text_DefineProduct { get { return FarsiMessages.ResourceManager.GetString("Text_DefineProduct"); } }
        public static string Text_EditProduct { get { return FarsiMessages.ResourceManager.GetString("Text_EditProduct"); } }
        public static string Text_TrackingCode { get { return string.Empty; } }
        public static string Title_DefaultProductSetting { get { return string.Empty; } }
        public static string WaterMark_Search { get { return FarsiMessages.ResourceManager.GetString("Search"); } }
        public static string WaterMark_Sharh { get { return FarsiMessages.ResourceManager.GetString("Label_Sharh"); } }
    }
}

namespace ALSARIA.IndustrialAccounting.Tolid
{
    // The message texts of other versions' resource classes that the combined production list and form
    // show (their resource data is missing): they read their texts from FarsiMessages.
    internal static class ResourceMessages
    {
        public static string DeleteWarining { get { return FarsiMessages.ResourceManager.GetString("DeleteWarining"); } }
        public static string DeleteWarining2 { get { return FarsiMessages.ResourceManager.GetString("Warning"); } }
    }

    internal static class CustomResources
    {
        public static string WarningText { get { return FarsiMessages.ResourceManager.GetString("Warning"); } }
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
    // The strings of another version's resource class (its resource data is missing): the texts read
    // FarsiMessages; the keys and the number format give empty text, as their callers refuse null.
    internal static class Resources
    {
        public static string F2 { get { return string.Empty; } }
        public static string Esc { get { return string.Empty; } }
        public static string N0 { get { return string.Empty; } }
        public static string EmalDastmozdAfzodan { get { return FarsiMessages.ResourceManager.GetString("EmalDastmozdAfzodan"); } }
        public static string EmalDastmozdVirayesh { get { return FarsiMessages.ResourceManager.GetString("EmalDastmozdVirayesh"); } }
        public static string TolidMahsulIsNotSelected { get { return FarsiMessages.ResourceManager.GetString("TolidMahsulIsNotSelected"); } }
        public static string TolidIsNotValid { get { return FarsiMessages.ResourceManager.GetString("TolidIsNotValid"); } }
        public static string FactorDateIsInvalid { get { return FarsiMessages.ResourceManager.GetString("TarikhEshtebahAst"); } }
        public static string PishshomaryWasNotSelected { get { return FarsiMessages.ResourceManager.GetString("message_TafsiliNotSelected"); } }
        public static string KarmozdIsEmpty { get { return FarsiMessages.ResourceManager.GetString("KarmozdIsEmpty"); } }
        public static string CountIsZeroOrNull { get { return FarsiMessages.ResourceManager.GetString("CountIsZeroOrNull"); } }
        public static string MablagIsZeroOrNull { get { return FarsiMessages.ResourceManager.GetString("MablaghVaredNashode"); } }
        public static string KargahIsNotValid { get { return FarsiMessages.ResourceManager.GetString("KargahIsNotValid"); } }
        public static string EmalDastmozdIsNotSelected { get { return FarsiMessages.ResourceManager.GetString("EmalDastmozdIsNotSelected"); } }
        public static string AreYouSureToDeleteEmalDastmozd { get { return FarsiMessages.ResourceManager.GetString("AreYouSureToDeleteEmalDastmozd"); } }
        public static string Warning { get { return FarsiMessages.ResourceManager.GetString("Warning"); } }
    }
}
