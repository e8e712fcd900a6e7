// Texts, names and small helpers that the 102 view forms read and no file holds
// (frmUnitsView, frmGuildView, frmAreaView, FrmConfigurationView). Texts read the program's string resources by name
// (a missing entry reads as empty); name constants are the permission/setting names the forms compare with.
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;

namespace ALSARIA.Common.PacksAndUnits
{
    /// <summary>Grid column names and captions of frmUnitsView.</summary>
    internal static class ResourceEntity
    {
        public static string ID { get { return ResourceText.Get("ID"); } }
        public static string Code { get { return ResourceText.Get("Code"); } }
        public static string Count { get { return ResourceText.Get("Count"); } }
        public static string Description { get { return ResourceText.Get("Description"); } }
        public static string Name_ { get { return ResourceText.Get("Name_"); } }
        public static string Number { get { return ResourceText.Get("Number"); } }
        public static string Unit { get { return ResourceText.Get("Unit"); } }
        public static string UnitDescription { get { return ResourceText.Get("UnitDescription"); } }
        public static string UnitName { get { return ResourceText.Get("UnitName"); } }
        public static string UnitPriceCombination { get { return ResourceText.Get("UnitPriceCombination"); } }
    }

    internal static class ResourceCommon
    {
        public static string AreYouSureForDelete { get { return ResourceText.Get("AreYouSureForDelete"); } }
        public static string Code { get { return ResourceText.Get("Code"); } }
        public static string NullValueText { get { return ResourceText.Get("NullValueText"); } }
        public static string UnitPriceCombinationTitle { get { return ResourceText.Get("UnitPriceCombinationTitle"); } }
    }

    /// <summary>Permission names of the units form (AmaliateSystem.Name).</summary>
    internal static class NameMahdoodiat
    {
        public const string Frm_UnitSabtNew = nameof(Frm_UnitSabtNew);
        public const string Frm_UnitSabtEdit = nameof(Frm_UnitSabtEdit);
        public const string Frm_UnitSabtDelete = nameof(Frm_UnitSabtDelete);
        public const string Frm_UnitSabtSelect_Join = nameof(Frm_UnitSabtSelect_Join);
        public const string Frm_UnitSabt_CanShowUserCreator = nameof(Frm_UnitSabt_CanShowUserCreator);
    }
}

namespace ALSARIA.Common.InfoForms
{
    /// <summary>The tree-style user setting frmGuildView reads (name, group, and the value meaning "name and code").</summary>
    internal static class AppSetting
    {
        public const string General = nameof(General);
        public const string TreeStyel = nameof(TreeStyel);
        public const int TreeStyel_Name_Code = 1;
    }

    internal static class SettingStaticUserExtensions
    {
        /// <summary>A user setting of the given user (frmAreaView passes the user where the group stands).</summary>
        public static Setting GetUserSetting(this SettingStatic settingStatic, string name, string formName, CurrentUserView user, HesabdariDBDataContext db)
            => user == null ? null : new SettingsBll(user).GetUserSetting(name, formName, string.Empty, db);
    }
}

namespace ALSARIA.Common.ConfigurationForms
{
    /// <summary>Column captions of FrmConfigurationView.</summary>
    internal static class Language
    {
        public static string GetMessage(string name) { return ResourceText.Get(name); }
    }
}
