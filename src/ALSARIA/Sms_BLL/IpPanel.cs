/*
 * Groups two clients for the same SMS panel, each built from an SmsConfig that holds the endpoint,
 * credentials and sender line. Url sends a text with a single GET request whose query string
 * carries every field, and returns the raw reply. RestFull posts JSON objects whose op field names
 * the operation, both for the balance and for sending. It expects a bracketed reply of two
 * elements and reads the second element as the number it reports.
 */
using ALSARIA.Entity;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Utility;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace ALSARIA.Sms_BLL
{
    public class IpPanel
    {
        public class Url : BLL
        {
            private SmsConfig config;

            public Url(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db) : base(currentUser)
            {
                this.config = config;
            }

            public async Task<string> GetSharj()
            {
                return "";
            }



            public async Task<OperationResult> SendMessage(string mobile, string body)
            {
                // Every value, including the password, is URL-encoded into the query string.
                // mobile goes in as a single value, so several numbers stay comma-joined in the to
                // field.
                var Uri = string.Format("{0}?op=send&from={1}&to={2}&text={3}&username={4}&password={5}", config.Url, WebUtility.UrlEncode(config.LineSender), WebUtility.UrlEncode(mobile), WebUtility.UrlEncode(body), WebUtility.UrlEncode(config.UserName), WebUtility.UrlEncode(config.Password));
                using var client = new HttpClient();
                var result = new OperationResult();
                try
                {
                    // GetStringAsync throws on a non-success HTTP status, so IsSuccess true means
                    // only that the server answered with success. The body is stored raw in Data
                    // without being parsed.
                    result.Data = await client.GetStringAsync(Uri);
                    result.IsSuccess = true;
                }
                catch (Exception ex)
                {
                    result.Data = "";
                    result.IsSuccess = false;
                    result.EnglishMessage = ex.Message;
                }
                return result;
            }
        }

        public class RestFull : BLL
        {
            private SmsConfig config;

            public RestFull(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db) : base(currentUser)
            {
                this.config = config;
            }

            public async Task<string> GetSharj()
            {
                // The reply to this operation is expected to have two elements, and the second one
                // is taken as the balance.
                var data = new { op = "gettokenandbalance", uname = config.UserName, pass = config.Password };
                string json = ALSARIA.Utility.Common.Serialize(data);
                HttpContent stringContent = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                using HttpClient client = new HttpClient();
                var serverResult = "";
                int balance;
                try
                {
                    // PostAsync does not throw on an HTTP error status, so an error reply is still
                    // parsed below. Only transport failures reach the catch, and they leave the
                    // text empty.
                    serverResult = (await client.PostAsync(config.Url, stringContent)).Content.ReadAsStringAsync().Result;
                }
                catch (Exception ex)
                {
                    serverResult = "";
                }

                // Replace removes brackets anywhere in the text, not just at the ends. An empty
                // reply splits into one piece and so yields -1.
                string[] Result = serverResult.Replace("[", "").Replace("]", "").Split(',');
                if (Result.Count() == 2)
                {
                    balance = (int)ALSARIA.Utility.Types.ToDouble(Result[1].Replace("\"", ""));
                }
                else
                {
                    balance = -1;
                }

                return balance.ToString("#,##0") + " تومان";
            }

            public async Task<OperationResult> SendMessage(string mobile, string body)
            {
                var result = new OperationResult();
                // The comma-separated numbers are trimmed and sent as the receiver array in the
                // JSON body, and msgidlist is sent empty.
                string[] strMobile = mobile.Split(',');
                for (int i = 0; i <= strMobile.Length - 1; i++)
                {
                    strMobile[i] = strMobile[i].ToString().Trim();
                }
                var data = new { op = "sendsimple", uname = config.UserName, pass = config.Password, message = body, sender = config.LineSender, receiver = strMobile, msgidlist = "" };
                string json = ALSARIA.Utility.Common.Serialize(data);
                HttpContent stringContent = new StringContent(json, System.Text.Encoding.UTF8, "application/json");
                using HttpClient client = new HttpClient();
                var ServerResult = "";
                try
                {
                    ServerResult = (await client.PostAsync(config.Url, stringContent)).Content.ReadAsStringAsync().Result;
                }
                catch (Exception ex)
                {
                    // A transport failure returns at once with IsSuccess false and the exception
                    // text, and nothing is parsed.
                    result.IsSuccess = false;
                    result.Data = null;
                    result.FarsiMessage = "پیامک ارسال نشد ";
                    result.EnglishMessage = ex.Message;
                    return result;
                }

                string[] Result = ServerResult.Replace("[", "").Replace("]", "").Split(',');
                // Only a two-element reply gives a numeric Data, read from its second element by
                // Types.ToInt. Any other shape, including an error body, stores -1.
                if (Result.Count() == 2)
                {
                    result.Data = ALSARIA.Utility.Types.ToInt(Result[1].Replace("\"", ""));
                }
                else
                {
                    result.Data = -1;
                }
                return result;
            }
        }
    }
}
