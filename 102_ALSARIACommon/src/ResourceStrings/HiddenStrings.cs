// Hidden-string lookup the menu screens call (its table is not in the tree): it decodes nothing and returns
// the default value of the type the callers need (README, "Hidden strings").
namespace GQEAHq0hwvWPtKmyHI
{
    internal static class RduXOkgQVRA63RIk0f
    {
        internal static string bTy2ltjk1l(int id) { return default; }
    }
}
