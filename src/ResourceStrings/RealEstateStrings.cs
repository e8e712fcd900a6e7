// Hidden-string lookup that frmEstateAdd reads (shortcuts, titles, column and member names): it decodes nothing
// and gives empty text, as the form hands the value to controls that refuse null.
namespace ResourceStrings
{
    internal static class RealEstateStrings
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }
    }
}
