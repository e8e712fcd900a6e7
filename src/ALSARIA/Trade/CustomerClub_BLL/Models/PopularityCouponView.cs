using ALSARIA.Utility;
using static ALSARIA.Utility.Types;

namespace ALSARIA.Trade.CustomerClub_BLL.Models
{
    /// <summary>
    /// اطلاعات گزارش تدارک کوپن
    /// </summary>
    public class PopularityCouponView
    {
        /// <summary>
        /// انتخاب
        /// </summary>
        public bool Selected { get; set; }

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
        public string Code { get; set; }

        /// <summary>
        /// عنوان
        /// </summary>
        public string Taf_Title { get; set; }

        /// <summary>
        /// توضیحات
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// درصد تخفیف کوپن
        /// </summary>
        public decimal Percent { get; set; }

        /// <summary>
        /// مبلغ تخفیف کوپن
        /// </summary>
        public decimal Price { get; set; }

        /// <summary>
        /// تاریخ اعتباز از
        /// </summary>
        public int FromDate { get; set; }

        /// <summary>
        /// تاریخ اعتبار از خوانا
        /// </summary>
        public string FromDateString
        {
            // Read-only and computed on each read from FromDate, so it never needs to be set
            // separately.
            get
            {
                // Dates are stored as integers; an invalid or unset value yields an empty string
                // rather than a formatted date.
                if (PersianNowDate.IsValidDate(FromDate))
                {
                    // Formatting uses the current culture's date format, so the text follows the
                    // active language setting.
                    return FromDate.ToString(HI.Language.Culture.Culture.DateFormat);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// تاریخ اعتبار تا
        /// </summary>
        public int ToDate { get; set; }

        /// <summary>
        /// تاریخ اعتبار تا خوانا
        /// </summary>
        public string ToDateString
        {
            // Computed on each read from ToDate.
            get
            {
                // Same rule as the start date: an invalid end date shows as empty text.
                if (PersianNowDate.IsValidDate(ToDate))
                {
                    return ToDate.ToString(HI.Language.Culture.Culture.DateFormat);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// تاریخ ایجاد سند کوپن
        /// </summary>
        public int TarikhSabt { get; set; }

        /// <summary>
        /// ساعت ایجاد سند کوپن
        /// </summary>
        public int SaatSabt { get; set; }

        /// <summary>
        /// تاریخ و ساعت ایجاد سند کوپن
        /// </summary>
        public string CreateDateTime
        {
            // Computed on each read from TarikhSabt and SaatSabt.
            get
            {
                // Unlike the validity dates, the creation date is formatted without a validity
                // check, so an unset date still produces text. The date and time are joined by a
                // single space character.
                return TarikhSabt.ToString(HI.Language.Culture.Culture.DateFormat) + ' ' + ALSARIA.Utility.Types.ConvertIntTimeTotring(SaatSabt);
            }
        }

        /// <summary>
        /// شماره سند بارکد
        /// </summary>
        public int Bar_ID { get; set; }

        /// <summary>
        /// کد بارکد
        /// </summary>
        public int? Bar_Code { get; set; }

        /// <summary>
        /// تاریخ بارکد
        /// </summary>
        public int? Bar_Tarikh { get; set; }

        /// <summary>
        /// کوپن استفاده شده
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// کوپن تاریخ مصرف گذشته است
        /// </summary>
        public bool IsExpired { get; set; }
    }
}
