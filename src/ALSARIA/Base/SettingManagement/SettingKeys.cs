// Written for ALSARIA from frmSettings, which names these keys and no file holds them: the tree-node
// keys of the settings pages (each node's Tag; a caller may preselect a node by its key) and the
// permission names (AmaliateSystem.Name) that gate the window.
namespace ALSARIA.Base.SettingManagement
{
    /// <summary>
    /// Every value equals its member name, so nameof(Tabs.FrmSettingKala) and Tabs.FrmSettingKala
    /// give the same text. Under a plain == comparison a match is case-sensitive: "frmSettingKala"
    /// would not find this key.
    /// </summary>
    public static class Tabs
    {
        public const string FrmSettingAghsat = "FrmSettingAghsat";
        public const string FrmSettingAnbarGardani = "FrmSettingAnbarGardani";
        public const string FrmSettingBarghehDaryaft = "FrmSettingBarghehDaryaft";
        public const string FrmSettingBarghehHazineh = "FrmSettingBarghehHazineh";
        public const string FrmSettingChekDetail = "FrmSettingChekDetail";
        public const string FrmSettingDaryaftAllView = "FrmSettingDaryaftAllView";
        public const string FrmSettingDaryaftChek = "FrmSettingDaryaftChek";
        public const string FrmSettingDaryaftChekView = "FrmSettingDaryaftChekView";
        /// <summary>
        /// FrmSettingFactorBargashtAzForoosh and FrmSettingFactorBargashtAzKharid differ only in
        /// their last word, and they are separate keys.
        /// </summary>
        public const string FrmSettingFactorBargashtAzForoosh = "FrmSettingFactorBargashtAzForoosh";
        public const string FrmSettingFactorBargashtAzKharid = "FrmSettingFactorBargashtAzKharid";
        /// <summary>
        /// FrmSettingFactorForoosh and FrmSettingsFactorForoosh further down differ only by the s
        /// after Setting. They are two distinct keys, so picking the wrong one selects a different
        /// node or none.
        /// </summary>
        public const string FrmSettingFactorForoosh = "FrmSettingFactorForoosh";
        public const string FrmSettingFactorForooshCarwash = "FrmSettingFactorForooshCarwash";
        public const string FrmSettingFactorKharid = "FrmSettingFactorKharid";
        public const string FrmSettingHavalehAnbarKhorooji = "FrmSettingHavalehAnbarKhorooji";
        public const string FrmSettingHavalehAnbarVoroodi = "FrmSettingHavalehAnbarVoroodi";
        public const string FrmSettingHavalehDaryaft = "FrmSettingHavalehDaryaft";
        public const string FrmSettingHavalehHesabdari = "FrmSettingHavalehHesabdari";
        public const string FrmSettingHavalehPardakht = "FrmSettingHavalehPardakht";
        public const string FrmSettingKala = "FrmSettingKala";
        /// <summary>
        /// These two keys spell Bargash without the t that FrmSettingFactorBargashtAzForoosh has. A
        /// key must be typed exactly as written here to match.
        /// </summary>
        public const string FrmSettingKalaItemAddBargashAzForoosh = "FrmSettingKalaItemAddBargashAzForoosh";
        public const string FrmSettingKalaItemAddBargashAzKharid = "FrmSettingKalaItemAddBargashAzKharid";
        public const string FrmSettingKalaItemAddForoosh = "FrmSettingKalaItemAddForoosh";
        public const string FrmSettingKalaItemAddHavalehEnteghaliBeinAnbar = "FrmSettingKalaItemAddHavalehEnteghaliBeinAnbar";
        public const string FrmSettingKalaItemAddKharid = "FrmSettingKalaItemAddKharid";
        public const string FrmSettingKhadamatItemAddForoosh = "FrmSettingKhadamatItemAddForoosh";
        public const string FrmSettingOmoomi = "FrmSettingOmoomi";
        public const string FrmSettingPardakhtAllView = "FrmSettingPardakhtAllView";
        public const string FrmSettingPardakhtChek = "FrmSettingPardakhtChek";
        public const string FrmSettingPardakhtChekView = "FrmSettingPardakhtChekView";
        public const string FrmSettingPlayStation = "FrmSettingPlayStation";
        public const string FrmSettingRasGiriChek = "FrmSettingRasGiriChek";
        public const string FrmSettingRepair = "FrmSettingRepair";
        public const string FrmSettingSMS = "FrmSettingSMS";
        public const string FrmSettingSaalMali = "FrmSettingSaalMali";
        public const string FrmSettingTafsili = "FrmSettingTafsili";
        public const string FrmSettingTamirat = "FrmSettingTamirat";
        public const string FrmSettingTaxDetailAdd = "FrmSettingTaxDetailAdd";
        public const string FrmSettingTaxHeaderAdd = "FrmSettingTaxHeaderAdd";
        public const string FrmSettingTolid = "FrmSettingTolid";
        public const string FrmSettingUserSettings = "FrmSettingUserSettings";
        public const string FrmSettingVajhNaghd = "FrmSettingVajhNaghd";
        /// <summary>
        /// This key and the three after it use the FrmSettings prefix rather than FrmSetting, so a
        /// prefix search on FrmSetting finds all of them while one on FrmSettings finds only these
        /// four.
        /// </summary>
        public const string FrmSettingsFactorForoosh = "FrmSettingsFactorForoosh";
        public const string FrmSettingsFactorForooshView = "FrmSettingsFactorForooshView";
        public const string FrmSettingsFactorKharidView = "FrmSettingsFactorKharidView";
        public const string FrmSettingsKartHesab = "FrmSettingsKartHesab";
        public const string FrmSettingsKartexAnbar = "FrmSettingsKartexAnbar";
        public const string FrmSettingsSanad = "FrmSettingsSanad";
    }

    /// <summary>
    /// Because these are const strings, their values are compiled into every caller that uses them.
    /// Changing a value therefore needs those callers rebuilt, or they keep comparing
    /// AmaliateSystem.Name with the old text.
    /// </summary>
    public static class MahdoodiatNames
    {
        /// <summary>
        /// The first word is spelled Guzine here and Gozine in the next key. Each permission name
        /// must match its stored name exactly as written.
        /// </summary>
        public const string GuzineGheimatForosh = "GuzineGheimatForosh";
        public const string GozineFormulNevisi = "GozineFormulNevisi";
    }
}
