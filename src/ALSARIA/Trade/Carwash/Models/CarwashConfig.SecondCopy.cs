/*
 * Holds four settable numeric IDs with no validation; each starts at zero.
 */
using System;

namespace ALSARIA.Trade.Carwash.Models
{
    /// <summary>
    /// کلاس تنظیمات کارواش
    /// </summary>
    public class CarwashConfig
    {
        public Int64 Taf_ID_Sandoogh { get; set; }
        public Int64 Taf_ID_HazinehVisitor { get; set; }

        public Int64 Taf_ID_Takhfif { get; set; }

        public Int32 Pro_ID_Anbar { get; set; }

        /// <summary>
        /// Assigns nothing, so every ID stays zero until a caller sets it.
        /// </summary>
        public CarwashConfig()
        {
        }
    }
}
