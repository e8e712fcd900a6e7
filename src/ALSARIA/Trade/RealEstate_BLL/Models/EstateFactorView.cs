/*
 * Holds one row of estate factor data as plain settable properties with no logic of its own.
 * Amounts are decimals, grouped by the Ajans, Seller and Buyer parts of their names, and each
 * group has its own Comission, Takhfif and Khales values.
 */
namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class EstateFactorView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
        public int Code { get; set; }
        /// <summary>
        /// Mat_ID is a long, so it holds a wider range than the int ID and Code.
        /// </summary>
        public long Mat_ID { get; set; }
        public int Tarikh { get; set; }
        public string Dom_Title_Noe { get; set; }
        public string Hologram { get; set; }
        public decimal PriceSale { get; set; }
        public decimal PriceRahn { get; set; }
        public decimal PriceEjareh { get; set; }
        public decimal PriceComissionAjans { get; set; }
        public decimal PriceTakhfifAjans { get; set; }
        public decimal PriceArzeshAfzoodeh { get; set; }
        public decimal PriceKhalesAjans { get; set; }
        public string Taf_Title_Seller { get; set; }
        public decimal PriceComissionSeller { get; set; }
        public decimal PriceTakhfifSeller { get; set; }
        public decimal PriceKhalesSeller { get; set; }
        public string Taf_Title_Buyer { get; set; }
        public decimal PriceComissionBuyer { get; set; }
        public decimal PriceTakhfifBuyer { get; set; }
        public decimal PriceKhalesBuyer { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Vou_ID, Vou_Code and Vou_Tarikh are int?, so on a new instance they are null, not 0 like
        /// the other ints.
        /// </summary>
        public int? Vou_ID { get; set; }
        public int? Vou_Code { get; set; }
        public int? Vou_Tarikh { get; set; }
    }
}
