// Hidden-string lookup the code calls (its table is not in the tree): it decodes nothing and returns the
// empty text (font names the controls use must not be null).
namespace ResourceStrings
{
    internal static class StoreRequestStrings
    {
        public static string Get(int id) { return string.Empty; }
    }
}
