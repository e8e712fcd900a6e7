// Row of the prcKarkardVisitors procedure (visitor performance report), written from GozareshKarkardVisitorBll/Dal.
namespace ALSARIA.CommercialReport_BLL.Models
{
    public class prcKarkardVisitorResult
    {
        public decimal Fi { get; set; }
        public decimal Tedad { get; set; }
        public decimal Jam { get; set; }
        public decimal MablaghVisitorBedehKar { get; set; }
        public decimal MablaghVisitorBestanKar { get; set; }
        public decimal MablaghMandeh { get; set; }
        public string Mahiat { get; set; }
    }
}
