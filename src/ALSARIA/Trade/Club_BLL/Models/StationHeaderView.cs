/*
 * Summarises one station record with its status and price totals; the status label is derived from
 * Dom_ID_Status on each read rather than stored.
 */
using System.Diagnostics.CodeAnalysis;

using ALSARIA.Common_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Utility;


namespace ALSARIA.Trade.Club_BLL.Models
{
    public class StationHeaderView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; }
        public int Code { get; set; }
        public string Taf_Title_Moshtari { get; set; } = null!;
        public string? Tavasot { get; set; } = null!;
        public int Dom_ID_Status { get; set; }
        /// <summary>
        /// Maps 609 to an awaiting-payment label and 100 to a settled label; every other value,
        /// including 0, falls through to the active label, so an unknown code never yields empty
        /// text.
        /// </summary>
        public string Dom_Title_Status
        {
            get
            {
                if (Dom_ID_Status == 609)
                {
                    return "در انتظار پرداخت";

                }
                else if (Dom_ID_Status == 100)
                {
                    return "تسویه شده";

                }
                else
                {
                    return "فعال";
                }
            }
        }
        public decimal? Price { get; set; }
        public decimal? PriceKala { get; set; }
        public decimal PriceSum { get; set; }
        public decimal PriceReceive { get; set; }
        public decimal? PriceBank { get; set; }
        public decimal PriceTakhfif { get; set; }
        public decimal PriceRemind { get; set; }
        public string? Description { get; set; }
    }
}
