// One row of the trusted-goods receipt list (رسید کالای امانی): what TrustedGoodsDaryaftiBll.GetAllView returns.
namespace ALSARIA.TrustedGoods_BLL.Models
{
    public class TrustedGoodsDaryaftiView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public long Taf_ID_Moshtari { get; set; }
        public string TafsiliMoshtari { get; set; }
        public string Sharh { get; set; }
        public int Kar_ID { get; set; }
        public short? Dom_ID_Vaziat { get; set; }
        public decimal Mablagh { get; set; }
    }
}
