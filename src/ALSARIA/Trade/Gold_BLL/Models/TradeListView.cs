/*
 * Holds one row of a trade listing: callers set the stored fields, and the computed members (line
 * total, rounded converted price, encrypted key, date-time text) are worked out from them on each
 * read.
 */
using System;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    public class TradeListView
    {
        public int Bar_ID { get; set; }
        public Int64 Mat_ID { get; set; }
        public int Tarikh { get; set; }
        public int Saat { get; set; }
        public int Dom_ID_Status { get; set; }
        public string Dom_Title_Status { get; set; }
        public Int64 Taf_Code_Moshtari { get; set; }
        public Int64 Taf_ID_Moshtari { get; set; }
        public string Taf_Title_Moshtari { get; set; }
        public Int64 TafG_ID_Moshtari { get; set; }
        public string TafG_Title_Moshtari { get; set; }
        public string Mobile { get; set; }
        public int BG_ID { get; set; }
        public int Dom_ID_RowType { get; set; }
        public int DailyNumber { get; set; }
        public string Dom_Title_RowType { get; set; }
        public int Dom_ID_UnitType { get; set; }
        public string Dom_Title_UnitType { get; set; }
        public int Kal_ID { get; set; }
        public string Kal_Title { get; set; }
        public int Dom_ID_RowTypeKala { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Line total is unit price times quantity plus the gap, e.g. Price 10, Quantity 2,
        /// PriceGap 5 gives 25.
        /// </summary>
        public decimal PriceSum => Price * Quantity + PriceGap;
        public decimal PriceGap { get; set; }
        /// <summary>
        /// Multiplies by the fixed factor, rounds to a whole number, then rounds to the nearest
        /// thousand with banker's rounding: Price 1000 gives 4331.8, then 4332, then 4000.
        /// </summary>
        public decimal PriceShekel => Math.Round(Math.Round(Price * Convert.ToDecimal(4.3318)) / 1000) * 1000;
        public decimal PriceRequested { get; set; }
        public string Pro_Title_Unit { get; set; }
        public string Bar_Description { get; set; }
        public string Description { get; set; }
        public string Bg_SystemTitle { get; set; }
        public string Bar_SystemTitle { get; set; }
        public string HID => Security.Encrypt(BG_ID.ToString());
        public string Taf_Title_Creator { get; set; }
        /// <summary>
        /// The custom format puts dashes between digit groups, so Tarikh 14020515 renders as
        /// 1402-05-15.
        /// </summary>
        public string TarikhSaat => Tarikh.ToString("0000-00-00") + " - " + Types.ConvertIntTimeTotring(Saat);
    }
}
