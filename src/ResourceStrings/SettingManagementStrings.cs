// Hidden-string lookup and its start call that the settings pages call (their tables are not in the tree):
// they decode nothing; the lookup returns the empty text, since the designer hands it to controls (README, "Hidden strings").
namespace ResourceStrings
{
    internal static class SettingManagementStrings
    {
        internal static string Get(int id) { return string.Empty; }

        internal static void Start() { }
    }
}
