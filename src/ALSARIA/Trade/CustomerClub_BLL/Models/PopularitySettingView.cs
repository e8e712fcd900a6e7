using ALSARIA.Enums;

namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// اطلاعات گزارش پاسخ تغییر تنظیمات باشگاه مشتریان
    /// </summary>
    public class PopularitySettingView
    {
        /// <summary>
        /// شماره باشگاه
        /// </summary>
        public long Taf_ID_Moshtari { get; set; }
        /// <summary>
        /// روش محاسبه
        /// </summary>
        public PopularitySettingCalculationType CalculationType { get; set; }
        /// <summary>
        /// نرخ تبدیل
        /// </summary>
        public int ConvertRate { get; set; }
        /// <summary>
        /// تنظیمات خرید
        /// </summary>
        public PopularitySaleSetting SaleSetting { get; set; }
    }
}
