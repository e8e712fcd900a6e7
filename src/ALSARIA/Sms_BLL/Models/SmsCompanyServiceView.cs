using ALSARIA.Entity;
using ALSARIA.Enums;
using static ALSARIA.Utility.Lan.Constants;

namespace ALSARIA.Sms_BLL.Models
{
    public class SmsCompanyServiceView
    {
        public int ID { get; set ; }
        /// <summary>
        /// نام شرکت خدماتی
        /// </summary>
        public string? Dom_Title_CompanyService { get; set ; }
        /// <summary>
        /// شماره خط
        /// </summary>
        public string? Title { get; set ; }
        /// <summary>
        /// نام کاربری
        /// </summary>
        public string? UserName { get; set ; }
        /// <summary>
        /// آدرس
        /// </summary>
        public string? Url { get; set ; }
        /// <summary>
        /// تلفن
        /// </summary>
        public string? Tel { get; set ; }
        /// <summary>
        /// وضعیت
        /// </summary>
        public string? Dom_Title_Status { get; set ; }
     
    }
}
