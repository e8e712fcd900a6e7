namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// اطلاعات گزارش تدارک نشان
    /// </summary>
    public class PopularityBadgeView
    {
        /// <summary>
        /// شماره
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// شماره سند
        /// </summary>
        public long Mat_ID { get; set; }

        /// <summary>
        /// کد
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// تاریخ
        /// </summary>
        public int Tarikh { get; set; }

        /// <summary>
        /// ساعت
        /// </summary>
        public string Saat { get; set; }

        /// <summary>
        /// تاریخ صدور
        /// </summary>
        public int TarikhSabt { get; set; }

        /// <summary>
        /// حالت نشان
        /// </summary>
        public string Dom_Title_Badge { get; set; }

        /// <summary>
        /// نام خریدار
        /// </summary>
        public string FullName { get; set; }

        /// <summary>
        /// نام محصول نشان
        /// </summary>
        public string Pro_Title_Badge { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary>
        public string Description { get; set; }
    }
}
