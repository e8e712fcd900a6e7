// Hidden-string lookup the trusted goods screens call (its table is not in the tree): it decodes
// nothing and returns the default value of the type the callers need.
namespace dToF0jwpKZT6ZRFgBI
{
    internal static class t1l88AEUlZsnE3alxF
    {
        public static string JGSHj0a7fI(int id) { return default; }
    }
}
