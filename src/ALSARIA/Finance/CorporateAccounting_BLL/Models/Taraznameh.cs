/*
 * Plain settable data holder per Kol account with Gardesh and Mandeh decimal pairs. It has no
 * logic, so every figure is set by its builder.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Users_BLL;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class TarazNameh
    {
        public int Kol_ID { get; set; }
        public string Kol_Code { get; set; }
        public string NameKol { get; set; }
        public decimal GardeshBedehKar { get; set; }
        public decimal GardeshBestanKar { get; set; }
        public decimal MandehBedehKar { get; set; }
        public decimal MandehBestanKar { get; set; }
    }
}
