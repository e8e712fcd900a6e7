// Names frmHavaleAdd uses that no file held: the slip state it saves, the user-setting keys it reads
// (stored as the numbers' text, as the form's own GetUserSetting calls write them), the report key of
// its print and SettingStatic.GetUserSetting with ConfigurationType keys.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;

namespace ALSARIA.Treasury.HavaleyeHesabdariForms
{
    /// <summary>DaryaftPardakht.Dom_ID_Vaziat of a saved transfer (the slip states of VaziatBargeh).</summary>
    internal enum NoeVaziatDaryaftPardakht
    {
        ReceiveingDocComplete = VaziatBargeh.Normal,
    }

    /// <summary>The user-setting a form reads to show the detailed message after saving.</summary>
    internal enum SettingPropertyType
    {
        IsEnablePrintMessage = 1,
    }

    /// <summary>Groups of a form's user settings.</summary>
    internal enum noeTanzimatCT00
    {
        AfterSave = 1,
    }

    internal static class CommonString
    {
        /// <summary>Report parameter naming the live report the print uses.</summary>
        public const string LiveReportEP = nameof(LiveReportEP);
    }

    internal static class SettingStaticConfigurationKeys
    {
        /// <summary>A user setting keyed by ConfigurationType ids (name, form, group), as their numbers' text.</summary>
        public static Setting GetUserSetting(this SettingStatic settingStatic, ConfigurationType name, ConfigurationType formName, ConfigurationType grooh, HesabdariDBDataContext db)
            => settingStatic.GetUserSetting(((int)name).ToString(), ((int)formName).ToString(), ((int)grooh).ToString(), db);
    }
}
