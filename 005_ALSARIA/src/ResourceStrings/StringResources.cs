// Hidden-string lookup the store accounting screens call (its table is not in the tree): it
// decodes nothing and returns the default value of the type the callers need.
namespace ResourceStrings
{
    internal static class StringResources
    {
        public static string XEtNVcAIZ0(int id) { return default; }
        public static string GetString(int id) { return default; }
    }
}
