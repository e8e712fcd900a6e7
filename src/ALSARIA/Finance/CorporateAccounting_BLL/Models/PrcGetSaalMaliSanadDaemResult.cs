/*
 * Holds three decimal values with no logic; nothing here derives Mandeh from the other two.
 */
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class PrcGetSaalMaliSanadDaemResult
    {
        public decimal Mandeh { get; set; }

        public decimal MablaghBestankar { get; set; }

        public decimal MablaghBedehkar { get; set; }
    }

}
