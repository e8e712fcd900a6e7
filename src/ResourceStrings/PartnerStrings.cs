// Hidden-string lookup the partners list calls (its table is not in the tree): it decodes nothing and
// returns empty text, as the callers hand it to the list's controls (grid column keys and headers, control names).
namespace ResourceStrings
{
    internal static class PartnerStrings
    {
        internal static string Get(int id) { return string.Empty; }
    }
}
