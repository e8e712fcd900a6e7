// Hidden-string lookup TafsiliRoleBll calls (its table is not in the tree): it decodes nothing
// and returns the default value of the type the callers need.
namespace ResourceStrings
{
    internal static class TafsiliRoleStrings
    {
        public static string Get(int id) { return default; }
    }
}
