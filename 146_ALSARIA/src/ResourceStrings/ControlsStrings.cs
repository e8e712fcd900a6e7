// Hidden-string lookup the code calls (its table is not in the tree): it decodes nothing and returns the
// empty text (format strings, column headers and names the controls use must not be null).
namespace Y72otcU9HV5W6xaBBB
{
    internal static class FontCatalog
    {
        public static string taoGjo4PuZ(int id) { return string.Empty; }
    }
}
