// Hidden-string lookup the ledger screens call (its table is not in the tree): it decodes nothing
// and returns the default value of the type the callers need.
namespace ResourceStrings
{
    internal static class CryptoHelper
    {
        public static string DecryptString(int id) { return default; }
    }
}
