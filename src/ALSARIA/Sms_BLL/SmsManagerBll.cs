/*
 * Reads one SMS provider's settings from the database into an SmsConfig when the object is built,
 * then sends balance reads, plain sends and pattern sends to the client class that matches the
 * configured company type. Each public method builds a fresh provider object from the shared
 * config, data context and current user, so no provider object survives between calls. For an
 * unmatched type, GetSharj returns an empty string and SendMessage returns null, while
 * SendMessageByPattern throws for every type except Ziba. The inherited res result is overwritten
 * by provider results in GetSharj and is reused to carry error messages elsewhere.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using System.Threading.Tasks;
using ALSARIA.Utility;
using ALSARIA.Sms_BLL.Models;
using static ALSARIA.SMS_BLL.ToobaBll;

namespace ALSARIA.Sms_BLL
{
    public class SmsManagerBll : BLL
    {
        /// <summary>
        /// The caller's data context, handed unchanged to every provider object; this class never
        /// creates or disposes it.
        /// </summary>
        HesabdariDBDataContext _db;
        /// <summary>
        /// Built once in the constructor and read by every method to choose the provider; nothing
        /// here reassigns it afterwards.
        /// </summary>
        private SmsConfig _smsConfig;
        public SmsManagerBll(CurrentUserView currentUser,
            int proIdService, HesabdariDBDataContext db) : base(currentUser)
        {
            // The provider row is looked up through the db argument before _db is stored. A
            // missing row stops construction with a HiException carrying both messages, so no
            // instance exists without a config.
            var tmpSmscompany = new SmsCompanyServiceBll(CurrentUser).GetByID(proIdService, db);
            if (tmpSmscompany == null)
            {
                res.FarsiMessage = "شرکت‌ ارائه‌ دهنده خدمات پیامکی ثبت نشده است. لطفا در قسمت فهرست کاربران مگزینه‌  تنظیمات پیامکی را نتخاب و مزار کاربر،‌ شرکت پیامکی را انتخاب نمایید";
                res.EnglishMessage = "Sms Service is not registered";
                throw new HiException(res);
            }
            // The row's generic columns hold the credentials: Name becomes the user name, Value
            // the password, SystemTitle the sender line and Description the URL. A null
            // Dom_ID_Detail becomes 0 before the enum cast.
            _smsConfig = new SmsConfig()
            {
                ID = proIdService
                ,
                Dom_ID_CompanyType = (Enums.SmsCompanyServiceTypes)tmpSmscompany.Dom_ID_Detail.GetValueOrDefault()
                ,
                UserName = tmpSmscompany.Name
                ,
                Password = tmpSmscompany.Value
                ,
                LineSender = tmpSmscompany.SystemTitle
                ,
                Url = tmpSmscompany.Description
            };
            _db = db;
        }

        public async Task<String> GetSharj()//متد خواندن موجودی کیف پول سامانه
        {
            String sharj = "";
            // Url here is the nested type brought in by the using static import of ToobaBll.
            if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.toobaCompanyType)
            {
                Url toobaObj = new Url(CurrentUser, this._smsConfig, _db);
                // res is set from the provider's LastOperationResult right after construction and
                // before GetSharj is awaited; every branch below keeps this order.
                res = toobaObj.LastOperationResult;

                sharj = await toobaObj.GetSharj();
                return sharj;
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.NiazPardazCompanyType)
            {
                // The NiazPardaz and Faraz clients return the string directly, so their branches
                // call GetSharj without await.
                SMS_BLL.NiazPardazBll.Wsdl wsdlObj = new SMS_BLL.NiazPardazBll.Wsdl(CurrentUser, _smsConfig, _db);
                res = wsdlObj.LastOperationResult;
                sharj = wsdlObj.GetSharj();
                return sharj;
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.FarazCompanyType)
            {
                FarazBll farazBllObj = new FarazBll(CurrentUser, _smsConfig, _db);
                res = farazBllObj.LastOperationResult;
                sharj = farazBllObj.GetSharj();
                return sharj;
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.FarazRestCompanyType)
            {
                IpPanel.RestFull restObj = new IpPanel.RestFull(CurrentUser, _smsConfig, _db);
                res = restObj.LastOperationResult;
                sharj = await restObj.GetSharj();
                return sharj;
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.LimooSmsCompanyType)
            {
                LimooSmsBll limooObj = new LimooSmsBll(CurrentUser, _smsConfig, _db);
                res = limooObj.LastOperationResult;
                sharj = await limooObj.GetSharj();
                return sharj;
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.ZibaType)
            {
                ZibaSmsBll zibaObj = new ZibaSmsBll(CurrentUser, _smsConfig, _db);
                res = zibaObj.LastOperationResult;
                sharj = await zibaObj.GetSharj();
                return sharj;
            }
            // Reached only when the company type matches none of the six branches; callers get an
            // empty string, not an exception.
            return sharj;
        }

        /// <summary>
        /// این متد برای تبدیل تاریخ به فرمت اپی است
        /// </summary>
        long GetUnixDateconvert(DateTime dateConvert)
        {
            // Returns the seconds since the Unix epoch minus a fixed 12600. DateTime subtraction
            // ignores Kind, so the input's clock value is used as is: 1970-01-02 00:00 gives 86400
            // - 12600 = 73800. The cast to long drops any fractional second.
            DateTime origin = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return (long)(dateConvert - origin).TotalSeconds - 12600;
        }

        /// <summary>
        /// for Send message
        /// </summary>
        public async Task<OperationResult> SendMessage(string strMobile, string body, int tarikh, int saat)
        {
            // Zero means no scheduled time. A positive tarikh is turned, together with saat, into
            // a Gregorian DateTime through PersianNowDate and then into seconds. Only the Limoo
            // and Ziba branches pass time on; the other providers receive only the mobile and the
            // body.
            long time = 0;
            if (tarikh > 0)
            {
                DateTime dt = PersianNowDate.CastToGregorianDate(tarikh, saat);
                time = GetUnixDateconvert(dt);
            }
            if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.toobaCompanyType)
            {
                Url toobaObj = new Url(CurrentUser, this._smsConfig, _db);
                return await toobaObj.SendMessage(strMobile, body);
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.NiazPardazCompanyType)
            {
                SMS_BLL.NiazPardazBll.Wsdl wsdlObj = new SMS_BLL.NiazPardazBll.Wsdl(CurrentUser, _smsConfig, _db);
                return wsdlObj.SendMessage(strMobile, body);
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.FarazCompanyType)
            {
                FarazBll farazBllObj = new FarazBll(CurrentUser, _smsConfig, _db);
                return farazBllObj.SendMessage(strMobile, body);
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.FarazRestCompanyType)
            {
                IpPanel.RestFull restfullObj = new IpPanel.RestFull(CurrentUser, _smsConfig, _db);
                return await restfullObj.SendMessage(strMobile, body);
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.LimooSmsCompanyType)
            {
                LimooSmsBll limooObj = new LimooSmsBll(CurrentUser, _smsConfig, _db);
                return await limooObj.SendMessage(strMobile, body, time);
            }
            else if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.ZibaType)
            {
                ZibaSmsBll zibaObj = new ZibaSmsBll(CurrentUser, _smsConfig, _db);
                return await zibaObj.SendMessage(strMobile, body, time);
            }
            // An unmatched company type yields null rather than an exception, so callers must
            // check for null.
            return null;

        }
        /// <summary>
        /// for Send message By Pattern 
        /// </summary>
        public async Task<OperationResult> SendMessageByPattern(string strMobile, List<String> lstOtpParam, int otpId)
        {
            // A null parameter list is replaced with an empty one, so the Ziba client never
            // receives null.
            if (lstOtpParam == null)
                lstOtpParam = new List<string>();

            // These four provider types reject pattern sends by throwing with res. Limoo, which is
            // not checked here, falls through to the final else and throws as well.
            if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.toobaCompanyType)
            {
                res.FarsiMessage = "ارسال پیامک با الگو برای این ارائه دهنده پیامکی پشتیبانی نمی‌شود.";
                throw new HiException(res);
            }
            if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.NiazPardazCompanyType)
            {
                res.FarsiMessage = "ارسال پیامک با الگو برای این ارائه دهنده پیامکی پشتیبانی نمی‌شود.";
                throw new HiException(res);
            }
            if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.FarazCompanyType)
            {
                res.FarsiMessage = "ارسال پیامک با الگو برای این ارائه دهنده پیامکی پشتیبانی نمی‌شود.";
                throw new HiException(res);
            }
            if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.FarazRestCompanyType)
            {
                res.FarsiMessage = "ارسال پیامک با الگو برای این ارائه دهنده پیامکی پشتیبانی نمی‌شود.";
                throw new HiException(res);
            }
            if (_smsConfig.Dom_ID_CompanyType == Enums.SmsCompanyServiceTypes.ZibaType)
            {
                ZibaSmsBll zibaObj = new ZibaSmsBll(CurrentUser, _smsConfig, _db);
                OperationResult mainOperationResult = new OperationResult();
                // An entry is kept only if it is non-blank after trimming, but it is stored
                // untrimmed: "a, , b" yields "a" and " b".
                List<string> LstMobile =
                            strMobile.Split(',').Where(a => a.Trim().Length > 0).ToList();
                if (LstMobile.Count > 0)
                {
                    // Numbers are sent one at a time. The first null or failed result throws, so
                    // any later numbers are not sent.
                    foreach (var equeryM in LstMobile)
                    {
                        var tmpOpr = await zibaObj.SendMessageByPattern(equeryM, lstOtpParam, otpId);
                        mainOperationResult = tmpOpr;
                        if (mainOperationResult == null)
                        {
                            base.res.IsSuccess = false;
                            base.res.FarsiMessage = "خطا در ارتباط و تعیین ارائه دهنده پیامکی";
                            throw new HiException(base.res);
                        }
                        if (!mainOperationResult.IsSuccess)
                            throw new HiException(mainOperationResult);
                    }
                }
                else
                {
                    // When the split leaves nothing, for example an empty or all-comma string, the
                    // raw strMobile is still passed once to the Ziba client.
                    OperationResult opr = await zibaObj.SendMessageByPattern(strMobile, lstOtpParam, otpId);
                    mainOperationResult = opr;
                    if (mainOperationResult == null)
                    {
                        base.res.IsSuccess = false;
                        base.res.FarsiMessage = "خطا در ارتباط و تعیین ارائه دهنده پیامکی";
                        throw new HiException(base.res);
                    }
                    if (!mainOperationResult.IsSuccess)
                        throw new HiException(mainOperationResult);
                }
                // On success this is the result for the last number sent; the results for earlier
                // numbers are discarded.
                return mainOperationResult;
            }
            else
            {
                res.FarsiMessage = "جهت ارائه دهنده های پیامکی شما این متود ارائه نشده است.";
                throw new HiException(res);

            }
        }
    }
}
