// Hidden-string lookup the store accounting screens call (its table is not in the tree): it
// decodes nothing; it returns empty text, as the designers hand it to their controls (names, fonts, watermarks:
// Mono's table layout and the text boxes refuse a null).
namespace ResourceStrings
{
    internal static class StoreAccountStrings
    {
        public static string Get(int id) { return string.Empty; }
        public static string GetString(int id) { return string.Empty; }
    }
}
