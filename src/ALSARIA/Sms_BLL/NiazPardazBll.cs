/*
 * Wraps an SMS provider that is reached through WebService. Wsdl.GetSharj and SendMessage call a
 * remote method by name, passing the credentials from SmsConfig. They then read the values the
 * call wrote back into its own argument array, through WebService.LstParameters. Url only stores
 * the config. Each call creates its own WebService, so the calls share nothing but the config and
 * _bookValue.
 */
using ALSARIA.Entity;
using ALSARIA.Sms_BLL;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Utility;
using System;

namespace ALSARIA.SMS_BLL
{
    /// <summary>
    /// سرویس اس ام اس شرکت نیاز پرداز
    /// </summary>
    public class NiazPardazBll
    {
        public class Url : BLL
        {
            private SmsConfig _config;

            public Url(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db)
                : base(currentUser)
            {
                _config = config;
            }
        }

        /// <summary>
        /// وب سرویس نیاز پرداز
        /// </summary>
        public class Wsdl : BLL
        {
            private SmsConfig _config;
            /// <summary>
            /// Starts at 120. GetBookByTitle hands out a reference to this field, so a caller
            /// writing through that reference changes the field itself.
            /// </summary>
            private decimal _bookValue = 120;

            public Wsdl(CurrentUserView currentUser, SmsConfig config, HesabdariDBDataContext db)
                : base(currentUser)
            {
                _config = config;
            }

            /// <summary>
            /// Sets the caller's variable to zero and returns a reference to that same variable,
            /// not to a copy.
            /// </summary>
            private ref decimal ResetValue(ref decimal value)
            {
                value = 0;
                return ref value;
            }

            public ref decimal GetBookByTitle()
            {
                return ref _bookValue;
            }

            /// <summary>
            /// متد نمایش اعتبار سرویس وب سرویس پیام
            /// </summary>
            public string GetSharj()
            {
                // Sent as the third argument. MethodInfo.Invoke writes ref and out results back
                // into the argument array that Execute keeps, so index 2 holds the credit after
                // the call.
                decimal creditLevel = 0;
                WebService service = new WebService(CurrentUser, _config.Url);
                var result = service.Execute("GetCredit", _config.UserName,
                    _config.Password, creditLevel, false);

                long ResultSaveBook = 0;
                object[] list = service.LstParameters;
                // If Execute invoked nothing, LstParameters is still null and the indexing throws.
                // That, or a value Convert cannot read as a long, gives -1, which is returned as
                // "-1" followed by the rial suffix.
                try
                {
                    ResultSaveBook = Convert.ToInt64(list[2]);
                }
                catch (Exception ex)
                {
                    ResultSaveBook = -1;
                }

                return ResultSaveBook.ToString() + " ریال";
            }

            /// <summary>
            /// متد ارسال پیام
            /// </summary>
            /// <param name="mobile"></param>
            /// <param name="body"></param>
            /// <returns></returns>
            public OperationResult SendMessage(string mobile, string body)
            {
                // Numbers come comma-separated and are trimmed, so "a, b" becomes "a" and "b". A
                // null mobile throws here.
                string[] sendMobile = mobile.Split(',');
                for (int i = 0; i <= sendMobile.Length - 1; i++)
                {
                    sendMobile[i] = sendMobile[i].ToString().Trim();
                }
                var IsSending = false;
                var IsSaveMessage = false;
                var messageId = new long[] { };
                string messageIdString = null;
                var number = 0;
                long ResultSaveBook = 0 ;
                bool isFlash = false;
                WebService service = new WebService(CurrentUser, _config.Url);
                // The argument order fixes the indices read below: 7 is the message id array and 9
                // the result code, both written back by the call. This call sits outside the try,
                // so a HiException from Execute reaches the caller.
                var res = service.Execute("SendGroupSmsByline", _config.UserName,
                    _config.Password, _config.LineSender, sendMobile, body,
                    IsSaveMessage, IsSending, messageId, messageIdString, number, isFlash);
                object[] list = service.LstParameters;

                try
                {
                    int resualt = ALSARIA.Utility.Types.ToInt(list[9]);
                    // Code 16 means the credit is used up. Code 1 puts the first returned id in
                    // Data. Any other code is reported as a send error.
                    switch (resualt)
                    {
                        case 16:
                            res.IsSuccess = false;
                            res.FarsiMessage = " اعتبار اتمام یافته ";
                            return res;

                        case 1:
                            long[] idI = (long[])list[7];
                             ResultSaveBook = ALSARIA.Utility.Types.ToLong(idI[0]);
                            res.FarsiMessage = "ثبت شد";
                            res.Data = ResultSaveBook;
                            break;

                        default:
                            res.IsSuccess = false;
                            res.FarsiMessage = " خطا در ارسال پیام ";
                            return res;
                    }

                }
                catch (Exception e)
                {
                    // A null array, a failed cast or an empty id array ends up here and marks res
                    // failed.
                    ResultSaveBook = -1;
                    res.IsSuccess = false;
                }   
                
                return res;
            }
        }
    }
}
