/*
 * Describes one station usage row; Start, Stop and Time are stored as ints and exposed again as
 * strings formatted on every read through ConvertIntTimeTotring, with zero or negative values
 * shown as empty text.
 */
using System.Diagnostics.CodeAnalysis;

using ALSARIA.Common_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Utility;



namespace ALSARIA.Trade.Club_BLL.Models
{
    public class StationDetailView
    {
        public int ID { get; set; }
        public int S_ID { get; set; }
        public int S_Code { get; set; }
        public int BD_ID { get; set; }
        public string StationTitle { get; set; } = null!;

        public long Taf_ID_Station { get; set; }
        public string TariffTitle { get; set; } = null!;
        public int Dom_ID_TimeType { get; set; }
        public string Dom_Title_TimeType { get; set; } = null!;
        public int Start { get; set; }
        public int Stop { get; set; }
        public int Time { get; set; }
        /// <summary>
        /// Returns string.Empty for a Start of 0 or below instead of formatting it, so an unset
        /// start shows blank.
        /// </summary>
        public string StartString
        {
            get
            {
                if (Start > 0)
                    return ALSARIA.Utility.Types.ConvertIntTimeTotring(Start);
                else
                    return string.Empty;
            }
        }
        public string StopString
        {
            get
            {
                if (Stop > 0)
                    return ALSARIA.Utility.Types.ConvertIntTimeTotring(Stop);
                else
                    return string.Empty;

            }
        }
        /// <summary>
        /// Unlike StartString and StopString, passes true as a second argument to
        /// ConvertIntTimeTotring; a Time of 0 still yields string.Empty.
        /// </summary>
        public string TimeString
        {
            get
            {
                if (Time > 0)
                    return ALSARIA.Utility.Types.ConvertIntTimeTotring(Time, true);
                else
                    return string.Empty;
            }
        }
        public decimal Price { get; set; }
        public decimal PriceSum { get; set; }
        public string? Alarm { get; set; }
        public int Code { get; set; }
        public int Tarikh { get; set; }
        public string Taf_Title_Moshtari { get; set; } = null!;
        /// <summary>
        /// Declared nullable yet initialised with null!, so it simply starts as null.
        /// </summary>
        public string? Tavasot { get; set; } = null!;
    }
}
