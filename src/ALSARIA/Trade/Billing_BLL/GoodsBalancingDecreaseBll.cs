/*
 * Validates and stores stock balancing documents of the NoeBargeh.TaviniyeKamAz kind, each a
 * Bargeh header with BargehDetail rows. Storage goes through GoodsBalancingDecreaseDal, while
 * numbering, loading and activity tracking come from the base BargehBll. Add and Update pass the
 * same gate in order: CheckFormFields, the license count check, an open finance cycle, and a date
 * year equal to the cycle code. Update and Delete then refuse a document tied to an accounting
 * voucher and run store checks. Before changing the stored record, they save it as JSON and hand
 * that JSON to the DAL. Every failure puts a message on res or LastOperationResult and throws
 * hiex.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Store.Account_BLL.Other;
using ALSARIA.Store.Account_BLL.Referential;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.Common_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Controls_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Store.Report_BLL;
using ALSARIA.StoreRequest_BLL.Dal;
using ALSARIA.StoreRequest_BLL.Models;
using ALSARIA.Trade.Billing_BLL.Dal;
using NoeBargehDetail = ALSARIA.Enums.BargehdDetailNoe;

namespace ALSARIA.Trade.Billing_BLL
{
    public class GoodsBalancingDecreaseBll : BargehBll
    {
        /// <summary>
        /// Created in the constructor for the current user; every insert, update, delete, existence
        /// test and ID lookup below goes through it.
        /// </summary>
        private GoodsBalancingDecreaseDal _GoodsBalancingDecreaseDal;
        public GoodsBalancingDecreaseBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.TaviniyeKamAz)
        {
            _GoodsBalancingDecreaseDal = new GoodsBalancingDecreaseDal(currentUser);
        }

        /// <summary>
        /// Returns true on success; each rejection throws hiex instead, so this method never
        /// returns false.
        /// </summary>
        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            // Form validation runs first so a null entity is rejected before entity.FC_ID is read
            // by the cycle checks below.
            CheckFormFields(entity, lstDetail, db);
            base.CheckCountOfLicenseType(db);
            Finance_CycleBll cycleBll = new Finance_CycleBll(CurrentUser);
            // The cycle's own message is copied into res so the caller learns why the finance
            // cycle was refused.
            if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
                throw hiex;
            }
            Finance_Cycle cycle = cycleBll.GetByID(entity.FC_ID, db);
            // The document date must fall in the cycle's year: if getYear(entity.Tarikh) yields
            // 1402 and cycle.Code is 1403, the add is rejected.
            if (cycle.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال تاریخ با سال مالی انتخاب شده مطابقت ندارد";
                throw hiex;
            }

            // ID 0 means the DAL picks a free ID; a nonzero ID supplied by the caller must not
            // exist yet, otherwise the duplicate-code message is raised.
            if (entity.ID == 0)
                entity.ID = _GoodsBalancingDecreaseDal.FindFreeID(db);
            else if (_GoodsBalancingDecreaseDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw hiex;
            }

            // Codes are looked up per finance cycle and financial unit: 0 asks FindFreeCode for
            // one, while a supplied code is tested with ExistsCode, passing 0 as the third
            // argument, and rejected on a clash.
            if (entity.Code == 0)
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw hiex;
            }

            // Status and kind are forced here whatever the caller sent, so every added document is
            // stored as issued and as this kind.
            entity.Dom_ID_Vaziat = (short)VaziatBargeh.Sodor_Shode;
            entity.Dom_ID_Noe = (short)Enums.NoeBargeh.TaviniyeKamAz;
            if (!Checkbargeh(entity))
                throw hiex;


            MatterBll matterBll = new MatterBll(CurrentUser);
            // A new Matter of type TaviniyeKamAz is created in the same data context for each
            // document, and its ID is stored on the header.
            entity.Mat_ID = matterBll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.TaviniyeKamAz, db).ID;

            // The header's detail list is rebuilt: each caller row gets a fresh Guid, replacing
            // any it had, and the Kala detail kind before Clones.Clone is called on it.
            entity.BargehDetails = new List<BargehDetail>();
            if (lstDetail != null)
                foreach (var item in lstDetail)
                {
                    item.Guid = Guid.NewGuid().ToString();
                    item.Dom_ID_Noe = (int)NoeBargehDetail.Kala;
                    entity.BargehDetails.Add( ALSARIA.Utility.Clones.Clone(item));
                }

            // The insert runs before UpdateAkharinFaaliat, so that call sees the entity with its
            // final ID and Code.
            _GoodsBalancingDecreaseDal.Add(entity, db);

            UpdateAkharinFaaliat(entity, db);

            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            return true;
        }

        /// <summary>
        /// Stops at the first failed rule; forEdit only adds the two existence checks, and Add and
        /// Update here both call it with the default false.
        /// </summary>
        public void CheckFormFields(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db, bool forEdit=false)
        {
            // Checked first because every later rule reads a field of entity.
            if (entity == null)
            {
                res.FarsiMessage = "بارنامه ای برای ثبت انتخاب نشده است";
                res.EnglishMessage = "No entity has been selected for the operation";

                throw hiex;
            }

            // In edit mode, an ID of 0 and an ID the DAL does not find both give NoRecordFound.
            if (forEdit)
            {
                if (entity.ID == 0)
                {
                    res.FarsiMessage = FarsiMessages.NoRecordFound;
                    throw hiex;
                }

                if (!_GoodsBalancingDecreaseDal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.NoRecordFound;
                    throw hiex;
                }
            }

            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "ثبت سند حسابداری به دوره مالی ساخته شده نیاز دارد، لطفا یک دوره مالی از سال جاری ساخته و ذخیره نمایید";
                res.EnglishMessage = "Attention, for Operation the accounting year is not determined";
                throw hiex;
            }

            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = "ثبت بارنامه نیاز به وجود واحد مالی دارد، لطفا واحد مالی تعریف کنید و سپس عملیات را ادامه دهید";
                res.EnglishMessage = "In order to record an operation for an enterprise, an financial unit should be provided for that enterprise";
                throw hiex;
            }

            // Taf_ID_Moshtari is nullable; GetValueOrDefault turns null into 0, so null, 0 and
            // negative values all fail. This rule and the date rule write to LastOperationResult
            // rather than res.
            if (!(entity.Taf_ID_Moshtari.GetValueOrDefault() > 0))
            {
                LastOperationResult.FarsiMessage = "شخص طرف حساب تعریف نشده است،لطفا شخص را تعریف و مجدد عملیات را اجرا کنید ";
                throw hiex;
            }

            // Tarikh is an integer date; 0 or any negative value is rejected.
            if (!(entity.Tarikh > 0))
            {
                LastOperationResult.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw hiex;
            }

            // After this rule lstDetail is known to be non-null with at least one row.
            if (lstDetail==null || lstDetail.Count == 0)
            {
                res.FarsiMessage = "هیچ کالایی انتخاب نشده است،لطفا کالا را انتخاب و لیست کالاها را تکمیل کنید ";
                res.EnglishMessage = "No product has be chosed";
                throw hiex;
            }

            // One row with Mablagh of zero or less rejects the whole list; amounts 1200 and 0, for
            // example, fail.
            if (lstDetail.Where(a => a.Mablagh <= 0).Any())
            {
                res.FarsiMessage = "مبلغ کالا های وارد شده نامعتبر هستند،لطفا مبالغ کالاها را تکمیل کنید ";
                res.EnglishMessage = "Values are not valid";
                throw hiex;
            }
        }

        /// <summary>
        /// Fills Kar_ID with the current user only when it is 0, and stamps TarikhSabt and SaatSabt
        /// with the current date and time on each Add and Update; it returns true on every path.
        /// </summary>
        private bool Checkbargeh(Bargeh entity)
        {
            if (entity.Kar_ID == 0)
                entity.Kar_ID = CurrentUser.ID;
            
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();

            return true;
        }

        /// <summary>
        /// Keeps the caller's ID and Code, checks the document is not yet tied to a voucher or
        /// blocked by the stores, then replaces its properties and detail rows.
        /// </summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, lstDetail, db);
            base.CheckCountOfLicenseType(db);
            Finance_CycleBll cycleBll = new Finance_CycleBll(CurrentUser);
            if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
                throw hiex;
            }
            Finance_Cycle cycle = cycleBll.GetByID(entity.FC_ID, db);
            if (cycle.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال تاریخ با سال مالی انتخاب شده مطابقت ندارد";
                throw hiex;
            }

            // Status is reset to Sodor_Shode on every update, whatever it was before.
            entity.Dom_ID_Vaziat = (short)VaziatBargeh.Sodor_Shode;
            entity.Dom_ID_Noe = (short)Enums.NoeBargeh.TaviniyeKamAz;
            if (!Checkbargeh(entity))
                throw hiex;


            VoucherRefrenceIDBll voucherrefBll = new VoucherRefrenceIDBll(CurrentUser);
            VoucherRefrenceID voucherref = voucherrefBll.GetByCodeBargeh(entity.ID, db);
            // Rejects the update when the voucher reference points to a voucher, meaning Vou_ID is
            // greater than 0.
            if (voucherref != null && voucherref.Vou_ID > 0)
            {
                res.FarsiMessage = "برای بارنامه مورد نظر قبلا سند حسابداری ساخته شده است" + Environment.NewLine +
                    "نسبت به ابطال سند و مجدد بازسازی و حذف کالاها اقدام فرمایید";
                throw hiex;
            }

            voucherrefBll = new VoucherRefrenceIDBll(CurrentUser);
            voucherref = voucherrefBll.GetByCodeBargeh(entity.ID, db);
            // This second lookup rejects the update whenever any voucher reference row exists for
            // the document, even one whose Vou_ID is 0.
            if (voucherref != null)
            {
                res.FarsiMessage = "برای بارنامه مورد نظر قبلا سند حسابداری ساخته شده است" + Environment.NewLine +
                    "نسبت به ابطال سند و مجدد بازسازی و حذف کالاها اقدام فرمایید";
                throw hiex;
            }

            // Both store checks run, keyed by the document ID, before anything is deleted; their
            // return values are not read here.
            CommercialStoreBll storebll = new CommercialStoreBll(CurrentUser);
            storebll.CheckByBar_ID(entity.ID, db);
            StoreAccountBll storeaccbll = new StoreAccountBll(CurrentUser);
            storeaccbll.CheckByBar_ID(entity.ID, db);
           

            // A snapshot of the stored record is taken before its properties and details are
            // removed, and is passed to the DAL Update.
            string json = Json.ToJson(GetByID(entity.ID, db));

            _GoodsBalancingDecreaseDal.DeleteProperty(entity.ID, db);
            // BargehDetails is rebuilt from clones of lstDetail only when DeleteDetail returns
            // true; otherwise the details already on entity are kept.
            if (_GoodsBalancingDecreaseDal.DeleteDetail(entity.ID, db))
            {
                entity.BargehDetails = new List<BargehDetail>();
                foreach (var item in lstDetail)
                {
                    entity.BargehDetails.Add(ALSARIA.Utility.Clones.Clone(item));
                }
            }
            // Each remaining row gets the Kala kind, and only rows without a Guid get a new one,
            // so existing Guids are kept.
            if (entity.BargehDetails != null)
                foreach (var item in entity.BargehDetails)
                {
                    item.Dom_ID_Noe = (int)NoeBargehDetail.Kala;
                    if (string.IsNullOrEmpty(item.Guid))
                        item.Guid = Guid.NewGuid().ToString();
                }

            // Unlike Add, activity is updated before the DAL write here.
            UpdateAkharinFaaliat(entity, db);
            _GoodsBalancingDecreaseDal.Update(json, entity, db);
            return true;
        }
        /// <summary>
        /// Works from the stored record loaded by ID rather than caller data. It refuses only when
        /// a linked voucher has Vou_ID &gt; 0, then removes properties, details and the header in
        /// that order.
        /// </summary>
        public bool Delete(int Bar_ID, HesabdariDBDataContext db)
        {
            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            var entity = GetByID(Bar_ID, db);

            Finance_CycleBll cycleBll = new Finance_CycleBll(CurrentUser);
            if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;
                throw hiex;
            }

            VoucherRefrenceIDBll voucherrefBll = new VoucherRefrenceIDBll(CurrentUser);
            VoucherRefrenceID voucherref = voucherrefBll.GetByCodeBargeh(Bar_ID, db);
            if (voucherref != null && voucherref.Vou_ID > 0)
            {
                res.FarsiMessage = "برای بارنامه مورد نظر قبلا سند حسابداری ساخته شده است" + Environment.NewLine +
                    "نسبت به ابطال سند و مجدد بازسازی و حذف کالاها اقدام فرمایید";
                throw hiex;
            }
            // Store checks run before any deletion; Bar_ID and entity.ID name the same record
            // here.
            CommercialStoreBll storebll = new CommercialStoreBll(CurrentUser);
            storebll.CheckByBar_ID(Bar_ID, db);
            StoreAccountBll storeaccbll = new StoreAccountBll(CurrentUser);
            storeaccbll.CheckByBar_ID(entity.ID, db);
           
            // The JSON of the loaded record is passed to the DAL Delete together with the ID.
            string json = Json.ToJson(entity);

            _GoodsBalancingDecreaseDal.DeleteProperty(Bar_ID, db);
            _GoodsBalancingDecreaseDal.DeleteDetail(Bar_ID, db);
            _GoodsBalancingDecreaseDal.Delete(json, Bar_ID, db);

            return true;
        }
        /// <summary>
        /// Passes the cycle list, organisation list and date range straight to the DAL; unlike the
        /// other methods, it takes a SqlConnection instead of the data context.
        /// </summary>
        public List<GoodsBalancingView> GetAllView(List<int> lstFc_IDs, List<int> lstOrgIds, int sDate, int eDate, SqlConnection cnn)
        {
            return _GoodsBalancingDecreaseDal.GetAllView(lstFc_IDs, lstOrgIds, sDate, eDate, cnn);
        }

}
}
