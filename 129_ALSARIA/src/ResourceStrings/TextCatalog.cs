// Hidden-string lookup the code calls (its table is not in the tree): it decodes nothing and returns the
// empty text (font names the controls use must not be null).
namespace TextCatalog
{
    internal static class ResourceText
    {
        public static string kPb8ALIKGt(int id) { return string.Empty; }
    }
}
