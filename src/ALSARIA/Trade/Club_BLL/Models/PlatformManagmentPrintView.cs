// Header row of a station receipt: built by StationManagmentDal.CreatePrintDataHeader, written from that caller.
namespace ALSARIA.Trade.Club_BLL.Models
{
    public class PlatformManagmentPrintView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public int Tarikh { get; set; }
        public string Tavasot { get; set; }
        public decimal PriceSandoogh { get; set; }
        public decimal PriceTakhfif { get; set; }
        public decimal? PriceBank { get; set; }
    }
}
