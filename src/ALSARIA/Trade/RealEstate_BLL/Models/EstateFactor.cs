/*
 * Holds one EstateFactor record with no logic: long Taf_ID party ids, decimal amounts, and int
 * date and code values, each a public get/set property, so no amount is derived from another.
 */
using System;

namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class EstateFactor
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int FC_ID { get; set; }
        public int Pro_ID_VahedMali { get; set; }
        public int Dom_ID_Type { get; set; }
        /// <summary>
        /// Nullable unlike Dom_ID_Type, so an unset value reads as null rather than 0.
        /// </summary>
        public Nullable<short> Dom_ID_Vaziat { get; set; }

        public int Tarikh { get; set; }
        public int Code { get; set; }
        public string Hologram { get; set; }

        public long Taf_ID_Khadamat { get; set; }
        public long Taf_ID_Seller { get; set; }
        public long Taf_ID_Buyer { get; set; }
        /// <summary>
        /// Each commission has its own Takhfif amount; nothing here subtracts one from the other.
        /// </summary>
        public decimal PriceAjansCommission { get; set; }
        public decimal PriceTakhfifAjansCommission { get; set; }
        public decimal PriceArzeshAfzoodeh { get; set; }
        public decimal PriceSellerCommission { get; set; }
        public decimal PriceTakhfifSellerCommission { get; set; }
        public decimal PriceBuyerCommission { get; set; }
        public decimal PriceTakhfifBuyerCommission { get; set; }
        public decimal PriceSale { get; set; }
        public decimal PriceRahn { get; set; }
        public decimal PriceEjareh { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// These three ids are nullable, while the Taf_ID fields above are not and default to 0.
        /// </summary>
        public Nullable<long> Taf_ID_HazinehTakhfif { get; set; }
        public Nullable<long> Taf_ID_HazinehVisitor { get; set; }
        public Nullable<long> Taf_ID_ArzeshAfzoodeh { get; set; }
    }
}
