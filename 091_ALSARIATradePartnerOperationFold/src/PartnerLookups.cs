// Hidden-string lookup the partners list calls (its table is not in the tree): it decodes nothing and
// returns the default value of the type the callers need.
namespace MwO9GTcabgMnB5v773
{
    internal static class WqNAWOGO0rxGWdBWPD
    {
        internal static string Qumjsdviql(int id) { return default; }
    }
}
