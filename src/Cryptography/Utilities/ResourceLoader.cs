// Hidden-string lookup that the help forms name (ResourceLoader.DecodeResourceString); it decodes nothing and
// returns the default value.
namespace Cryptography.Utilities
{
    internal static class ResourceLoader
    {
        internal static string DecodeResourceString(int id)
        {
            return default(string);
        }
    }
}
