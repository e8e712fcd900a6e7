// Hidden-string lookup and start-up call that FrmEmalDastmozdView reads: it decodes nothing and gives empty text,
// as the form hands the value to controls (names, fonts, grid columns) that refuse null.
namespace ResourceStrings
{
    internal static class IndustrialAccountingStrings
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }

        internal static void Start()
        {
        }
    }
}
