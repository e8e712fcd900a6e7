/*
 * Calls an SMS provider's HTTP API using the injected SmsConfig, either to read the account credit
 * or to send a group message or a pattern message. Each method builds its own HttpClient and
 * appends a fixed endpoint path to the config Url. It puts the config Password in the
 * Authorization header, posts JSON and parses the reply into a Limoo-named response type. The send
 * methods wrap the outcome in an OperationResult whose Data carries the provider's message id on
 * success. The methods share only the config and need no call order.
 */
using ALSARIA.Entity;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Utility;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using ALSARIA.SMS_BLL.Models;
using System.Text;

namespace ALSARIA.Sms_BLL
{
    public class ZibaSmsBll : BLL
    {
        /// <summary>
        /// Assigned only in the constructor, and read by every request for the base Url, the
        /// authorization value and the sender line.
        /// </summary>
        SmsConfig _config;
        public ZibaSmsBll(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db) : base(currentUser)
        {
            _config = config;
        }

        public async Task<string> GetSharj()
        {
            // Starts at -1 so that a failed call, an exception, or a reply without success or a
            // result all report -1.
            decimal shareDhBurseInString = -1;
            try
            {

                using var handler = new HttpClientHandler();
                using var httpClient = new HttpClient(handler);
                string url = _config.Url + @"/api/Payment/Balance/";

                httpClient.DefaultRequestHeaders.Add("Authorization", _config.Password);


                // The balance endpoint gets an empty JSON body, so only the Authorization header
                // identifies the account.
                StringContent content = new StringContent("", Encoding.UTF8, "application/json");
                var response = httpClient.PostAsync(url, content).Result;


                string responseJsonResult = await response.Content.ReadAsStringAsync();

                LimooSmsCharjInfo user = ALSARIA.Utility.Common.DeserializeObject<LimooSmsCharjInfo>(responseJsonResult);
                if (user != null && user.success && user.result != null)
                {
                    // Math.Round on a decimal rounds to a whole number with ties going to the even
                    // neighbour. For example, a credit of 1234.5 becomes 1234 and 1235.5 becomes
                    // 1236.
                    shareDhBurseInString = Math.Round(user.result.credit);
                }
            }
            catch (Exception ex)
            {
                // The inner exception text is appended with no separator. Callers can read the
                // failure cause here after the method returns -1.
                LastOperationResult.EnglishMessage = ex.Message + (ex.InnerException != null ? ex.InnerException.Message : string.Empty);
                shareDhBurseInString = -1;
            }
            return ALSARIA.Utility.Types.ToString(shareDhBurseInString,true) + "-" + "BLL.Enums.SmsCompanyServiceTypes.Limoosms";
        }

        /// <summary>
        /// Sends one body to one or more comma-separated numbers in a single request. timeSpan is
        /// passed through unchanged as sendDate.
        /// </summary>
        public async Task<OperationResult> SendMessage(string mobile, string body,long timeSpan)
        {
            // For example, " a, b" splits into two entries that are trimmed to "a" and "b". Empty
            // pieces, such as the one after a trailing comma, are kept.
            var numbers = mobile.Split(',');
            for (int i = 0; i <= numbers.Length - 1; i++)
            {
                numbers[i] = numbers[i].ToString().Trim();
            }

            try
            {
                using var handler = new HttpClientHandler();
                using var httpClient = new HttpClient(handler);
                // These property names become the JSON field names as written, so renaming them
                // changes what the provider receives. flash is always true.
                var request = new { body = body, originator = _config.LineSender, numbers = numbers, flash = true , sendDate = timeSpan };
                string url = _config.Url + @"/api/Message/SendgroupMessage/";
                httpClient.DefaultRequestHeaders.Add("Authorization", _config.Password);

                string json = JsonConvert.SerializeObject(request);
                StringContent content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = httpClient.PostAsync(url, content).Result;

                string responseJsonResult = await response.Content.ReadAsStringAsync();

                LimooSmsMessageInfoArray user = ALSARIA.Utility.Common.DeserializeObject<LimooSmsMessageInfoArray>(responseJsonResult);
                // IsSuccess is set only on the success branch, so every other return leaves it at
                // its default.
                if (user == null)
                {
                    return new OperationResult()
                    {
                        Data = null,
                        EnglishMessage = "Not Send",
                        FarsiMessage = "عدم ارسال پیامک"
                    };
                }
                else
                {
                    if (user.success)
                    {
                        // Only the first message id is returned as Data, even when several numbers
                        // were targeted.
                        decimal messageId = user.messageId[0];
                        return new OperationResult()
                        {
                            IsSuccess=true,
                            Data = messageId,
                            EnglishMessage = "Successful",
                            FarsiMessage = "ارسال موفق پیامک"
                        };
                    }
                    else
                    {
                        return new OperationResult()
                        {
                            Data = null,
                            EnglishMessage = "Not Send",
                            FarsiMessage = user.message
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a failed request or an unreadable reply, is turned into
                // a failure result here and is not rethrown.
                return new OperationResult()
                {
                    Data = null,
                    EnglishMessage = ex.Message,
                    FarsiMessage = "ارتباط با شرکت خدماتی امکان پذیر نمی باشد"
                };
            }
        }
        /// <summary>
        /// Sends to a single number, passing otpId as Id and the parameter values as the Pattern
        /// array in list order.
        /// </summary>
        public async Task<OperationResult> SendMessageByPattern(string mobile, List<string> lstOtpParam, int otpId)
        {
            try
            {
                using HttpClient httpClient = new HttpClient();
                // A null lstOtpParam makes ToArray throw, and the catch below turns that into a
                // failure result.
                var request = new { Id =otpId, Pattern =  lstOtpParam.ToArray(), Mobile = mobile };
                string url = _config.Url + @"/api/Message/SendPatternMessage/";
                httpClient.DefaultRequestHeaders.Add("Authorization", _config.Password);

                string json = JsonConvert.SerializeObject(request);
                StringContent content = new StringContent(json, Encoding.UTF8, "application/json");
                var response = httpClient.PostAsync(url, content).Result;

                string responseJsonResult = await response.Content.ReadAsStringAsync();

                // Unlike SendMessage, this reply is parsed as a single-message type, and its
                // messageId goes into Data without indexing.
                LimooSmsMessageInfo user = ALSARIA.Utility.Common.DeserializeObject<LimooSmsMessageInfo>(responseJsonResult);
                if (user == null)
                {
                    return new OperationResult()
                    {
                        Data = null,
                        EnglishMessage = "Not Send",
                        FarsiMessage = "عدم ارسال پیامک"
                    };
                }
                else
                {
                    if (user.success)
                    {
                        return new OperationResult()
                        {
                            IsSuccess=true,
                            Data = user.messageId,
                            EnglishMessage = "Successful",
                            FarsiMessage = "ارسال موفق پیامک"
                        };
                    }
                    else
                    {
                        return new OperationResult()
                        {
                            Data = null,
                            EnglishMessage = "Not Send",
                            FarsiMessage = user.message
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                return new OperationResult()
                {
                    Data = null,
                    EnglishMessage = ex.Message,
                    FarsiMessage = "ارتباط با شرکت خدماتی امکان پذیر نمی باشد"
                };
            }



        }



    }
}
