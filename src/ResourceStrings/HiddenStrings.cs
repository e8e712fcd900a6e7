// Hidden-string lookup the menu screens call (its table is not in the tree): it decodes nothing and returns
// empty text, as FrmMenuView hands it to its controls (names, fonts), which refuse a null (README, "Hidden strings").
namespace ResourceStrings
{
    internal static class MenuStrings
    {
        internal static string Get(int id) { return string.Empty; }
    }
}
