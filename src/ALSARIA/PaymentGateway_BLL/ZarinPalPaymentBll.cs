/*
 * Wraps ZarinPal's v4 payment REST endpoints. Send posts a payment request and Verify posts a
 * verification, each as a JSON body built from a string dictionary. Both use one static HttpClient
 * and an ApiUrl built from BaseUrl. Replies are cleaned, deserialized into a response model and
 * stamped with the HTTP status and the cleaned text.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.PaymentGateway_BLL.Models;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ALSARIA.PaymentGateway_BLL
{
    public class ZarinpalPaymentBll : BLL
    {
        /// <summary>
        /// Built once in the constructor, so BaseUrl must be set before an instance is created;
        /// later changes don't reach existing instances.
        /// </summary>
        string ApiUrl = "";
        /// <summary>
        /// Shared by all instances and calls so connections are reused rather than opened per
        /// request.
        /// </summary>
        private static readonly HttpClient SharedClient = new HttpClient();
        /// <summary>Address of the ZarinPal gateway; the host program sets it from its settings.</summary>
        public static string BaseUrl { get; set; } = "https://api.zarinpal.com";
        public ZarinpalPaymentBll(CurrentUserView currentUser) : base(currentUser)
        {
            ApiUrl = BaseUrl + "/pg/v4/payment/";
        }

        public async Task<ZarrinpalSendResponse> Send(long matId, OnlinePaymentParameter p, HesabdariDBDataContext db)
        {

            // Every value is sent as a JSON string because the dictionary is string-typed; for
            // example, a Price of 15000 is posted as "15000".
            var dict = new Dictionary<string, string>
            {
                {"merchant_id","YOUR_MERCHANT_ID"},
                {"order_id",matId.ToString()},
                {"amount",p.Price.ToString()},
                {"description",p.Description },
                {"callback_url",p.CallbackUrl },
            };
            HttpClient client = SharedClient;
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(dict);
            var data = new StringContent(json, Encoding.UTF8, "application/json");
            // A non-success HTTP status does not throw here; the body is still read and parsed,
            // and the status is passed back in the model.
            var result = await client.PostAsync(ApiUrl+"request.json", data);
            string responseString = await result.Content.ReadAsStringAsync();
            if (!string.IsNullOrEmpty(responseString))
            { 
                // Removes every backslash and renames every "codes" substring to "code" anywhere
                // in the body; for example, {"errors":{"codes":-9}} becomes
                // {"errors":{"code":-9}}.
                responseString = responseString.Replace(@"\", string.Empty).Replace(@"codes", @"code");
            }
            var resultModel= ALSARIA.Utility.Common.DeserializeObject<ZarrinpalSendResponse>(responseString);
            // Set after parsing, so these fields reflect the HTTP reply and overwrite any
            // same-named values from the body.
            resultModel.StatusCode = result.StatusCode;
            resultModel.response = responseString;
            return resultModel;
        }

        /// <summary>
        /// Follows the same post, cleaning and stamping steps as Send, but posts merchant, amount
        /// and authority to verify.json.
        /// </summary>
        public async Task<ZarrinpalVerifyResponse> Verify(string authority, int price, HesabdariDBDataContext db)
        {
            var dict = new Dictionary<string, string>
            {
                {"merchant_id","YOUR_MERCHANT_ID"},
                {"amount",price.ToString()},
                {"authority",authority},
            };
            HttpClient client = SharedClient;
            var json = Newtonsoft.Json.JsonConvert.SerializeObject(dict);
            var data = new StringContent(json, Encoding.UTF8, "application/json");
            var result = await client.PostAsync(ApiUrl+"verify.json", data);
            string responseString = await result.Content.ReadAsStringAsync();
            if (!string.IsNullOrEmpty(responseString))
            {
                responseString = responseString.Replace(@"\", string.Empty).Replace(@"codes", @"code");
            }
            var resultModel = ALSARIA.Utility.Common.DeserializeObject<ZarrinpalVerifyResponse>(responseString);
             resultModel.StatusCode = result.StatusCode;
            resultModel.response = responseString;
            return resultModel;
        }

    }
}
