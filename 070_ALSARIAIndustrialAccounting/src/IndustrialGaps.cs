// Gaps of this folder: namespaces its files import that hold nothing in this build.
namespace Resources { }
namespace ALSARIA.IndustrialAccounting.Properties { }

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
