/*
 * Holds a station's code, title, status text and five price values as plain settable properties
 * with no logic of its own.
 */
using System.Diagnostics.CodeAnalysis;

using ALSARIA.Common_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Utility;


namespace ALSARIA.Trade.Club_BLL.Models
{
    public class PlayStationView
    {
        public int ID { get; set; }
        public int Code { get; set; }
        /// <summary>
        /// Declared non-nullable but initialised with null!, so it is null until assigned.
        /// </summary>
        public string Title { get; set; } = null!;
        public string Dom_Title_Status { get; set; } = null!;
        public decimal Price1 { get; set; }
        public decimal Price2 { get; set; }
        public decimal Price3 { get; set; }
        public decimal Price4 { get; set; }
        public decimal PriceOnline { get; set; }
    }
}
