// Shortcut keys, button names and texts the store receipt forms name (ShortKeys, Key, KeyShortcut, Resources):
// keys are the key names the toolbar takes; texts read the program's string resources by name (null when missing).
using ALSARIA.Entity;

namespace ALSARIA.Store.Reception
{
    internal static class Key
    {
        public const string F3 = "F3";
        public const string F8 = "F8";
    }

    internal static class KeyShortcut
    {
        public const string Refresh = "F5";
        public const string NewDocument = "F2";
    }

    internal static class ShortKeys
    {
        public const string BtnAddReception = "btnAddReception";
    }

    internal static class Resources
    {
        public static string Refresh => FarsiMessages.GetLocalizedString("Refresh");
        public static string PleaseSelectFinance_Cycle => FarsiMessages.GetLocalizedString("SelectFinance_Cycle");
        public static string PleaseSelectOrganization => FarsiMessages.GetLocalizedString("SelectOrganization");
        public static string PleaseSelectAnbar => FarsiMessages.GetLocalizedString("PleaseSelectAnbar");
    }
}

// Namespaces the receipt forms of another version name in their usings; nothing is declared in them.
namespace ALSARIA.Controls.DataGridViewPersian { }

namespace ALSARIA.Controls
{
    /// <summary>The validation handler type frmConvertGoodsReception names in a using alias (nothing raises it).</summary>
    internal delegate void TypeValidationEvent(object sender, System.EventArgs e);
}

namespace ALSARIA.Store.Reception
{
    /// <summary>Form names whose messages frmConvertGoodsReception reads through Language.</summary>
    internal enum forms
    {
        frmFinance_Cycle,
    }

    /// <summary>Messages and grid field names of frmConvertGoodsReception: messages read the program's string
    /// resources by form and number (null when missing); a grid field keeps its own name.</summary>
    internal static class Language
    {
        public static string GetMessage(string form, string number) => FarsiMessages.GetLocalizedString(form + "_" + number);
        public static string GetGridFieldName(string name) => name;
    }
}
