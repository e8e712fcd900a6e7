/*
 * Row model with an ID, a Code, a Title and paired BedehKar/BestanKar amounts for
 * MandehDorehGhabl, MandehAvalDoreh, Gardesh, MandehPayanDoreh and a plain Mandeh pair. It has no
 * logic, so the caller sets every amount.
 */
namespace ALSARIA.Finance.CorporateAccounting_BLL.Models
{
    public class TarazNamehAzmayeshiGroup
    {
        public TarazNamehAzmayeshiGroup()
        {
        }
        public long ID { get; set; }
        public string Code { get; set; }
        public string Title { get; set; }
        public decimal MandehDorehGhablBedehKar { get; set; }
        public decimal MandehDorehGhablBestanKar { get; set; }
        public decimal MandehAvalDorehBedehKar { get; set; }
        public decimal MandehAvalDorehBestanKar { get; set; }
        public decimal GardeshBedehKar { get; set; }
        public decimal GardeshBestanKar { get; set; }
        public decimal MandehPayanDorehBedehKar { get; set; }
        public decimal MandehPayanDorehBestanKar { get; set; }
        public decimal MandehBedehKar { get; set; }
        public decimal MandehBestanKar { get; set; }
    }
}
