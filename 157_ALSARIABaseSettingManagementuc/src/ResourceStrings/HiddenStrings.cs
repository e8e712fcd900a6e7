// Hidden-string lookup and its start call that the settings pages call (their tables are not in the tree):
// they decode nothing; the lookup returns the empty text, since the designer hands it to controls (README, "Hidden strings").
namespace yqmt1CoXkf5yOR1fME
{
    internal static class aFWpV8qRYdgZvoUS04
    {
        internal static string Y2qDiemsIn(int id) { return string.Empty; }
    }
}
namespace Y7ujfZjfrBcapEkbR3
{
    internal static class j3FBZQXAw0QApNvJg4
    {
        internal static void gHavqNlhOgRNC() { }
    }
}
