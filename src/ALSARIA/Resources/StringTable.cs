// Hidden-string lookup the management-accounting BLLs call (its table is not in the tree): it decodes
// nothing and returns the default value of the type the callers need.
namespace ALSARIA.Resources
{
    internal static class StringTable
    {
        public static string GetString(int id) { return default; }
    }
}
