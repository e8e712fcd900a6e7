// Hidden-string lookup that FrmSupportAdd names (using static); it decodes nothing and returns the empty text, since
// the designer hands it to controls (README, "Hidden strings").
namespace ResourceStrings
{
    internal static class SupportStrings
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }
    }
}
