/*
 * Talks to an SMS panel in one of two ways, chosen by the caller. Url builds HTTP GET query
 * strings and reads the plain-text reply; Wsdl calls named remote methods through WebService. Both
 * take the endpoint, line, user name and password from SmsConfig. Url passes each reply to
 * CheckError, which turns the codes 1 to 8 into a thrown HiException carrying the inherited res.
 * Wsdl returns WebService's OperationResult unchanged, except in GetSharj, which extracts the
 * credit from it.
 */
using ALSARIA.Entity;
using ALSARIA.Enums.Interfaces;
using ALSARIA.Sms_BLL;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Utility;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json;
using System.Threading.Tasks;

namespace ALSARIA.SMS_BLL
{
    /// <summary>
    /// سرویس اس ام اس شرکت رضا تک
    /// </summary>
    public class ToobaBll
    {
        /// <summary>
        /// وب سرویس طوبا
        /// </summary>
        public class Url : BLL
        {
            private SmsConfig _config;

            public Url(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db)
                : base(currentUser)
            {
                _config = config;
            }

            /// <summary>
            /// متد نمایش اعتبار سرویس وب سرویس پیام
            /// </summary>

            public async Task<string> GetSharj()
            {
                // sub_system takes LineSender, followed by the user name and password. The reply
                // body is read as the credit number.
                var url = string.Format("{0}/authentication/credit?sub_system={1}&username={2}&password={3}", _config.Url, _config.LineSender, _config.UserName, _config.Password);

                using HttpClient client = new HttpClient();

                long ResultSaveBook = 0;
                try

                {
                    // Any exception from the request or from the conversion leaves the result at
                    // -1.
                    string response = await client.GetStringAsync(url);

                    string stResult = response;
                    ResultSaveBook = ALSARIA.Utility.Types.ToLong(stResult);
                }
                catch (Exception ex)
                {
                    ResultSaveBook = -1;
                }
                // A reply of 1 to 8 is treated as an error code and throws; -1 passes through
                // unchanged. Otherwise N0 groups the digits, so 1500000 becomes 1,500,000 (using
                // the current culture's separator), followed by the rial suffix.
                CheckError(ResultSaveBook.ToString());

                return ResultSaveBook.ToString("N0") + " ریال";
            }

            /// <summary>
            /// متد ارسال پیام
            /// </summary>
            /// <param name="mobile"></param>
            /// <param name="body"></param>
            /// <returns></returns>
            /// 
            public async Task<OperationResult> SendMessage(string mobile, string body)
            {

                // Here _config.Url is the send endpoint itself. Only the body is escaped, and a
                // null body is sent as empty. The "?&" leaves an empty pair before sub_system.
                var url = string.Format("{0}?&sub_system={1}&receiver={2}&username={3}&password={4}&body={5}", _config.Url, _config.LineSender, mobile, _config.UserName, _config.Password, Uri.EscapeDataString(body ?? ""));

                using HttpClient client = new HttpClient();
                OperationResult res = new OperationResult();

                try

                {
                    // The raw reply is kept as the message id; it may instead be an error code for
                    // CheckError.
                    string messageId = await client.GetStringAsync(url);

                    res.Data = messageId;
                    res.IsSuccess = true;
                }
                catch (Exception ex)
                {
                    // On failure Data becomes empty, so the ToString call below does not throw,
                    // and the exception text goes to EnglishMessage.
                    res.Data = "";
                    res.IsSuccess = false;
                    res.EnglishMessage = ex.Message;
                }
                // CheckError fills and throws the inherited res, not this local one, so a
                // HiException raised by a code reply carries only the panel message. Any other
                // reply returns the local res.
                CheckError(res.Data.ToString());

                return res;
            }

            /// <summary>
            /// Codes 1 to 8 each set a Persian message on the inherited res, mark it failed and
            /// throw HiException with it. Any value that converts to something else returns
            /// normally.
            /// </summary>
            public void CheckError(string t)
            {
                switch (ALSARIA.Utility.Types.ToInt(t))
                {
                    case 1:
                        res.FarsiMessage = " ارسال متن خالی ";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    case 2:
                        res.FarsiMessage = " شماره دریافت کننده ندارید ";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    case 3:
                        res.FarsiMessage = "شماره دریافت کننده نامعتبر است";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    case 4:
                        res.FarsiMessage = "نام سامانه (sub_system) خالی است";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    case 5:
                        res.FarsiMessage = "username/password  اشتباه است";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    case 6:
                        res.FarsiMessage = "کاربر محدود شده است";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    case 7:
                        res.FarsiMessage = "نام سامانه (sub_system) اشتباه است";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    case 8:
                        res.FarsiMessage = "خطایی در سمت پنل رخ داده است";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    default:
                        break;
                }

            }
        }

        public class Wsdl : BLL
        {
            private SmsConfig _config;

            public Wsdl(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db)
                : base(currentUser)
            {
                _config = config;
            }

            /// <summary>
            /// متد نمایش اعتبار سرویس وب سرویس پیام
            /// </summary>

            public string GetSharj()
            {
                // Execute sits outside the try, so its HiException propagates. The returned data
                // is serialized to JSON and read as an array whose first object holds "credit"; a
                // failure anywhere in that chain gives -1.
                WebService service = new WebService(CurrentUser, _config.Url);
                var result = service.Execute("AccountCredit", _config.UserName,
                    _config.Password);
                long ResultSaveBook = 0;
                try
                {
                    string stResult = ALSARIA.Utility.Common.Serialize(result.Data);

                    var resultArray = JArray.Parse(stResult);

                    var resultObject = JObject.Parse(resultArray[0].ToString());

                    ResultSaveBook = ALSARIA.Utility.Types.ToLong(resultObject["credit"].ToString());
                }
                catch (Exception ex)
                {
                    ResultSaveBook = -1;
                }
                return ResultSaveBook.ToString("N0") + " ریال";
            }

            /// <summary>
            /// متد ارسال پیام
            /// </summary>
            /// <param name="mobile"></param>
            /// <param name="body"></param>
            /// <returns></returns>
            public OperationResult SendMessage(string mobile, string body)
            {
                // Numbers are split on commas and trimmed, as in NiazPardazBll.
                string[] sendMobile = mobile.Split(',');
                for (int i = 0; i <= sendMobile.Length - 1; i++)
                {
                    sendMobile[i] = sendMobile[i].ToString().Trim();
                }

                WebService service = new WebService(CurrentUser, _config.Url);

                // The sender line and the body are each sent as one-element arrays next to the
                // number list. An empty array and an empty string fill the last two arguments, and
                // the result is returned as it comes back.
                var res = service.Execute("SendGroupSms", _config.UserName,
                    _config.Password, new string[] { _config.LineSender },
                    sendMobile, new string[] { body }, new string[] { }, "");
                return res;
            }

            public OperationResult GetSmsStatus(string Ids)
            {
                // The ids must be comma-separated integers. An empty or non-numeric entry, such as
                // the gap in "12,,13", makes int.Parse throw FormatException before any call is
                // made.
                string[] ids = Ids.Split(',');

                int[] messageId = new int[ids.Length];

                for (int i = 0; i <= ids.Length - 1; i++)
                {
                    messageId[i] = int.Parse(ids[i].ToString().Trim());
                }

                WebService service = new WebService(CurrentUser, _config.Url);
                var res = service.Execute("SmsGetStatus", _config.UserName,
                    _config.Password, messageId);

                return res;
            }

            public OperationResult GetSmsReceived()
            {
                // Fetches incoming messages using only the credentials; the result is returned
                // unchanged.
                WebService service = new WebService(CurrentUser, _config.Url);

                var res = service.Execute("GetSmsReceived", _config.UserName,
                    _config.Password);

                return res;
            }
        }
    }
}
