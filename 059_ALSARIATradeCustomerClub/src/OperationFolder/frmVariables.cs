// The static classes frmFavoriteList imports (using static ALSARIA.Entity.frmVariables / ALSARIA.Trade.frmVariablesTrade)
// and no file holds. The one member it reads, C96GastvQG1T5PFr5Q, is a hidden-string lookup: it decodes nothing and
// returns the default value of the type its callers need.
namespace ALSARIA.Entity
{
    public static class frmVariables
    {
        public static string C96GastvQG1T5PFr5Q(int id) { return default; }
    }
}

namespace ALSARIA.Trade
{
    public static class frmVariablesTrade
    {
    }
}
