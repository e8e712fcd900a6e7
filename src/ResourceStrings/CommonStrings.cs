// Hidden-string lookups the code calls (their tables are not in the tree): they decode nothing
// and return the default value of the type the callers need.
namespace ResourceStrings
{
    internal static class CommonStrings
    {
        public static string Get(int id) { return default; }
        public static string GetString(int id) { return default; }
        // frmPosAdd's and ucPos's designers hand it to their controls and frmPosAdd's to its resource reader, which refuse a null: empty text.
        public static string GetDesignerText(int id) { return string.Empty; }
    }
}

namespace ResourceStrings
{
    internal static class LocalizationStrings
    {
        public static string Get(int id) { return default; }
        // frmReceptionItemAdd's designer hands it to its controls (watermarks, names), which refuse a null: empty text.
        public static string GetDesignerText(int id) { return string.Empty; }
    }
}

