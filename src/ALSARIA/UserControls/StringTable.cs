// Hidden-string lookup the user controls call (its table is not in the tree): it decodes nothing; it returns
// the empty text (designers hand it to controls), or the default text the caller itself passes.
namespace ALSARIA.UserControls
{
    internal static class StringTable
    {
        public static string Get(int id) { return string.Empty; }
        public static string Get(int id, string defaultValue) { return defaultValue; }
    }
}
