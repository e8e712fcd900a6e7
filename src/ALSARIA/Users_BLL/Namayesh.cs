/*
 * Maps a guild type to a check mark for each display option: each method returns the check-mark
 * string when the option applies and null otherwise. Only chkPanelKala and BarCode depend on the
 * type; the others always return the mark.
 */
using ALSARIA.ViewEntity;
using ALSARIA.Enums;

namespace ALSARIA.Users_BLL
{
    public class Namayesh
    {
        /// <summary>
        /// Marked for cost-center and commodity types only.
        /// </summary>
        public string chkPanelKala(GuildsType type)
        {
            if (type == GuildsType.K_COST_CENTER || type == GuildsType.K_COMMODITY)
                return "✓";
            return null;
        }

        public string CodeFactor(GuildsType type)
        {
            return "✓";

        }
        public string Sharh(GuildsType type)
        {
            return "✓";
        }
        public string Tarikh(GuildsType type)
        {
            return "✓";
        }
        public string Tavasot(GuildsType type)
        {
            return "✓";
        }
        public string Visitor(GuildsType type)
        {
            return "✓";
        }
        /// <summary>
        /// Marked for commodity types only.
        /// </summary>
        public string BarCode(GuildsType type)
        {
            if (type == GuildsType.K_COMMODITY)
                return "✓";
            return null;
        }
        public string TakhfifEzafeh(GuildsType type)
        {
            return "✓";
        }
    }

}
