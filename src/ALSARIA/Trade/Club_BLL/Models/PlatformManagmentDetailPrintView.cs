/*
 * Carries one printable detail row with its quantity and prices, and builds the quantity's display
 * text on each read.
 */
using System.Diagnostics.CodeAnalysis;

using ALSARIA.Common_BLL.Models;
using ALSARIA.Enums;
using ALSARIA.Utility;


namespace ALSARIA.Trade.Club_BLL.Models
{
    public class PlatformManagmentDetailPrintView
    {
        public int ID { get; set; }
        public int Bar_ID { get; set; }
        public int Dom_ID_Noe { get; set; }
        public string Row_Code { get; set; } = null!;
        public string Row_Title { get; set; } = null!;
        public double Meghdar { get; set; }
        /// <summary>
        /// Computed on every get and never stored: when Dom_ID_Noe is 667, Meghdar is truncated to
        /// int before ConvertIntTimeTotring, so 90.7 becomes 90; any other value goes through
        /// Types.ToString with true.
        /// </summary>
        public string MeghdarString
        {
            get
            {
                if (Dom_ID_Noe == 667)
                {
                    return ALSARIA.Utility.Types.ConvertIntTimeTotring((int)Meghdar);
                }
                else
                    return ALSARIA.Utility.Types.ToString(Meghdar, true);
            }
        }
        public decimal Price { get; set; }
        public decimal PriceSum { get; set; }
    }
}
