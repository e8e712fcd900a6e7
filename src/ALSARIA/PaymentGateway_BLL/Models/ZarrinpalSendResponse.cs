/*
 * Result of a Zarrinpal payment request: raw response text and HTTP status alongside the data
 * block carrying authority and fee.
 */
using System.Net;

namespace ALSARIA.PaymentGateway_BLL.Models
{
    public class ZarrinpalSendResponse
    {
        public string response { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public ZarrinpalSendResponseData data { get; set; }
        /// <summary>
        /// Typed as object, so an error payload of any shape can be held without a fixed class.
        /// </summary>
        public object errors { get; set; }
    }
    public class ZarrinpalSendResponseData
    {
        public int code { get; set; }
        public string message { get; set; }
        public string authority { get; set; }
        public string fee_type { get; set; }
        public int fee { get; set; }
    }
}
