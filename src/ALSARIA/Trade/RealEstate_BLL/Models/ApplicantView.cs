/*
 * Holds one applicant row with no logic: identifiers, contact strings, wanted deal kinds with
 * their prices, and size counts, all public get/set auto-properties that keep their type defaults
 * until assigned.
 */
using ALSARIA.Trade.Base_BLL.Models;

namespace ALSARIA.Trade.RealEstate_BLL.Models
{
    public class ApplicantView
    {
        public bool Selected { get; set; }
        public int ID { get; set; }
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
        /// <summary>
        /// The three flags are independent, so more than one may be true at once; nothing here
        /// links a flag to its matching price, which stays 0 unless set.
        /// </summary>
        public bool IsSale { get; set; }
        public bool IsRent { get; set; }
        public bool IsMortgage { get; set; }
    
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
