// Hidden-string lookup the store accounting screens call (its table is not in the tree): it
// decodes nothing; it returns the default value of the type the callers need, and empty text for the names
// the designers give their controls (Mono's table layout refuses a null name).
namespace ResourceStrings
{
    internal static class StringResources
    {
        public static string XEtNVcAIZ0(int id) { return string.Empty; }
        public static string GetString(int id) { return default; }
    }
}
