namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// گزارش امتیاز گروه کالا
    /// </summary>
    public class GoodsScoringView
    {
        /// <summary>
        /// شماره کالا
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// عنوان کالا
        /// </summary>
        public string Kal_Title { get; set; }

        /// <summary>
        /// امتیاز کالا
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// مبلغ خرید کالا
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// درصد اهمیت کالا
        /// </summary>
        public int Percent { get; set; }
    }
}
