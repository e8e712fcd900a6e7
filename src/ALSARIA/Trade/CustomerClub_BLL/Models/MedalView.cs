namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// گزارش مداال ها
    /// </summary>
    public class MedalView
    {
        /// <summary>
        /// شماره
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// کد
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// عنوان
        /// </summary>
        public string Dom_Detail_Title { get; set; }

        /// <summary>
        /// عنوان
        /// </summary>
        public string Dom_Status_Title { get; set; }

        /// <summary>
        /// عنوان
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// علامت گذاری
        /// </summary>
        public bool IsTag { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary>
        public string Description { get; set; }
    }
}
