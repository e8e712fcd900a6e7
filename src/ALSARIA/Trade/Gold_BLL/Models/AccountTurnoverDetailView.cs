namespace ALSARIA.Trade.Gold_BLL.Models
{
    /// <summary>
    /// One detail row of the turnover report. Amount, quantity and gold each have their own debit
    /// and credit columns, and each balance comes with a separate nature string.
    /// </summary>
    public class AccountTurnoverDetailView
    {
        /// <summary>
        /// شماره ردیف
        /// </summary>
        public int RowNumber { get; set; }
        /// <summary>
        /// کد شماره منحصر به فرد دتیل حساب جاری و وزنی
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// سال مالی
        /// </summary>
        public long Mat_ID { get; set; }
        /// <summary>
        /// تاریخ
        /// </summary>
        public int Tarikh { get; set; }
        /// <summary>
        /// ساعت
        /// </summary>
        public int Saat { get; set; }
        /// <summary>
        /// کالا
        /// </summary>
        public int Kal_ID { get; set; }
        /// <summary>
        /// کد انتخاب ردیف کالا
        /// </summary>
        public int Dom_ID_KalaRowType { get; set; }
        /// <summary>
        /// نوع ردیف کالا
        /// </summary>
        public int Dom_ID_RowType { get; set; }
        /// <summary>
        /// نوع واحد
        /// </summary>
        public int Dom_ID_UnitType { get; set; }
        /// <summary>
        /// مقدار
        /// </summary>
        public decimal Quantity { get; set; }
        /// <summary>
        /// مقدار پایه
        /// </summary>
        public decimal QuantityBase { get; set; }
        /// <summary>
        /// قیمت
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// توضیحات
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// بدهکاری
        /// </summary>
        public decimal Debit { get; set; }
        /// <summary>
        /// بستانکاری
        /// </summary>
        public decimal Credit { get; set; }
        /// <summary>
        /// مانده
        /// </summary>
        public decimal Remind { get; set; }
        /// <summary>
        /// ماهیت مانده
        /// </summary>
        public string Nuture { get; set; }
        /// <summary>
        /// بدهکاری مقدار
        /// </summary>
        public decimal DebitQuantity { get; set; }
        /// <summary>
        /// بستانکاری مقدار
        /// </summary>
        public decimal CreditQuantity { get; set; }
        /// <summary>
        /// بدهکاری طلا
        /// </summary>
        public decimal DebitGold { get; set; }
        /// <summary>
        /// بستانکاری طلا
        /// </summary>
        public decimal CreditGold { get; set; }
        /// <summary>
        /// مانده طلا
        /// </summary>
        public decimal RemindGold { get; set; }
        /// <summary>
        /// ماهیت مانده طلا
        /// </summary>
        public string NutureGold { get; set; }

        /// <summary>
        /// Read-only display form of Tarikh. The stored integer is padded to eight digits and split
        /// by slashes, so 14020315 becomes "1402/03/15" and 0 becomes "0000/00/00".
        /// </summary>
        public string TarikhString
        {
            get
            {
                // Any digits beyond eight all fall into the first group, so a longer value still
                // formats without error but shows a longer first part.
                return Tarikh.ToString("0000/00/00");
            }
        }
    }
}
