/*
 * Has the same three decimal properties as PrcGetSaalMaliSanadDaemResult, with no shared base
 * type.
 */
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class PrcGetSaalMaliSanadMovaghatResult
    {
        public decimal Mandeh { get; set; }

        public decimal MablaghBestankar { get; set; }

        public decimal MablaghBedehkar { get; set; }
    }

}
