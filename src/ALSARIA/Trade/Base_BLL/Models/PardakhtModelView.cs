/*
 * Holds one detail row: an enum detail type with its title, a decimal amount, a Taf_ID with its
 * title, and text fields. Tarikh and Taf_ID default to 0, and the strings default to null.
 */
using ALSARIA.Enums;

namespace ALSARIA.Trade.Base_BLL.Models
{
    public class PardakhtModelView
    {
        public int ID { get; set; }
        public int Tarikh { get; set; } = 0;
        public NoeDetailDaryaftPardakht Dom_ID_NoeDetail { get; set; }
        public string Dom_Title_NoeDetail { get; set; }
        /// <summary>
        /// Mablagh is decimal, so amounts keep exact fractional values, and its sign is not checked
        /// here.
        /// </summary>
        public decimal Mablagh { get; set; }
        public long Taf_ID { get; set; } = 0;
        public string Taf_Title { get; set; }
        public string Description { get; set; }
        public string ShomarehSanad { get; set; }
    }
}
