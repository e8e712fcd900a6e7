/*
 * Holds one station session and derives its display and price values on every read. Nothing is
 * cached, so a session without a valid End shows figures that grow with the clock.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Club_BLL.Models
{
    public class StationView
    {
        public int Station_ID { get; set; }
        public long Station_Taf_ID { get; set; }
        public string Station_Title { get; set; }
        public int Dom_ID_Tarrif { get; set; }
        public string Dom_Title_Tarrif { get; set; }
        public long Taf_ID_Moshtari { get; set; }
        public long Taf_Code_Moshtari { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public string Tavasot { get; set; }
        public decimal Fi { get; set; }
        public int Dom_ID_TimeType { get; set; }
        public string Dom_Title_TimeType { get; set; }
        /// <summary>
        /// Returns an empty string until Start passes the IsValidDate check; otherwise it returns
        /// the date and the time joined by a space.
        /// </summary>
        public string StartDateTime { get  
        {
                string oo = "";
                if (PersianNowDate.IsValidDate(Start))
                    oo =this.Start.CastToPersianDate().ToString("0000/00/00") + " " + this.Start.CastToPersianTime().ConvertIntTimeTotring();
                return oo; }
        }
        /// <summary>
        /// Stays empty while End fails IsValidDate, so an unfinished session shows no end.
        /// </summary>
        public string EndDateTime { get
        {
                string oo = "";
                if (PersianNowDate.IsValidDate(End))
                    oo = this.End.CastToPersianDate().ToString("0000/00/00") + " " + this.End.CastToPersianTime().ConvertIntTimeTotring();
                return oo; }
        }
        public string TimeDuration { get
        {
                string oo  =(GetDurationMinutes()).ConvertIntTimeTotring();
                return oo;
            }
        }
        /// <summary>
        /// Multiplies the minutes by Fi, so 90 minutes at a Fi of 2000 gives 180000. While End is
        /// invalid, each read uses the current clock.
        /// </summary>
        public decimal PriceService{ get 
        {
                int oo  =GetDurationMinutes();
                decimal oo2 = (oo* this.Fi);
                return oo2;
            }
        }
        /// <summary>
        /// A null or empty LstKala gives 0. Otherwise each line adds Tedad × Mablagh × Meghdar1 ×
        /// Meghdar2; for example 2 × 50 × 1 × 1 adds 100.
        /// </summary>
        public decimal PriceGoods
        {
            get
            {
                decimal oo;
                oo  =0;
                if(LstKala !=null && LstKala.Any())
                    oo = LstKala.Sum(v=> (decimal)v.Tedad * v.Mablagh * (decimal)v.Meghdar1 * (decimal)v.Meghdar2);
                return oo;
            }
        }
        /// <summary>
        /// PriceSandoogh is not added to this total.
        /// </summary>
        public decimal PriceSum { get 
        {
                return this.PriceGoods + this.PriceService;  
            }
        }
        public System.DateTime Start { get; set; }
        public System.DateTime End { get; set; }
        public bool IsDone { get; set; }
        public List<BargehDetail> LstKala { get; set; }
        public long Taf_ID_Sandoogh { get; set; }
        public decimal PriceSandoogh { get; set; }

        public StationView()
        {
        }
        #region method
        /// <summary>
        /// The else binds to the inner if. With both dates valid it returns End minus Start; with
        /// only Start valid it measures up to now; with an invalid Start it returns 0. The int cast
        /// drops seconds, so 10:00 to 11:30:59 counts as 90.
        /// </summary>
        int GetDurationMinutes()
        {
            int minutes; minutes = 0;
            if (PersianNowDate.IsValidDate(this.Start))
                if (PersianNowDate.IsValidDate(this.End))
                    minutes = (int)(this.End - this.Start).TotalMinutes;
                else
                    minutes = (int)(System.DateTime.Now - this.Start).TotalMinutes;
            return minutes;
        }
        
        #endregion
    }
}
