// Hidden-string lookup the code calls (its table is not in the tree): it decodes nothing and returns the
// default value of the type the callers need.
namespace j4hS6kOqIlfNcFZCDk
{
    internal static class Qt8Z5M2oMbbCtgmoOr
    {
        public static string zjMyUfH3HE(int id) { return default; }
    }
}
