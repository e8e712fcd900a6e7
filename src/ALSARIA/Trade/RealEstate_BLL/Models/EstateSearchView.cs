/*
 * Holds one estate record as plain settable properties with no logic of its own. It has the same
 * members as EstateView except the Selected flag, so the two copy across property by property.
 */
namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class EstateSearchView
    {
        public int ID { get; set; }
        public long Mat_ID { get; set; }
        public int Code { get; set; }
        /// <summary>
        /// Tarikh and TarikhSabt are plain ints; nothing here checks their range or order.
        /// </summary>
        public int Tarikh { get; set; }
        public int Dom_ID_Type { get; set; }
        public int Dom_ID_Status { get; set; }
        /// <summary>
        /// Nothing keeps these titles in step with Dom_ID_Type and Dom_ID_Status.
        /// </summary>
        public string Dom_Title_Type { get; set; }
        public string Dom_Title_Status { get; set; }
        public string FullName { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        /// <summary>
        /// The three flags are independent; any mix, including none, is allowed.
        /// </summary>
        public bool IsSale { get; set; }
        public bool IsRent { get; set; }
        public bool IsMortgage { get; set; }
        /// <summary>
        /// Prices default to 0 and are not tied to the matching Is flags.
        /// </summary>
        public decimal PriceSale { get; set; }
        public decimal PriceRent { get; set; }
        public decimal PriceMortgage { get; set; }
        public int Space { get; set; }
        public int Foundation { get; set; }
        public int FloorCount { get; set; }
        public int SleepCount { get; set; }
        public string Kar_Title_Creator { get; set; }
        public int TarikhSabt { get; set; }
    }
}
