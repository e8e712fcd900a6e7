namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// گزارش علاقه مندی ها
    /// </summary>
    public class FavoriteView
    {
        /// <summary>
        /// شناسه
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// عنوان
        /// </summary>
        public string Taf_Title { get; set; }

        /// <summary>
        /// مقدار
        /// </summary>
        public string Value { get; set; }
    }
}
