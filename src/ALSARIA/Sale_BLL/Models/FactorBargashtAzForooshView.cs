// One row of the sale return list (برگشت از فروش): the grid columns FactorBargashtAzForooshBll.InitGrid names.
namespace ALSARIA.Sale_BLL.Models
{
    /// <summary>
    /// Holds data only, with no logic. Each property is set by whatever code builds the return
    /// list.
    /// </summary>
    public class FactorBargashtAzForooshView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string DateTimeString { get; set; }
        public int NumberSalesFactor { get; set; }
        public int NumberCashier { get; set; }
        public long Taf_ID_Moshtari { get; set; }
        public string TafsiliMoshtari { get; set; }
        public string Nazer { get; set; }
        /// <summary>
        /// Darsad is a double and Mablagh a decimal, so any sum that mixes them needs an explicit
        /// cast.
        /// </summary>
        public double Darsad { get; set; }
        public decimal Mablagh { get; set; }
        public string Sharh { get; set; }
        public int Kar_ID { get; set; }
        public string NameUserCreate { get; set; }
        /// <summary>
        /// The state and the voucher fields are nullable, so a row may have no state or no voucher,
        /// and readers must handle null.
        /// </summary>
        public short? Dom_ID_Vaziat { get; set; }
        public string NameVaziat { get; set; }
        public int? SanadCode { get; set; }
        public string NameSanad { get; set; }
    }
}
