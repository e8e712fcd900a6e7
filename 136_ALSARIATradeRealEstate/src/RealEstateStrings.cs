// Hidden-string lookup that frmEstateAdd reads (shortcuts, titles, column and member names): it decodes nothing
// and gives empty text, as the form hands the value to controls that refuse null.
namespace ALSARIA.Trade.RealEstate
{
    internal static class Ahs6tOhRsZxk1JrqOX
    {
        internal static class GqDWZfaXyNCh1Nei3h
        {
            internal static string rds6CxxvNG(int id)
            {
                return string.Empty;
            }
        }
    }
}
