namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// One row per product group in the club scoring report, pairing the group's score with its
    /// purchase amount and importance percent.
    /// </summary>
    public class GoodsGroupScoringView
    {
        /// <summary>
        /// شماره گروه کالا
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// عنوان گروه کالا
        /// </summary>
        public string Pro_Title_Group { get; set; }

        /// <summary>
        /// امتیاز گروه کالا
        /// </summary>
        public int Score { get; set; }

        /// <summary>
        /// مبلغ خرید کالا
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// درصد اهمیت گروه کالا
        /// </summary>
        public int Percent { get; set; }
    }
}
