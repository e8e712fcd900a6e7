// A hidden-string lookup the gold code reads (ResourceStrings.GoldStrings): it decodes nothing and returns the default value.
namespace ResourceStrings
{
    internal static class GoldStrings
    {
        public static string Get(int id)
        {
            return default(string);
        }
    }
}
