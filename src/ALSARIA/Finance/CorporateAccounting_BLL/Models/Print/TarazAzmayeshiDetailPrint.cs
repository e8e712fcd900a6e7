/*
 * A plain row holder with a long Code, a Name and four decimal amounts, used as the leaf Detail
 * entries of the master print types.
 */
using ALSARIA.Utility;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Models.Print
{
    public class TarazAzmayeshiDetailPrint
    {
        public long Code { get; set; }

        public string Name { get; set; }

        public decimal GardeshBedehKar { get; set; }

        public decimal GardeshBestanKar { get; set; }

        public decimal MandehBedehKar { get; set; }

        public decimal MandehBestanKar { get; set; }

        public TarazAzmayeshiDetailPrint()
        {
        }
    }
}
