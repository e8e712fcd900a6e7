// Hidden-string lookup the menu screens call (its table is not in the tree): it decodes nothing and returns
// empty text, as FrmMenuView hands it to its controls (names, fonts), which refuse a null (README, "Hidden strings").
namespace GQEAHq0hwvWPtKmyHI
{
    internal static class RduXOkgQVRA63RIk0f
    {
        internal static string bTy2ltjk1l(int id) { return string.Empty; }
    }
}
