// Hidden-string lookup the code calls (its table is not in the tree): it decodes nothing and returns the
// empty text (control names and resource keys must not be null).
namespace ResourceStrings
{
    internal static class UserControlsStrings
    {
        public static string Get(int id) { return string.Empty; }
    }
}
