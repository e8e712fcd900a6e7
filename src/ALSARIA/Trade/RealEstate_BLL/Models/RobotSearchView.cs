/*
 * Defines two property-only data shapes for robot search results, neither with behaviour of its
 * own. RobotSearchDetailView carries Mobile. RobotSearchView drops Mobile and adds Address, Count
 * and LstRelations.
 */
using System.Collections.Generic;

namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class RobotSearchDetailView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public long Mat_ID { get; set; }
        public string Dom_Title_Type { get; set; }
        public string FullName { get; set; }
        public string Mobile { get; set; }
        public int Space { get; set; }
        public int Foundation { get; set; }
        public int SleepCount { get; set; }
        public int FloorCount { get; set; }
        /// <summary>
        /// The prices are decimal, so amounts keep exact base-10 values without binary
        /// floating-point rounding.
        /// </summary>
        public decimal PriceSale { get; set; }
        public decimal PriceMortgage { get; set; }
        public decimal PriceRent { get; set; }
    }

    public class RobotSearchView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public long Mat_ID { get; set; }
        public string Dom_Title_Type { get; set; }
        public string FullName { get; set; }
        public int Space { get; set; }
        public int Foundation { get; set; }
        public int SleepCount { get; set; }
        public string Address { get; set; }
        public int FloorCount { get; set; }
        public decimal PriceSale { get; set; }
        public decimal PriceMortgage { get; set; }
        public decimal PriceRent { get; set; }
        public int Count { get; set; }
        /// <summary>
        /// This property has no initializer, so it is null on a new instance until a caller assigns
        /// a list, and code that reads it must allow for null.
        /// </summary>
        public List<int> LstRelations { get; set; }
    }
}
