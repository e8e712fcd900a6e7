/*
 * Calls the SEP gateway in two steps. Token gets a payment token for an order before the payer
 * goes to the gateway. Verify later confirms the returned receipt and checks its amount. Both
 * methods build URLs from the shared static BaseUrl and send JSON through a new HttpClient on each
 * call.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ALSARIA.Web.OnlinePayment.Core.Classes
{
    public class SepPaymentService
    {
        /// <summary>Address of the SEP gateway, from the setting OnlinePayment:SepUrl (appsettings.json).</summary>
        public static string BaseUrl { get; set; } = "https://sep.shaparak.ir";

        public async Task<string> Token(long matId, decimal price, string terminal, string redirectUrl, string mobile)
        {
            using var client = new HttpClient();
            var url = BaseUrl + "/onlinepg/onlinepg";

            // ResNum carries matId as the order reference. Amount sends price unchanged, so any
            // unit conversion is up to the caller.
            var obj = new
            {
                Action = "Token",
                TerminalId = terminal,
                RedirectUrl = redirectUrl,
                ResNum = matId,
                Amount = price,
                Mobile = mobile
            };

            var content = new StringContent(JObject.FromObject(obj).ToString(), Encoding.UTF8, "application/json");
            var request = new HttpRequestMessage(HttpMethod.Post, url) {Content = content};

            var res = await client.SendAsync(request);
            var responseContent = await res.Content.ReadAsStringAsync();

            var status = res.StatusCode.ToString();

            // Any status other than 200 throws before the body is parsed. A 200 reply with no
            // token key returns null.
            if (res.StatusCode != HttpStatusCode.OK)
                throw new Exception("وضعیت نتیجه بازگشتی از درگاه پرداخت مناسب نمی باشد و امکان انجام تراکنش مالی منتفی است.");
            dynamic responseResult = JObject.Parse(responseContent);
            string token = responseResult["token"];
            return token;
        }

        /// <summary>The gateway's ResultCode for the receipt (0 or more: paid), or -1 when the receipt's amount is not the given amount.</summary>
        public async Task<int> Verify(string terminalId, string refrenceNumber, decimal amount)
        {
            using var client = new HttpClient();

            var obj = new
            {
                TerminalId = terminalId,
                RefNum = refrenceNumber
            };

            var jsonString = JsonConvert.SerializeObject(obj);

            var content = new StringContent(jsonString, Encoding.UTF8, "application/json");

            // Unlike in Token, the status is not checked here. A reply that is not JSON makes
            // JObject.Parse throw.
            var res = await client.PostAsync(BaseUrl + "/verifyTxnRandomSessionkey/ipg/VerifyTransaction", content);

            var responseContent = await res.Content.ReadAsStringAsync();

            var status = res.StatusCode.ToString();

            dynamic responseResult = JObject.Parse(responseContent);

            int resultCode = responseResult["ResultCode"];
            // The amount is checked only for non-negative codes. For example, ResultCode 0 with
            // OrginalAmount 50000 and amount 50000 returns 0, but amount 40000 returns -1. A
            // missing TransactionDetail also returns -1.
            if (resultCode >= 0 && (decimal?)((JObject)responseResult).SelectToken("TransactionDetail.OrginalAmount") != amount)
                return -1;

            return resultCode;
        }
    }
}
