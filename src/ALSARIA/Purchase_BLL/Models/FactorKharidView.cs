// One row of the purchase invoice list (فاکتور خرید), with the columns FactorKharidDal selects.
namespace ALSARIA.Purchase_BLL.Models
{
    /// <summary>
    /// Mablagh and several status, user and date columns are nullable, so rows without them still
    /// fit. Unlike FactorBargashAzKharidView, its Dom_ID_Vaziat is int? rather than short?, and it
    /// has no JamFactor.
    /// </summary>
    public class FactorKharidView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        public int? Fk_Bargeh { get; set; }
        public int Kar_ID_Creator { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public long Taf_Code_Moshtari { get; set; }
        public int FC_ID { get; set; }
        public int? User_ID { get; set; }
        public int? Org_ID { get; set; }
        public int Tarikh { get; set; }
        public int? TarikhSanad { get; set; }
        public string Sharh { get; set; }
        public string Factor_NoeKharid { get; set; }
        public decimal? Mablagh { get; set; }
        public int? Dom_ID_Vaziat { get; set; }
        public int? Dom_UserCount { get; set; }
        public string SupplyCondition { get; set; }
        public string CreatorName { get; set; }
        public string ConfirmorName { get; set; }
        public string FPU_SearialNo { get; set; }
        public int? FPR_Tarikh { get; set; }
        public string FPU_Ofigh_Title { get; set; }
        /// <summary>
        /// VoucherExists is a plain bool, while the voucher ID columns below are nullable.
        /// </summary>
        public bool VoucherExists { get; set; }
        public int? FineshiSanadID { get; set; }
        public int? RooznamSanadID { get; set; }
        public string FullName { get; set; }
        public int? ModUserIDUpdateOnly { get; set; }
        public string ManzoomehName { get; set; }
    }
}
