// One row of the purchase return list (برگشت از خرید), with the columns BargashtAzKharidDal selects.
namespace ALSARIA.Purchase_BLL.Models
{
    public class FactorBargashAzKharidView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Kar_ID_Creator { get; set; }
        public long Taf_Code_Moshtari { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public int Tarikh { get; set; }
        public string Sharh { get; set; }
        public int FC_ID { get; set; }
        public short? Dom_ID_Vaziat { get; set; }
        public decimal? Mablagh { get; set; }
        public bool VoucherExists { get; set; }
        public int? Vou_ID { get; set; }
        public int? Vou_Code { get; set; }
        /// <summary>The return's total (the list's amount filter reads it): its amount.</summary>
        public decimal JamFactor => Mablagh.GetValueOrDefault();
    }
}
