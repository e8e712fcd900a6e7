/*
 * Repeats EstateSearchView member for member and adds Selected, so each record can carry its own
 * selection state alongside its data.
 */
namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class EstateView
    {
        /// <summary>
        /// Selected defaults to false, and nothing in this class sets it.
        /// </summary>
        public bool Selected { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// Mat_ID is a long while ID is an int, so the two cannot be swapped without a cast.
        /// </summary>
        public long Mat_ID { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public int Dom_ID_Type { get; set; }
        public int Dom_ID_Status { get; set; }
        public string Dom_Title_Type { get; set; }
        public string Dom_Title_Status { get; set; }
        public string FullName { get; set; }
        public string Tel { get; set; }
        public string Mobile { get; set; }
        public bool IsSale { get; set; }
        public bool IsRent { get; set; }
        public bool IsMortgage { get; set; }
        /// <summary>
        /// As with the flags above, a price can be nonzero while its flag is false; nothing here
        /// checks the pair.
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
