// Hidden-string lookups the code calls (their tables are not in the tree): they decode nothing
// and return the default value of the type the callers need.
namespace ResourceStrings
{
    internal static class StringTable
    {
        public static string EkkZTYX4vg(int id) { return default; }
        public static string GetString(int id) { return default; }
        // frmPosAdd's and ucPos's designers hand it to their controls and frmPosAdd's to its resource reader, which refuse a null: empty text.
        public static string J8t2rkorhi(int id) { return string.Empty; }
    }
}

namespace Localization
{
    internal static class StringTable
    {
        public static string l19QfID3Y3(int id) { return default; }
        // frmReceptionItemAdd's designer hands it to its controls (watermarks, names), which refuse a null: empty text.
        public static string ERKFWcQtqW(int id) { return string.Empty; }
    }
}

namespace HNKfWSmk2iQRfJRMgg { }
namespace kQbmSxbGC8e2PFNfyNl { }
