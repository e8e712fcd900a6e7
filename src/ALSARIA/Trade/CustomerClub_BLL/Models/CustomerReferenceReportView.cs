using System;

namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// گزارش معرفی مشتری
    /// </summary>
    public class CustomerReferenceReportView
    {
        /// <summary>
        /// انتخاب
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// شناسه شخص
        /// </summary>
        public Int64 Taf_ID { get; set; }
        /// <summary>
        /// کد شخص
        /// </summary>
        public Int64 Taf_Code { get; set; }
        /// <summary>
        /// نام و نام خانوادگی
        /// </summary>
        public string Taf_Title { get; set; }
        /// <summary>
        /// شماره موبایل
        /// </summary>
        public string Mobile { get; set; }
        /// <summary>
        /// تعداد خریدهای مشتری زیرمجموعه
        /// </summary>
        public int PurchaseCount { get; set; }
        /// <summary>
        /// تاریخ آخرین خرید
        /// </summary>
        public int LastPurchaseDate { get; set; }
        /// <summary>
        /// مجموع میزان خرید مشتری زیرمجموعه
        /// </summary>
        public decimal SumPurhase { get; set; }
        /// <summary>
        /// مجموع میزان تحفیف مشتری زیرمجموعه
        /// </summary>
        public decimal SumTakhfif { get; set; }
        /// <summary>
        /// مجموع میزان خرید واقعی مشتری زیرمجموعه
        /// </summary>
        public decimal SumFinal { get; set; }
    }
}
