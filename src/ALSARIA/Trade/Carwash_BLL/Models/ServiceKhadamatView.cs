/*
 * Plain data class with no logic.
 */
namespace ALSARIA.Trade.Carwash_BLL.Models
{
    public class ServiceKhadamatView
    {
        public long Taf_ID { get; set; }
        public int ID { get; set; }
        public string Title { get; set; }
        public decimal Price { get; set; }
        /// <summary>
        /// Read-only and mirrors Title, so the same text appears under two names.
        /// </summary>
        public string Value => Title;
    }
}
