namespace ALSARIA.Trade.Gold_BLL.Models
{
    /// <summary>
    /// Summary of numeric turnover per Kal_ID. It carries no quantity or gold columns and no nature
    /// string, so only the sign of Remind shows the balance direction.
    /// </summary>
    public class AccountTurnoverGroupView
    {
        public int Kal_ID { get; set; }
        public string Kal_Title { get; set; }
        public string Pro_Title_Vahed { get; set; }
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
    }
}
