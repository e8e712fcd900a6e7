/*
 * Business rules for online invoice rows, placed in front of OnlineInvoiceDal, which does all the
 * data access. Add and Update run the same steps in order: a payment-gateway activation check
 * (skipped in develop mode), CheckFormFields, then an ID existence check. Add also creates a
 * Matter record and links it to the invoice before the row is written. Delete refuses paid
 * invoices and removes the invoice's parameter rows before the invoice itself. Failures write
 * their messages into the inherited res object and throw a HiException that carries it; the caller
 * supplies the data context, and GetListView takes an open SqlConnection instead.
 */
using Dapper;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.PaymentGateway_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement.DAL;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;

namespace ALSARIA.PaymentGateway_BLL
{
    /// <summary>
    /// This class has all the necessary functionality to Create / Read / Update / Delete records in the OnlineInvoice table.
    /// </summary>
    public class OnlineInvoiceBll : BLL
    {
        /// <summary>
        /// Created once in the constructor; every read and write in this class goes through this
        /// instance.
        /// </summary>
        OnlineInvoiceDal dal;
        public OnlineInvoiceBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new OnlineInvoiceDal();
        }
        public List<EntityView.IntializeGrid> Init()
        {
            var res = new List<EntityView.IntializeGrid>();
            foreach (var item in res)
            {
                item.Width = 100;
            }
            return res;
        }

        /// <summary>
        /// این متد برای افزودن رکورد به جدول  
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Add(OnlineInvoice entity, HesabdariDBDataContext db)
        {
            // The return value of the activation call is not used here, so it can stop Add only by
            // throwing.
            if (!CurrentUser.Current.IsDevelopMode)
                new SystemActivationBll(CurrentUser).IsActivePaymentGateway(db);

            // CheckFormFields throws for most rules but returns false for some row-type rules; a
            // false result is turned into a throw here, with the message that CheckFormFields has
            // already put in res.
            if (!CheckFormFields(entity, false, db))
                throw new HiException(res);
            // An invoice whose ID is already stored is rejected as a duplicate.
            if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            var msgBll = new MatterBll(CurrentUser);

            // The Matter record is created first so that the invoice carries its Mat_ID when
            // dal.Add writes the row; both calls use the same db context.
            entity.Mat_ID = msgBll.Add(CurrentUser.Current.FC_ID, CurrentUser.Current.Pro_ID_VahedMali, MatterType.MIS_ReceiveOrderOnline, db).ID;
            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.HesabTafsiliAfzoodeShod;
            return true;
        }
        /// <summary>
        /// این متد برای ویرایش  رکوردهای جدول  می باشد
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Update(OnlineInvoice entity, HesabdariDBDataContext db)
        {
            if (!CurrentUser.Current.IsDevelopMode)
                new SystemActivationBll(CurrentUser).IsActivePaymentGateway(db);

            // Update passes foredit = true. The uniqueness checks inside CheckFormFields exclude
            // model.ID, so the invoice being edited does not clash with its own stored row.
            if (!CheckFormFields(entity, true, db))
                throw new HiException(res);
            // Unlike Add, Update requires that the row already exists.
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        /// <summary>
        /// این متد برای ویرایش  رکوردهای جدول  می باشد
        /// </summary>
        /// <param name="id"></param>
        /// <param name="domId"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool UpdateStatus(int id, OnlineInvoiceOperationType domId, HesabdariDBDataContext db)
        {
            // The enum is cast to its int value and passed straight to the DAL, with no validation
            // and no message set; the result is the DAL's own bool.
            return dal.UpdateStatus(id, (int)domId, db);
        }

        /// <summary>
        /// این متد برای حذف  رکورد  از جدول با استفاده از شماره یک  رکورد انجام می شود
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Deletion runs in this order: existence check, load, paid-status check, removal of
            // parameter rows, and finally removal of the invoice row.
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            OnlineInvoice byID = GetByID(id, db);
            // An invoice whose status is Paied cannot be deleted; the message is set and the call
            // throws.
            if (byID.Dom_ID_Status == (int)OnlineInvoiceOperationStatusType.Paied)
            {
                res.FarsiMessage = "این صورتحساب قبلا پرداخت شده است، لذا امکان ویرایش و حذف آن وجود ندارد";
                throw new HiException(res);
            }
            var onlineInvoiceBll = new OnlineInvoiceParameterBll(CurrentUser);
            // Parameter rows are removed by OI_ID before the invoice row, so no parameter row is
            // left pointing at a removed invoice ID.
            onlineInvoiceBll.DeleteByOI_ID(id, db);

            dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// تابع فوق دسترسی به دیتابیس برای بازیابی اطلاعات مربوط به فاکتور آنلاین
        /// </summary>

        public OnlineInvoice GetByMat_ID(long matId, HesabdariDBDataContext db)
        {
            return dal.GetByMat_ID(matId, db);
        }
        public OnlineInvoice GetByID(long id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }
        public OnlineInvoice GetByBar_ID(int barId, HesabdariDBDataContext db)
        {
            return dal.GetByBar_ID(barId, db);
        }
        public OnlineInvoice GetBySerial(string serial, HesabdariDBDataContext db)
        {
            // A null or empty serial returns null without querying the database.
            if (string.IsNullOrEmpty(serial))
                return null;

            return dal.GetBySerial(serial, db);
        }

        /// <summary>
        /// این متد برای چک مربوط به فیلدها  می باشد
        /// </summary>
        /// <returns></returns>
        public bool CheckFormFields(OnlineInvoice model, bool foredit, HesabdariDBDataContext db)
        {
            // Some rules throw, while others set a message and return false. Add and Update throw
            // when the result is false, so the save does not happen.
            if (model == null)
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                res.EnglishMessage = FarsiMessages.NoDataIsNull;
                throw new HiException(res);
            }

            // Both the row type and the action must be positive; zero or a negative value throws
            // before any row-type rule runs.
            if (model.Dom_ID_RowType <= 0)
            {
                res.FarsiMessage = "نوع ردیف صورتحساب مشخص نشده است";
                res.EnglishMessage = "Row Type has not been specified.";
                throw new HiException(res);
            }
            if (model.Dom_ID_Action <= 0)
            {
                res.FarsiMessage = "موضوعات صورتحساب مشخص نشده است";
                res.EnglishMessage = "Factor doesn't have matter(s)!";
                throw new HiException(res);
            }

            // Each row type has its own required field. Bargeh needs a positive Bar_ID that no
            // other invoice uses; MoshtariDarjAvalye needs non-blank JsonItems;
            // DelkhahMablaghDasty needs a positive Price.
            if (model.Dom_ID_RowType == (int)OnlineInvoiceRowType.Bargeh)
            {
                if (!(model.Bar_ID > 0))
                {
                    res.FarsiMessage = "شماره بارگیری صورتحساب مشخص نشده است";
                    res.EnglishMessage = "Sending order ID is not specified!";
                    throw new HiException(res);
                }
                // model.ID is passed as the row to exclude, so on edit the invoice does not match
                // itself. On add, ID is the new value.
                if (dal.ThisBargehHasOnlineInvoice((int)model.Bar_ID, model.ID, db))
                {
                    res.FarsiMessage = "برای این بارگیری از قبل یک صورتحساب آنلاین تعریف شده است";
                    res.EnglishMessage = "this sending order has been exist for an online invoice";
                    throw new HiException(res);
                }
            }
            else if ((model.Dom_ID_RowType == (int)OnlineInvoiceRowType.MoshtariDarjAvalye))
            {
                // Null, empty or whitespace-only JsonItems returns false rather than throwing; Add
                // and Update then throw with this message.
                if (ALSARIA.Utility.Types.IsNull(model.JsonItems) || model.JsonItems.Trim().Length == 0)
                {
                    res.FarsiMessage = "موضوعات صورتحساب در قالب جیسون مشخص نشده است";
                    res.EnglishMessage = "Factor's matters not specified";
                    return false;
                }
            }
            else if ((model.Dom_ID_RowType == (int)OnlineInvoiceRowType.DelkhahMablaghDasty))
            {
                // A Price of zero, a negative Price or a null Price (if nullable) fails the "> 0"
                // test and returns false.
                if (!(model.Price > 0))
                {
                    res.FarsiMessage = "مبلغ صورتحساب مشخص نشده است";
                    res.EnglishMessage = "Factor's price not specified.";
                    return false;
                }
            }
            else
            {
                // Any row type other than the three handled above returns false with this message.
                res.FarsiMessage = "توضیحات فاکتور مورد تایید نسیت";
                return false;
            }

            // When SMS sending is on, both an SMS line (Pro_ID_SmsLine > 0) and a non-blank mobile
            // number are required.
            if (model.Dom_ID_SendSms == (int)SendSmsStatus.Has)
            {
                if (!(model.Pro_ID_SmsLine > 0))
                {
                    res.FarsiMessage = ConstMessageFa.FoolderTanzimatRadifehaNadarad;
                    throw new HiException(res);
                }
                if (string.IsNullOrWhiteSpace(model.MobileNumber))
                {
                    res.FarsiMessage = ConstMessageFa.FormoolNabayadKhali;
                    throw new HiException(res);
                }
            }
            // A serial may belong to only one invoice; the current model.ID is excluded so that
            // re-saving the same invoice passes.
            if (ALSARIA.Utility.Types.IsNotNull(model.Serial))
            {
                if (dal.ExistsAnotherOnlineInvoice(model.Serial, model.ID, db))
                {
                    res.FarsiMessage = "شماره پاسختامه وارد شده در جای دیگری ثبت شده است" + Environment.NewLine + "لطفا شماره دیگری وارد نمائید";
                    res.EnglishMessage = "this  invoice ref number has been exist for another online invoice";
                    throw new HiException(res);
                }
            }

            // These Bargeh checks run after the SMS and serial rules. Bar_ID has already been
            // checked positive above, so the int casts receive a real value: for example, Bar_ID =
            // 0 throws earlier and never reaches this block.
            if (model.Dom_ID_RowType == (int)OnlineInvoiceRowType.Bargeh)
            {
                if (HasActiveOnlineInvoice((int)model.Bar_ID, model.ID, db))
                {
                    res.FarsiMessage = "برای این بارگیری از قبل یک صورتحساب آنلاین فعال وجود دارد";
                    throw new HiException(res);
                }
                // The Bargeh must also exist in the database; a positive ID that matches no row
                // throws here.
                if (!dal.ExistsBargeh((int)model.Bar_ID, db))
                {
                    res.FarsiMessage = "کد بارگیری همراه صورتحساب ارسالی مربوط به هیچ بارگیری در بانک اطلاعاتی این فروشگاه نفست";
                    throw new HiException(res);
                }
            }

            return true;
        }

        /// <summary>
        /// این متد برای احرازهویت اینکه آیا یک بارگیر قبلا برای صورتحساب فعال ثبت کرده که غیرفعال باشد
        /// </summary>
        /// <param name="barId"> شماره بارگیری </param>
        /// <param name="idExpect">شماره خود رکورد در صورت ویرایش صورتحساب</param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool HasActiveOnlineInvoice(int barId, int idExpect, HesabdariDBDataContext db)
        {
            // idExpect names the invoice to leave out of the search, so an edited invoice is not
            // counted as an active invoice for its own Bargeh.
            return dal.ThisBargehHasActiveOnlineInvoice(barId, idExpect, db);
        }
        /// <summary>
        /// این متد برای بازیابی صورتحساب آنلاین فعال موجود برای این مشتری
        /// </summary>
        /// <param name="tafIdMoshtari">شماره حساب مشتری </param>
        /// <param name="db"></param>
        /// <returns></returns>
        public Bargeh UserHasOnlineInvoice(long tafIdMoshtari, int validityDate, HesabdariDBDataContext db)
        {
            return dal.UserHasOnlineInvoice(tafIdMoshtari, validityDate, db);
        }
        public Bargeh UserHasOnlineInvoice(long tafIdMoshtari, HesabdariDBDataContext db)
        {
            // The overload without a date passes 0 as validityDate to the three-argument form.
            return UserHasOnlineInvoice(tafIdMoshtari, 0, db);
        }

        public bool ExistsBargeh(int barId, HesabdariDBDataContext db)
        {
            return dal.ExistsBargeh(barId, db);
        }

        public List<OnlineInvoiceView> GetListView(SqlConnection cnn)
        {
            // It uses a raw SqlConnection rather than the data context that the other methods
            // take.
            return dal.GetListView(cnn);
        }
    }

}
