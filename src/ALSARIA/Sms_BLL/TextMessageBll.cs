/*
 * Business logic for SMS records: it checks the user's permission, stores text messages through
 * TextMessageDal and then hands them to SmsManagerBll for sending. It also updates, deletes and
 * lists messages. Every public operation takes the caller's HesabdariDBDataContext and passes it
 * to each collaborator, so all of them work on the same context. Failed checks fill the res
 * message fields with Farsi and English text and throw HiException. Each Add path validates first,
 * then saves the records, and only then calls the sender.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Sms_BLL.Dal;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.SMS_BLL.Models;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ALSARIA.Sms_BLL
{
    public class TextMessageBll : BLL
    {
        /// <summary>
        /// Data access object created once per instance in the constructor; every method below
        /// delegates storage and queries to it.
        /// </summary>
        TextMessageDal Dal = null;
        public TextMessageBll(CurrentUserView currentUser) : base(currentUser)
        {
            Dal = new TextMessageDal();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return Dal.Exists(code, db);
        }
        public TextMessage GetByID(int id, HesabdariDBDataContext db)
        {
            return Dal.GetByID(id, db);
        }
        /// <summary>
        /// ثبت پیامک مشتری
        /// </summary>
        /// <param name="entity">مورد آگهی از نوع بازیابی رمز عبور باشد Dom_ID_Marja</param>
        public async Task<bool> Add(TextMessage entity, int tarikh, int saat, SmsSendType sendingType, string otpCode, List<string> lstOtpParam, HesabdariDBDataContext db)
        {
            bool res= await Add(entity, tarikh, saat, sendingType, otpCode, lstOtpParam, true, db);

            return res;
        }
        public async Task<bool> Add(TextMessage entity, int tarikh, int saat, SmsSendType sendingType, string otpCode, List<string> lstOtpParam, bool checkAuthentication, HesabdariDBDataContext db)
        {
            // Callers may pass false to skip the permission check, for example when the system
            // itself sends a message rather than a user.
            if (checkAuthentication)
            {
                //دسترسی کاربر
                AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
                if (!authenticationBll.UserAllowed(B_SMS.AmaliatSms_Sabt_Add, db))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotAdd;
                    res.EnglishMessage = AccessMessage.Err3;
                    throw new HiException(res);
                }
            }
            //فعال بودن سیستم تنظیمات پیام کوتاه متنی
            SystemActivationBll systemActivationBll = new SystemActivationBll(this.CurrentUser);
            // The activation check runs before any validation or storage, and its return value is
            // not used here.
            systemActivationBll.IsActiveSmsSystem(db);

            //اگر پیامک از نوع رمز یک بار مصرف باشد کد دستیابی آن باید ارائه شده باشد
            if (sendingType == SmsSendType.OTP && Types.ToInt(otpCode) <= 0)
            {
                res.FarsiMessage = AccessMessage.SmsOptCodeSpecificationRequired;
                res.EnglishMessage = AccessMessage.Err4;
                throw new HiException(res);
            }

            //تولید مرجع
            if (entity.Dom_ID_Marja <= 0)
            {
                entity.Dom_ID_Marja = -1;
            }

            // Registration date, time and user are stamped on the original entity before any
            // copies are made, so the copies inherit them.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
            entity.Kar_ID = this.CurrentUser.ID;

            #region  باید همه پیامک ها با مشخصات یکسان به تعداد شماره های درج شده ثبت شوند و ارسال برای هر پیامک به صورت مجزا به یک شماره خواهد بود

            //پیامک ها
            List<TextMessage> lstTextMessage = new List<TextMessage>();

            //لیست شماره های درج شده
            var lstReceiver = entity.Receiver.Split(',').ToList().Where(a => a.Trim().Length > 0).ToList();

            //همه پیامک ها با مشخصات یکسان اضافه شوند
            if (lstReceiver.Count == 1)
            {
                lstTextMessage.Add(entity);
            }
            else
            {
                //پیامک اولیه
                foreach (var r in lstReceiver)
                {
                    lstTextMessage.Add(new TextMessage()
                    {
                        Body = entity.Body,
                        Dom_ID_Marja = entity.Dom_ID_Marja,
                        Kar_ID = entity.Kar_ID,
                        Pro_ID_Sender = entity.Pro_ID_Sender,
                        Receiver = r,
                        Reference_ID = entity.Reference_ID,
                        TarikhSabt = entity.TarikhSabt,
                        SaatSabt = entity.SaatSabt
                    });
                }
            }
            #endregion

            //ثبت پیامک
            Dal.Add(lstTextMessage, db);

            //ارسال پیامک
            SmsManagerBll smsManagerBll = new SmsManagerBll(this.CurrentUser, entity.Pro_ID_Sender, db);

            // Sending uses the whole original Receiver string, not the per-number records. OTP
            // messages go through a pattern with lstOtpParam and the numeric code; other messages
            // use Body with the tarikh and saat arguments.
            if (sendingType == SmsSendType.OTP)
            {
                await smsManagerBll.SendMessageByPattern(entity.Receiver, lstOtpParam, Types.ToInt(otpCode));
            }
            else
            {
                await smsManagerBll.SendMessage(entity.Receiver, entity.Body, tarikh, saat);
            };




            res.FarsiMessage = FarsiMessages.SMSAdded;

            return true;
        }
        /// <summary>
        /// ثبت پیامک سیستم
        /// </summary>
        public async Task<bool> Add(TextMessage entity, int tarikh, int saat, List<string> lstRecievers, HesabdariDBDataContext db)
        {
            bool res= await Add(entity, tarikh, saat, lstRecievers, true, db);

            return res;
        }

        /// <summary>
        /// ثبت پیام کوتاه برای چند شماره
        /// </summary>
        /// <param name="lstRecievers">لیست شماره های گیرنده پیام</param>
        public async Task<bool> Add(TextMessage entity, int tarikh, int saat, List<string> lstRecievers, bool checkAuthentication, HesabdariDBDataContext db)
        {
            if (checkAuthentication)
            {
                //دسترسی کاربر
                AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
                if (!authenticationBll.UserAllowed(B_SMS.AmaliatSms_Sabt_Add, db))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotAdd;
                    res.EnglishMessage = AccessMessage.Err3;
                    throw new HiException(res);
                }
            }
            //فعال بودن سیستم تنظیمات پیام کوتاه متنی
            SystemActivationBll systemActivationBll = new SystemActivationBll(this.CurrentUser);
            systemActivationBll.IsActiveSmsSystem(db);

            // A null or empty list is rejected. Entries are not filtered for blanks on this path.
            if (lstRecievers == null || !lstRecievers.Any())
            {
                res.FarsiMessage = FarsiMessages.RecieverNumberRequired;
                throw new HiException(res);
            }

            // The sender id must resolve to a provider record. A provider whose Dom_ID_Detail
            // marks it as the internal SMS service is refused for this multi-receiver send.
            OtherProperty smsProvider= new SmsCompanyServiceBll(this.CurrentUser).GetByID(entity.Pro_ID_Sender, db);
            if (smsProvider==null)
            {
                 res.FarsiMessage =FarsiMessages.RecordNotValid;
                 res.EnglishMessage =AccessMessage.Err25;
                 throw new HiException(res);
            }
            if (smsProvider.Dom_ID_Detail==SmsProviderType.InernalSmsService)
            {
                res.FarsiMessage = AccessMessage.SmsCannotDefineSystemInernalProviderForMassSms;
               throw new HiException(res);
            }

            //ثبت پیامک داخلی
            List<TextMessage> lstInnerSms = new List<TextMessage>();
            // The same entity is changed for each receiver and then cloned, so each stored row
            // gets its own Receiver. After the loop, entity.Receiver holds the last number. Date
            // and time are read on each pass, so rows in a long list can differ in time.
            foreach (var receiver in lstRecievers)
            {

                entity.Receiver = receiver;

                //تولید مرجع
                if (entity.Dom_ID_Marja <= 0)
                {
                    entity.Dom_ID_Marja = -1;
                }

                entity.TarikhSabt = PersianNowDate.NowInt();
                entity.SaatSabt = (int)PersianNowDate.NowTimeInt();
                entity.Kar_ID = this.CurrentUser.ID;

                TextMessage smsInner=Clones.CloneNew<TextMessage>(entity);
                
                lstInnerSms.Add(smsInner);
            }
            //ثبت پیامک
            Dal.Add(lstInnerSms, db);


            // All numbers are sent in one SendMessage call as a comma-joined string; for ["a","b"]
            // this is "a,b".
            string recieversStr = string.Join(",", lstRecievers);
            SmsManagerBll smsManagerBll = new SmsManagerBll(this.CurrentUser, entity.Pro_ID_Sender, db);
            
                await smsManagerBll.SendMessage(recieversStr, entity.Body, tarikh, saat);

            res.FarsiMessage = FarsiMessages.SMSAdded;

            return true;
        }
        /// <summary>
        /// ویرایش
        /// </summary>
        public bool Update(TextMessage entity, HesabdariDBDataContext db)
        {
            //دسترسی کاربر
            AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(B_SMS.AmaliatSms_Sabt_Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                res.EnglishMessage = AccessMessage.Err3;
                throw new HiException(res);
            }

            //رکورد درخواستی
            if (!Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            Dal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;

            return true;
        }
        /// <summary>
        /// حذف تکی
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            //دسترسی کاربر
            AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(B_SMS.AmaliatSms_Sabt_Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                res.EnglishMessage = AccessMessage.Err3;
                throw new HiException(res);
            }

            //رکورد درخواستی
            if (!Dal.Exists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            Dal.Delete(code, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;
        }
        /// <summary>
        /// حذف دسته ای
        /// </summary>
        public bool Delete(int[] ids, HesabdariDBDataContext db)
        {
            //دسترسی کاربر
            AuthenticationBll authenticationBll = new AuthenticationBll(this.CurrentUser);
            if (!authenticationBll.UserAllowed(B_SMS.AmaliatSms_Sabt_Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                res.EnglishMessage = AccessMessage.Err3;
                throw new HiException(res);
            }

            Dal.Delete(ids, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;
        }


        public List<GirandePayam> GetPersonAndPhoneList(HesabdariDBDataContext db)
        {
            return Dal.GetPersonAndPhoneList(db);
        }
        public List<GirandePayam> GetPhonebookAndPhoneList(HesabdariDBDataContext db)
        {
            return Dal.GetPhonebookAndPhoneList(db);
        }

        /// <summary>
        /// (پیامک های دریافت شده و ارسال شده)
        /// لیست پیامک های سیستمی
        /// </summary>
        /// <param name="referenceType">نوع مرجع</param>
        /// <param name="referenceId">شماره مرجع</param>
        public List<TextMessageView> GetViewList(int sDate, int eDate, TextMessageReferenceType? referenceType, long referenceId, HesabdariDBDataContext db)
        {
            int referenceTypeInt = 0;
            if (referenceType != null)
            {
                referenceTypeInt = (int)(referenceType ?? TextMessageReferenceType.Customer);
            }

            return Dal.GetViewList(sDate, eDate, referenceTypeInt, referenceId, db);
        }


        /// <summary>
        /// لیست شماره تلفن های همراه - نام شخص - نام آشنا
        /// </summary>
        /// <param name="lstMobiles">لیست شماره های گیرنده</param>
        public List<ListWithMobileView> GetListWithMobiles(List<string> lstMobiles, HesabdariDBDataContext db)
        {
            if (lstMobiles == null)
            {
                lstMobiles = new List<string>();
            }
            //لیست شماره های پر شده
            lstMobiles = lstMobiles.Where(a => a != null && a.Trim().Length > 0).ToList();

            //اگر لیست تهی باشد
            if (!lstMobiles.Any())
            {
                return new List<ListWithMobileView>();
            }

            return Dal.GetListWithMobiles(lstMobiles, db);
        }

    }
}
