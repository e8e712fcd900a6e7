namespace ALSARIA.Trade.Gold_BLL.Models
{
    /// <summary>
    /// Summary row per Taf_ID and Kal_ID pair. It holds three parallel sets of figures (number,
    /// quantity and gold), and each set has its own debit, credit, balance and nature. The sets are
    /// independent, so a change to one set must not be read into another; each balance needs its
    /// own matching nature string.
    /// </summary>
    public class AccountTurnoverMasterView
    {
        /// <summary>
        /// شماره ردیف
        /// </summary>
        public int RowNumber { get; set; }
        public long Taf_ID { get; set; }
        public int Kal_ID { get; set; }
        public long Taf_Code { get; set; }
        public string Taf_Title { get; set; }
        public string Kal_Code { get; set; }
        public string Kal_Title { get; set; }
        /// <summary>
        /// نوع ردیف
        /// </summary>
        public int Dom_ID_RowType { get; set; }
        public int Pro_ID_Unit { get; set; }
        public string Pro_Title_Unit { get; set; }

        /// <summary>
        /// بدهکار عدد
        /// </summary>
        public decimal Debit { get; set; }
        /// <summary>
        /// بستانکار عدد
        /// </summary>
        public decimal Credit { get; set; }
        /// <summary>
        /// مانده عدد
        /// </summary>
        public decimal Remind { get; set; }
        /// <summary>
        /// ماهیت عدد
        /// </summary>
        public string Nuture { get; set; }
        /// <summary>
        /// بدهکار مقدار
        /// </summary>
        public decimal DebitQuantity { get; set; }
        /// <summary>
        /// بستانکار مقدار
        /// </summary>
        public decimal CreditQuantity { get; set; }
        /// <summary>
        /// مانده مقدار
        /// </summary>
        public decimal RemindQuantity { get; set; }
        /// <summary>
        /// ماهیت مقدار
        /// </summary>
        public string NutureQuantity { get; set; }
        /// <summary>
        /// بدهکار طلا
        /// </summary>
        public decimal DebitGold { get; set; }
        /// <summary>
        /// بستانکار طلا
        /// </summary>
        public decimal CreditGold { get; set; }
        /// <summary>
        /// مانده طلا
        /// </summary>
        public decimal RemindGold { get; set; }
        /// <summary>
        /// ماهیت طلا
        /// </summary>
        public string NutureGold { get; set; }
    }
}
