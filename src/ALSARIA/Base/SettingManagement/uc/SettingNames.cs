// Written for ALSARIA from the settings pages that name these keys and no file holds them: the names,
// groups and form names under which the pages store their Setting rows, and the stored flag texts.
namespace ALSARIA.Base.SettingManagement.uc
{
    /// <summary>
    /// The form name under which Setting rows are saved. It equals the member name, as every
    /// constant in this file does.
    /// </summary>
    public static class FormsName
    {
        public const string frmKalaItemAddKharid = "frmKalaItemAddKharid";
    }

    /// <summary>
    /// The group names Grid, Page and PageDefaults divide the rows of one form, so the same setting
    /// name can hold separate values in two groups.
    /// </summary>
    public static class SettingsGroups
    {
        public const string Grid = "Grid";
        public const string Page = "Page";
        public const string PageDefaults = "PageDefaults";
    }

    public static class SettingsNames
    {
        /// <summary>
        /// AllowInputTedadFaghatBa and AllowInputTedadFaghatBa0 are distinct names that differ only
        /// by the trailing 0. Each reads and writes its own row.
        /// </summary>
        public const string AllowInputTedadFaghatBa = "AllowInputTedadFaghatBa";
        public const string AllowInputTedadFaghatBa0 = "AllowInputTedadFaghatBa0";
        public const string DefaultAnbar = "DefaultAnbar";
        public const string DefaultHesabKharidTafsili = "DefaultHesabKharidTafsili";
        public const string HasSerial = "HasSerial";
        public const string HaveConstUnit = "HaveConstUnit";
        public const string HaveInputHesab = "HaveInputHesab";
        public const string HideCarton = "HideCarton";
        public const string HideFi = "HideFi";
        public const string HideHazine = "HideHazine";
        public const string HideKol = "HideKol";
        public const string HideMablagh = "HideMablagh";
        public const string HideMaliyat = "HideMaliyat";
        public const string HideMeasurement = "HideMeasurement";
        public const string HideMiscoast = "HideMiscoast";
        public const string HideReel = "HideReel";
        /// <summary>
        /// Spelled LastSelectecHesabSanadet. Rows already stored under this text are found only
        /// while the value stays exactly as it is, so correcting the spelling would leave those
        /// rows unread.
        /// </summary>
        public const string LastSelectecHesabSanadet = "LastSelectecHesabSanadet";
        public const string LastSelectedAccNum = "LastSelectedAccNum";
        public const string LastSelectedBank = "LastSelectedBank";
        public const string LastSelectedHesabHazine = "LastSelectedHesabHazine";
        public const string SalesInvoiceAddKalaSound = "SalesInvoiceAddKalaSound";
    }

    public static class SMSSettings
    {
        /// <summary>
        /// SMSGroup is the group name, and the other constants in this class are setting names
        /// inside it.
        /// </summary>
        public const string SMSGroup = "SMS";
        /// <summary>
        /// SMSNetAdress and SMSSOAPAdress are spelled with a single d, and lookups must use that
        /// spelling.
        /// </summary>
        public const string SMSNetAdress = "SMSNetAdress";
        public const string SMSPassword = "SMSPassword";
        public const string SMSPort = "SMSPort";
        public const string SMSSOAPAdress = "SMSSOAPAdress";
        public const string SMSUsername = "SMSUsername";
        public const string ShowResult = "ShowResult";
        public const string UseAppDefaultPort = "UseAppDefaultPort";
    }

    /// <summary>
    /// These are the stored flag texts, in lower case. bool.ToString() gives "True" and "False", so
    /// writing true.ToString() produces text that a case-sensitive compare with TrueString rejects.
    /// bool.Parse, however, accepts both forms.
    /// </summary>
    public static class CBoolean
    {
        public const string TrueString = "true";
        public const string FalseString = "false";
    }

    public static class AppConstants
    {
        public static class FORM_NAME
        {
            public const string SALE_INVOICE_SETTING = "SALE_INVOICE_SETTING";
        }

        public static class FaktorSettingProperties
        {
            public const string BankPayment = "BankPayment";
            public const string CashPayment = "CashPayment";
            public const string Printer = "Printer";
            /// <summary>
            /// UseBankForPornt is spelled as written, and stored rows are keyed by that exact text.
            /// </summary>
            public const string UseBankForPornt = "UseBankForPornt";
        }

        public static class SALE_SETTING
        {
            public const string AnbarTF = "AnbarTF";
            public const string DocNumber = "DocNumber";
            public const string NoeHeader = "NoeHeader";
            public const string SandogheForoosheTafsiliID = "SandogheForoosheTafsiliID";
            public const string SandogheMaarefTafsiliID = "SandogheMaarefTafsiliID";
            public const string TafsiliKharidID = "TafsiliKharidID";
            public const string TafsiliPeopleID = "TafsiliPeopleID";
            public const string TafsiliPerdakhteniCustomerID = "TafsiliPerdakhteniCustomerID";
            /// <summary>
            /// UDF and UDF1 are two separate setting names.
            /// </summary>
            public const string UDF = "UDF";
            public const string UDF1 = "UDF1";
            public const string ViewDoc = "ViewDoc";
        }

        /// <summary>
        /// FAKTOR_SETTING and TAFSILI_SETTING are group names, and the names in
        /// FaktorSettingProperties and SALE_SETTING are the settings inside them.
        /// </summary>
        public static class SETTING_GRP
        {
            public const string FAKTOR_SETTING = "FAKTOR_SETTING";
            public const string TAFSILI_SETTING = "TAFSILI_SETTING";
        }
    }

    /// <summary>The grid theme stored as DESIGN_THEME_STYLE (its number as text).</summary>
    public enum ColorSchemeStyle
    {
        /// <summary>
        /// The explicit numbers fix each theme's stored text, e.g. Glassy is stored as "1", so
        /// reordering the members changes nothing while renumbering one makes old text read as
        /// another theme. Enum.Parse on "4" does not fail: it gives an undefined value 4.
        /// </summary>
        Original = 0,
        Glassy = 1,
        AeroGlass = 2,
        BlendGlass = 3,
    }
}
