// The static classes frmFavoriteList imports (using static ALSARIA.Entity.frmVariables / ALSARIA.Trade.frmVariablesTrade)
// and no file holds. The one member it reads, Get, is a hidden-string lookup: it decodes nothing and
// returns empty text, as the form hands it to its controls (fonts, names) and its resource reader, which refuse a null.
namespace ALSARIA.Entity
{
    public static class frmVariables
    {
        public static string Get(int id) { return string.Empty; }
    }
}

namespace ALSARIA.Trade
{
    public static class frmVariablesTrade
    {
    }
}
