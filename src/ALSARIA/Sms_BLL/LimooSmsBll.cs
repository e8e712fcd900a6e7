/*
 * Reads the account credit from an SMS provider's HTTP API and sends text messages through it,
 * using the base URL, API key and sender line from the SmsConfig given to the constructor. Each
 * call creates its own HttpClient, adds an apiKey header, posts JSON and parses the reply with
 * Common.DeserializeObject. GetSharj returns a formatted string in which -1 marks any failure.
 * SendMessage wraps every outcome, including exceptions, in an OperationResult instead of
 * throwing.
 */
using ALSARIA.Entity;
using ALSARIA.SMS_BLL.Models;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Utility;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace ALSARIA.Sms_BLL
{
    public class LimooSmsBll : BLL
    {

        SmsConfig _config;
        public LimooSmsBll(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db) : base(currentUser)
        {
            _config = config;
        }

        public async Task<string> GetSharj()
        {
            // -1 survives when the request throws, the reply is not a success or it has no result,
            // so the caller gets a formatted -1 instead of an exception.
            decimal sharj = -1;
            try
            {
                using var client = new HttpClient();
                var url = _config.Url + "/credit";
                // The API key is read from the config's Password field and sent as a header named
                // apiKey.
                client.DefaultRequestHeaders.Add("apiKey", _config.Password);
                // The credit request carries an empty JSON body.
                var content = new StringContent("", Encoding.UTF8, "application/json");
                var response = client.PostAsync(url, content).Result;
                var responseString = await response.Content.ReadAsStringAsync();
                var info = ALSARIA.Utility.Common.DeserializeObject<LimooSmsCharjInfo>(responseString);
                // Math.Round gives a whole number, and by default a midpoint goes to the even
                // neighbour, so 1234.5 becomes 1234.
                if (info != null && info.success && info.result != null)
                    sharj = Math.Round(info.result.credit);
            }
            catch (Exception e)
            {
                sharj = -1;
            }
            // The number is formatted by Types.ToString and then gets a fixed currency suffix.
            return Types.ToString(sharj, true) + " ریال";
        }

        /// <summary>
        /// mobile is a comma-separated list, for example "0912, 0935 " becomes ["0912","0935"].
        /// Empty entries such as "a,,b" are kept as empty recipients. A null mobile throws here,
        /// outside the try, so the exception reaches the caller.
        /// </summary>
        public async Task<OperationResult> SendMessage(string mobile, string body, long timeSpan)
        {
            string[] split = mobile.Split(',');
            for (int i = 0; i <= split.Length - 1; i++)
            {
                split[i] = split[i].ToString().Trim();
            }
            try
            {
                using var client = new HttpClient();
                // The anonymous object serializes to JSON with the keys line, text, to, isFlash
                // and sendDate. isFlash is always true, and timeSpan is passed unchanged as
                // sendDate.
                var param = new
                {
                    line = _config.LineSender,
                    text = body,
                    to = split,
                    isFlash = true,
                    sendDate = timeSpan
                };
                var url = _config.Url + "/sendPattern";
                client.DefaultRequestHeaders.Add("apiKey", _config.Password);
                string json = Newtonsoft.Json.JsonConvert.SerializeObject(param);
                var content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = client.PostAsync(url, content).Result;
                var responseString = await response.Content.ReadAsStringAsync();
                var info = ALSARIA.Utility.Common.DeserializeObject<LimooSmsMessageInfoArray>(responseString);
                // A null parse result gives a failed result with a generic server message and
                // IsSuccess left at its default.
                if (info == null)
                {
                    return new OperationResult()
                    {
                        Data = null,
                        EnglishMessage = "Server Error",
                        FarsiMessage = "خطای سرور ارائه کننده خدمات پیامک"
                    };
                }
                else
                {
                    if (info.success)
                    {
                        // Only the first message ID is returned, even for several recipients. An
                        // empty messageId array throws, and the catch below handles it.
                        var res = Convert.ToDecimal(info.messageId[0]);
                        return new OperationResult()
                        {
                            IsSuccess = true,
                            Data = res,
                            EnglishMessage = "SMS send successfully",
                            FarsiMessage = "پیام ارسال شد"
                        };
                    }
                    else
                    {
                        // The provider's own error text is passed through as FarsiMessage.
                        return new OperationResult()
                        {
                            Data = null,
                            EnglishMessage = "Server Error",
                            FarsiMessage = info.message
                        };
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception, including HTTP, parsing and conversion errors, becomes a failed
                // result with the exception text as EnglishMessage.
                return new OperationResult()
                {
                    Data = null,
                    EnglishMessage = e.Message,
                    FarsiMessage = "ارسال پیامک انجام نشد"
                };
            }

        }

    }
}
