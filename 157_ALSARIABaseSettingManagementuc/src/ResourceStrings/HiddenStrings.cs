// Hidden-string lookup and its start call that the settings pages call (their tables are not in the tree):
// they decode nothing; the lookup returns the default value of the type the callers need (README, "Hidden strings").
namespace yqmt1CoXkf5yOR1fME
{
    internal static class aFWpV8qRYdgZvoUS04
    {
        internal static string Y2qDiemsIn(int id) { return default; }
    }
}
namespace Y7ujfZjfrBcapEkbR3
{
    internal static class j3FBZQXAw0QApNvJg4
    {
        internal static void gHavqNlhOgRNC() { }
    }
}
