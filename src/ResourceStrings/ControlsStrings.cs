// Hidden-string lookup the code calls (its table is not in the tree): it decodes nothing and returns the
// empty text (format strings, column headers and names the controls use must not be null).
namespace ResourceStrings
{
    internal static class ControlsStrings
    {
        public static string Get(int id) { return string.Empty; }
    }
}
