// Hidden-string lookup the code calls (its table is not in the tree): it decodes nothing and returns the
// default value of the type the callers need.
namespace Y72otcU9HV5W6xaBBB
{
    internal static class FontCatalog
    {
        public static string taoGjo4PuZ(int id) { return default; }
    }
}
