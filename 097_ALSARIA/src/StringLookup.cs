// A hidden-string lookup the gold code reads (ResourceStrings.StringLookup): it decodes nothing and returns the default value.
namespace ResourceStrings
{
    internal static class StringLookup
    {
        public static string TUuNRX80t4(int id)
        {
            return default(string);
        }
    }
}
