// Hidden-string lookup the ledger screens call (its table is not in the tree): it decodes nothing.
// Its values go to controls (names, fonts, resource keys, texts), so it returns empty text (README, "Hidden strings").
namespace ResourceStrings
{
    internal static class CryptoHelper
    {
        public static string DecryptString(int id) { return string.Empty; }
    }
}
