using System.Data.SqlClient;
using System.Collections.Generic;
using Dapper;
using ALSARIA.Trade.Gold_BLL.Models;
using ALSARIA.Trade.Base_BLL.Models;

namespace ALSARIA.Trade.Gold_BLL.Models
{
    /// <summary>
    /// Settings for one partner trading site. It holds plain values only and has no checks, so
    /// ranges and defaults depend on whoever fills it.
    /// </summary>
    public class GoldNetPartnersSiteConfig
    {
        /// <summary>
        /// Kept separate from AutoTrade, so both switches can be set at the same time.
        /// </summary>
        public bool StopTrade { get; set; }
        public bool AutoTrade { get; set; }
        /// <summary>
        /// Plain int with no bound. Zero or a negative value is not rejected here.
        /// </summary>
        public int ReportDayCount { get; set; }
        public string UserWebsiteUrl { get; set; }
        public string AdminWebsiteUrl { get; set; }
        public bool HasConditionWatch { get; set; }
        /// <summary>
        /// FromTime and ToTime are bare ints with no stated unit. Nothing here checks that FromTime
        /// comes before ToTime.
        /// </summary>
        public int FromTime { get; set; }
        public int ToTime { get; set; }
        /// <summary>
        /// Colours and texts are free strings. Nothing here checks their format.
        /// </summary>
        public string BackgroundColor { get; set; }
        public string ForeColor { get; set; }
        public string SiteTitle { get; set; }
        public string SiteUrl { get; set; }

        /// <summary>
        /// کالای مظنه
        /// </summary>
        public int Kal_ID_Futures { get; set; }

        /// <summary>
        /// ارسال پیامک ثبت نام
        /// </summary>
        public bool SendRegistrationBySms { get; set; }
        /// <summary>
        /// الگوی پیامک ثبت نام
        /// </summary>
        public int Pro_ID_RegisterSmsTemplate { get; set; }

        /// <summary>
        /// ارسال پیامک پس از تایید نهایی معامله
        /// </summary>
        public bool SendSmsAfterConfirmTrade { get; set; }

        /// <summary>
        /// ارسال پیامک دلیل رد معامله
        /// </summary>
        public bool SendSmsReasonForRejectTrade { get; set; }

        /// <summary>
        /// الگوی ارسال پیامک
        /// </summary>
        public int Pro_ID_SmsTemplate { get; set; }

        /// <summary>
        /// ارسال پیامک شروع معاملات
        /// </summary>
        public bool SendSmsStartTrade { get; set; }

        /// <summary>
        /// الگوی پیامک شروع معاملات
        /// </summary>
        public int Pro_ID_StartTradeSmsTemplate { get; set; }

        /// <summary>
        /// ارسال پیامک قطع معاملات
        /// </summary>
        public bool SendSmsStopTrade { get; set; }

        /// <summary>
        /// الگوی پیامک قطع معاملات
        /// </summary>
        public int Pro_ID_StopTradeSmsTemplate { get; set; }
        
        /// <summary>
        /// مقدار نوسان مظنه (درصد )
        /// </summary>
        public decimal PriceSwingMax { get; set; }

        /// <summary>
        /// ثبت برگه تنخواه حسابداری
        /// </summary>
        public bool RegisterVoucherInAccounting { get; set; }

        /// <summary>
        /// نمایش هشدار از حسابداری سمت ادمین
        /// </summary>
        public bool ShowRemindFromAccounting { get; set; }

        /// <summary>
        /// میزان افزایش پله سکه در ابزار تغییر قیمت
        /// </summary>
        public decimal IncreaseStageCoin { get; set; }

        /// <summary>
        /// میزان کاهش پله سکه در ابزار تغییر قیمت
        /// </summary>
        public decimal DecreaseStageCoin { get; set; }

        /// <summary>
        /// میزان افزایش پله طلاء در ابزار تغییر قیمت
        /// </summary>
        public decimal IncreaseStageMolten { get; set; }

        /// <summary>
        /// میزان کاهش پله طلاء در ابزار تغییر قیمت
        /// </summary>
        public decimal DecreaseStageMolten { get; set; }

        /// <summary>
        /// محصولات نمایشی در صفحه بورد
        /// </summary>
        public List<int> LstGoodsBoard { get; set; }

    }

    /// <summary>
    /// Feature switches for the supervisor. Each one is separate from the others. All default to
    /// false, so a new instance has every section switched off until set.
    /// </summary>
    public class GoldNetPartnersSiteSupervisorConfig
    {
        /// <summary>
        /// نمایش برگه های حسابداری 
        /// </summary>
        public bool showVoucherSection { get; set; }

        /// <summary>
        /// ثبت کالاهای خاص
        /// </summary>
        public bool showExceptionGoods { get; set; }

        /// <summary>
        /// نمایش قیمت واحد کالا
        /// </summary>
        public bool showUnitPrice { get; set; }

        /// <summary>
        /// نمایش سایت ها
        /// </summary>
        public bool showSites { get; set; }

        /// <summary>
        /// سرویس ثبت قیمت کالا
        /// </summary>
        public bool showRegsiterationPriceService { get; set; }

        /// <summary>
        /// سرویس مدیریت فایل
        /// </summary>
        public bool showFileManagerService { get; set; }

        /// <summary>
        /// سرویس رد بخشی از ستاریو
        /// </summary>
        public bool showTradeRejectService { get; set; }
    }

}
