// Client of the Samankish payment gateway: token request, verify and revert, as JSON posts to the
// gateway address of the setting OnlinePayment:SamankishUrl (the gateway stand-in on 127.0.0.1 here).
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALSARIA.Web.OnlinePayment.Core.Classes
{
    public class SamankishPaymentService
    {
        public static string BaseUrl { get; set; } = "http://127.0.0.1:18082/samankish";

        private static async Task<JObject> Post(string path, object body)
        {
            using var client = new HttpClient();
            var content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            var res = await client.PostAsync(BaseUrl + path, content);
            var text = await res.Content.ReadAsStringAsync();
            if (!res.IsSuccessStatusCode)
                throw new Exception("وضعیت نتیجه بازگشتی از درگاه پرداخت مناسب نمی باشد: " + (int)res.StatusCode + " " + text);
            return JObject.Parse(text);
        }

        /// <summary>Asks the gateway for a payment token of the order; the gateway posts its result to callbackUrl.</summary>
        public async Task<string> TokenAsync(string merchantId, decimal amount, string saleOrderId, string specialPaymentId, string callbackUrl)
        {
            var r = await Post("/token", new { merchantId, amount, saleOrderId, specialPaymentId, callbackUrl });
            if ((int?)r["resCode"] != 0)
                throw new Exception((string)r["description"] ?? "درخواست توکن پرداخت ناموفق بود");
            return (string)r["token"];
        }

        /// <summary>Address of the gateway's payment page (the customer's browser posts the token to it).</summary>
        public string PaymentPageUrl => BaseUrl + "/pay";

        public async Task<bool> VerifyAsync(string SpecialPaymentId, string token, decimal amount, string merchantId)
        {
            var r = await Post("/verify", new { merchantId, token, amount, specialPaymentId = SpecialPaymentId });
            return (int?)r["resCode"] == 0;
        }

        /// <summary>Reverts a paid transaction; "OK" when the gateway reverted it, else the gateway's description.</summary>
        public async Task<string> RevertAsync(string SpecialPaymentId, string token, decimal amount, string merchantId)
        {
            var r = await Post("/revert", new { merchantId, token, amount, specialPaymentId = SpecialPaymentId });
            return (int?)r["resCode"] == 0 ? "OK" : (string)r["description"] ?? "";
        }
    }
}
