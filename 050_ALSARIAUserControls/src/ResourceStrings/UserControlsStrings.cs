// Hidden-string lookup the code calls (its table is not in the tree): it decodes nothing and returns the
// empty text (control names and resource keys must not be null).
namespace j4hS6kOqIlfNcFZCDk
{
    internal static class Qt8Z5M2oMbbCtgmoOr
    {
        public static string zjMyUfH3HE(int id) { return string.Empty; }
    }
}
