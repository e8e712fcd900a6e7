/*
 * Result of a Zarrinpal payment verification: raw response text, HTTP status, and the data block
 * with card fields, ref_id and fee.
 */
using System.Net;

namespace ALSARIA.PaymentGateway_BLL.Models
{
    public class ZarrinpalVerifyResponse
    {
        public string response { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public ZarrinpalVerifyResponseData data { get; set; }
        /// <summary>
        /// Typed as object, so whatever error payload arrives can be stored without a fixed class.
        /// </summary>
        public object errors { get; set; }
    }
    public class ZarrinpalVerifyResponseData
    {
        public int code { get; set; }
        public string message { get; set; }
        public string card_hash { get; set; }
        public string card_pan { get; set; }
        public int ref_id { get; set; }
        public string fee_type { get; set; }
        public int fee { get; set; }
    }
}
