/*
 * Settings for one SMS provider account; ZibaSmsBll prefixes each endpoint with Url, sends
 * Password as the Authorization header value and uses LineSender as the originator.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using static ALSARIA.Utility.Lan.Constants;

namespace ALSARIA.Sms_BLL.Models
{
    public class SmsConfig
    {
        /// <summary>
        /// شماره مرجع
        /// </summary>
        public int ID { get; set; }
        public SmsCompanyServiceTypes Dom_ID_CompanyType { get; set; }
        public string? UserName { get; set; }
        public string? Password { get; set; }
        public string? Url { get; set; }
        /// <summary>
        /// شماره خط
        /// </summary>
        public string? LineSender { get; set; }
    }
}
