/*
 * Holds the business rules for the received trusted-goods voucher
 * (NoeBargeh.TR_RECEIVED_TRUSTED_GOODS) on top of BargehBll. The constructor checks that the
 * module is active and creates one data-access object for the current user. Add, Update and Delete
 * each run their validations in a fixed order, record any failure in the shared result object res,
 * and throw it as a HiException. Only when every check passes do they hand the header and its
 * detail rows to that data-access object. Every database call goes through the
 * HesabdariDBDataContext the caller passes in. InitGrid and Init return column layouts for grids,
 * and CheckFormFields validates a whole voucher (header, rows and payments) and normalizes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.TrustedGoods_BLL.Dal;
using ALSARIA.TrustedGoods_BLL.Models;
using System.Data.SqlTypes;
using ALSARIA.Controls_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.WorkflowManagement_BLL;
using System.Collections.Concurrent;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;

namespace ALSARIA.TrustedGoods_BLL
{
    /// <summary>
    /// Inherits the shared voucher logic from BargehBll, including res and the base.-qualified
    /// helpers FindFreeCode, ExistsCode and Validate. The constructor pins the base to the received
    /// trusted-goods voucher type, so those helpers work within that type.
    /// </summary>
    public class TrustedGoodsDaryaftiBll : BargehBll
    {
        #region Variable(s)

        /// <summary>
        /// Created once in the constructor with the same current user. Every read and write below
        /// goes through it, always with the caller's data context.
        /// </summary>
        TrustedGoodsDaryaftiDal _TrustedGoodsDaryaftiDal;

        #endregion Variable(s)

        #region Constructor

        /// <summary>
        /// The activation check runs before the data-access object is built, so a failing check
        /// stops construction early. This overload takes no data context, unlike the one Add calls
        /// with db; nothing is read back from either call.
        /// </summary>
        public TrustedGoodsDaryaftiBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargeh.TR_RECEIVED_TRUSTED_GOODS)
        {
            new Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveTrustedGoods();

            _TrustedGoodsDaryaftiDal = new TrustedGoodsDaryaftiDal(currentUser);
        }

        #endregion Constructor

        #region RasidKala gridopration

        /// <summary>
        /// Builds the column layout for the goods-row grid: eight columns, each pairing a property
        /// name with its Farsi caption. No column sets SumCol, so this grid shows no totals. A new
        /// list is built on every call, so callers can change it without affecting other callers.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            #region initialize grid

            List<IntializeGrid> cols = new List<IntializeGrid>()
            {
                new IntializeGrid { NameEnglishCol = "TafsiliName", NameFarsiCol = "نام طرف حساب" },             
                new IntializeGrid { NameEnglishCol = "KalaName", NameFarsiCol = "نام کالای خریداری شده" },
                new IntializeGrid { NameEnglishCol = "AnbarName", NameFarsiCol = "نام انبار تحویل" },
                new IntializeGrid { NameEnglishCol = "GheymatVahedKol", NameFarsiCol = "قیمت واحد کل" },
                new IntializeGrid { NameEnglishCol = "Tedad", NameFarsiCol = "تعداد" },
                new IntializeGrid { NameEnglishCol = "MablaghTakhfif", NameFarsiCol = "مبلغ تخفیف" },
                new IntializeGrid { NameEnglishCol = "MablagheArzeshAfzoodeh", NameFarsiCol = "مبلغ مالیات بر ارزش افزوده" },
                new IntializeGrid { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ" },
            };
            // Sets one fixed width of 100 on each column here rather than in each initializer
            // above.
            foreach (var col in cols)
            {
                col.Width = 100;
            }
            #endregion
            return cols;
        }

        /// <summary>
        /// Builds the column layout for the cost and adjustment grid: nine columns, three of which
        /// set SumCol (value added, extra amount and visitor amount). As in InitGrid, a fresh list
        /// is returned on each call and every width is set to 100.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            #region initialize grid

            List<IntializeGrid> cols = new List<IntializeGrid>()
            {
                new IntializeGrid { NameEnglishCol = "MablaghHazine", NameFarsiCol = "مبلغ هزینه" },
                new IntializeGrid { NameEnglishCol = "TafsilName", NameFarsiCol = "نام تفصیلی هزینه" },
                new IntializeGrid { NameEnglishCol = "EtelaatArzeshafzoodeh", NameFarsiCol = "اطلاعات ارزش افزوده" },
                new IntializeGrid { NameEnglishCol = "MablaghArzeshAfzoodeh", NameFarsiCol = "مبلغ ارزش افزوده", SumCol = true },
                new IntializeGrid { NameEnglishCol = "EtelaatTakhfif", NameFarsiCol = "اطلاعات تخفیف" },
                new IntializeGrid { NameEnglishCol = "MablaghTakhfif", NameFarsiCol = "مبلغ تخفیف" },
                new IntializeGrid { NameEnglishCol = "EtelaatEzafeh", NameFarsiCol = "اطلاعات اضافه" },
                new IntializeGrid { NameEnglishCol = "MablaghEzafeh", NameFarsiCol = "مبلغ اضافه", SumCol = true },
                new IntializeGrid { NameEnglishCol = "MablaghVisitor", NameFarsiCol = "مبلغ ویزیتور", SumCol = true }
            };
            foreach (var col in cols)
            {
                col.Width = 100;
            }
            #endregion
            return cols;
        }

        #endregion

        #region RasidKala Crud

        /// <summary>
        /// Attaches the given rows to the voucher and then runs the full Add. Each row is cloned,
        /// so later changes to the caller's row objects do not reach the saved voucher. When
        /// lstDetail is null, any BargehDetails already on the entity are kept as they are.
        /// </summary>
        public bool Add(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            if (lstDetail != null)
            {
                entity.BargehDetails = new List<BargehDetail>();

                foreach (var detail in lstDetail)
                {
                    entity.BargehDetails.Add(Clones.Clone(detail));
                }
            }

            return Add(entity, db);
        }

        /// <summary>
        /// Checks run in this order: module activation, add permission, license count, then
        /// financial cycle, financial unit and counterparty. After those come project activation,
        /// an open cycle, a matching year, ID and code uniqueness, and base.Validate. Only after
        /// all of them pass is a Matter created and the voucher inserted. Before that point the
        /// only changes are an ID or code filled into the entity.
        /// </summary>
        public bool Add(Bargeh entity, HesabdariDBDataContext db)
        {
            new SystemActivationBll(CurrentUser).IsActiveTrustedGoods(db);

            AuthenticationBll ab = new AuthenticationBll(CurrentUser);
            #region Validation

            // Permission is checked before any field, so a user without add rights gets the
            // permission message even when the voucher itself is invalid.
            if (!ab.UserAllowed(TR_RECEIVED_TRUSTED_GOODS.AddRasidKala, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            CheckCountOfLicenseType(db);

            // Zero means the field was never set, for both the cycle and the unit.
            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "دوره مالي به درستي مشخص نشده است";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = "واحد مالي به درستي مشخص نشده است";
                throw new HiException(res);
            }
            // Written as !(x > 0), this also rejects null on a nullable ID, because null > 0 is
            // false. For example, null, 0 and -3 all fail.
            if (!(entity.Taf_ID_Moshtari > 0))
            {
                res.FarsiMessage = "طرف حساب به درستي مشخص نشده است";
                throw new HiException(res);
            }
            // The project system only has to be active when the voucher points at a project; a
            // null or non-positive PP_ID skips this check.
            if (entity.PP_ID != null && entity.PP_ID > 0)
            {
                new SystemActivationBll(CurrentUser).IsActiveProjectSystem(db);
            }


            Finance_CycleBll FCBll = new Finance_CycleBll(CurrentUser);
            // When the cycle is closed, the reason is the one FinanceIsOpen left in
            // FCBll.LastOperationResult, copied into res.
            if (!FCBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = FCBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            Finance_Cycle fc = FCBll.GetByID(entity.FC_ID, db);
            // The cycle's Code must equal the year taken from the voucher date. If getYear returns
            // 1402 for Tarikh, only a cycle whose Code is 1402 passes.
            if (fc.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال مالی و تاریخ فاکتور با یکدیگر همخوانی ندارند";
                throw new HiException(res);
            }

            // An ID of 0 asks for a newly allocated ID. A non-zero ID is accepted only if no
            // stored voucher already has it.
            if (entity.ID == 0)
            {
                entity.ID = _TrustedGoodsDaryaftiDal.FindFreeID(db);
            }
            else if (_TrustedGoodsDaryaftiDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // A code of 0 is replaced by a free code within the cycle and unit. Any other code is
            // checked against that same scope, and the record's own ID is passed to the check as
            // well.
            if (entity.Code == 0)
            {
                entity.Code = base.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            }
            else if (base.ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // When base.Validate fails, the thrown res carries whatever message Validate left in
            // it.
            if (!base.Validate(entity))
                throw new HiException(res);
            #endregion

            var mbll = new MatterBll(CurrentUser);
            // A Matter of the same type is created in the same data context before the insert, and
            // its ID is stored on the voucher. The Matter therefore has to exist by the time the
            // Dal writes the header.
            entity.Mat_ID = mbll.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.TR_RECEIVED_TRUSTED_GOODS, db).ID;

            if (entity.BargehDetails != null)
            {
                // On add, every row gets a new Guid, overwriting any Guid that came in. Update, by
                // contrast, keeps existing ones.
                foreach (var detail in entity.BargehDetails)
                {
                    detail.Guid = Guid.NewGuid().ToString();
                }
            }

            // res is filled with the success messages only after the Dal call returns, so an
            // exception thrown by the insert leaves no success state behind.
            _TrustedGoodsDaryaftiDal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.BargehSabtShod; res.IsSuccess = true; res.EnglishMessage = "Save Succssesful.";

            return true;
        }

        /// <summary>
        /// Replaces the voucher's rows with clones of lstDetail, so an empty list leaves the
        /// voucher with no rows. Because the loop runs on lstDetail directly, it has to be non-null
        /// here, unlike in the Add overload.
        /// </summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
        {
            entity.BargehDetails = new List<BargehDetail>();
            foreach (var item in lstDetail)
            {
                entity.BargehDetails.Add(Clones.Clone(item));
            }

            return Update(entity, db);
        }

        /// <summary>
        /// Mostly the same checks as Add, in a different order: permission and license first, then
        /// counterparty, existing ID, code, cycle, unit, project, open cycle and year match. Once
        /// those pass, the authorized-user check runs and the stored voucher is snapshotted. Its
        /// property and detail rows are then deleted and rewritten through Dal.Update.
        /// </summary>
        public bool Update(Bargeh entity, HesabdariDBDataContext db)
        {
            ALSARIA.Authentication_BLL.AuthenticationBll ab = new Authentication_BLL.AuthenticationBll(CurrentUser);
            #region Validation

            if (!ab.UserAllowed(TR_RECEIVED_TRUSTED_GOODS.EditRasidKala, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            CheckCountOfLicenseType(db);

            if (!(entity.Taf_ID_Moshtari > 0))
            {
                res.FarsiMessage = "طرف حساب به درستي مشخص نشده است";
                throw new HiException(res);
            }

            // An ID of 0 cannot name a stored voucher, so it gets the same not-found message as an
            // ID that does not exist.
            if (entity.ID == 0)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            if (!_TrustedGoodsDaryaftiDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // Any code of 0 or less is replaced by a free code. A positive code must not clash
            // with another voucher in the same cycle and unit.
            if (entity.Code <= 0)
                entity.Code = base.FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            else if (base.ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.ID, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "دوره مالي به درستي مشخص نشده است";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = "واحد مالي به درستي مشخص نشده است";
                throw new HiException(res);
            }

            if (entity.PP_ID != null && entity.PP_ID > 0)
            {
                new SystemActivationBll(CurrentUser).IsActiveProjectSystem(db);
            }


            Finance_CycleBll FCBll = new Finance_CycleBll(CurrentUser);
            if (!FCBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = FCBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            Finance_Cycle fc = FCBll.GetByID(entity.FC_ID, db);
            if (fc.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال مالی و تاریخ فاکتور با یکدیگر همخوانی ندارند";
                throw new HiException(res);
            }

            if (!base.Validate(entity))
                throw new HiException(res);


            #endregion

            // The authorized-user check runs after all field validation and before anything is
            // read or deleted.
            CanEditOrDeleteAuthorizedUsers(entity.ID, db);
            // The stored voucher is serialized before its rows are deleted, so the JSON passed to
            // Dal.Update still describes the old header and rows. Moving this below the deletes
            // would lose them.
            string oldJsonValue = Json.ToJson(GetByID(entity.ID, db));

            if (entity.BargehDetails != null)
            {
                foreach (var detail in entity.BargehDetails)
                {
                    // Only rows without a Guid get a new one, so rows that were already saved keep
                    // the same Guid across edits.
                    if (string.IsNullOrEmpty(detail.Guid))
                        detail.Guid = Guid.NewGuid().ToString();
                }
            }

            // The rows are replaced as a whole rather than merged: property rows are removed
            // first, then detail rows, and Update writes the header together with the new row set.
            _TrustedGoodsDaryaftiDal.DeleteProperty(entity.ID, db);
            _TrustedGoodsDaryaftiDal.DeleteDetail(entity.ID, db);
            _TrustedGoodsDaryaftiDal.Update(oldJsonValue, entity, db);

            res.IsSuccess = true;
            res.FarsiMessage = "رسید کالای امانی مورد نظر با موفقیت ویرایش شد.";
            res.EnglishMessage = "trusted goods edited successfully";

            return true;
        }

        /// <summary>
        /// Delete checks delete permission, loads the voucher, and requires its financial cycle to
        /// be open. It then runs the authorized-user check and snapshots the voucher as JSON.
        /// Finally it removes, in order, its attachments, property rows, detail rows and the
        /// header. No license-count check is made here.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll ab = new AuthenticationBll(CurrentUser);
            #region validation
            if (!ab.UserAllowed(TR_RECEIVED_TRUSTED_GOODS.DeleteRasidKala, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            #endregion

            // The cycle check below depends on the record loaded here, so the cycle comes from the
            // stored voucher, not from the caller.
            var entity = GetByID(id, db);

            Finance_CycleBll FCBll = new Finance_CycleBll(CurrentUser);
            if (!FCBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = FCBll.LastOperationResult.FarsiMessage;

                throw new HiException(res);
            }

            CanEditOrDeleteAuthorizedUsers(entity.ID, db);
            string oldJsonValue = Json.ToJson(entity);

            // Attachments of type TrustedGoods with this ID are removed first, inside the same
            // data context.
            new AttachmentBll(CurrentUser).Delete(AttachmentType.TrustedGoods, id, db);

            // Dependent rows go before the header, in the same order Update uses, and the header
            // delete receives the JSON snapshot taken above.
            _TrustedGoodsDaryaftiDal.DeleteProperty(id, db);
            _TrustedGoodsDaryaftiDal.DeleteDetail(id, db);
            _TrustedGoodsDaryaftiDal.Delete(oldJsonValue, id, db);

            res.IsSuccess = true;
            res.FarsiMessage = "رسید کالای امانی مورد نظر با موفقیت حذف گردید.";
            res.EnglishMessage = "trusted goods edited successfully";

            return true;
        }

        #endregion

        #region Uitity Methods

        /// <summary>
        /// Checks view permission and then hands every filter straight to the Dal. The date bounds
        /// are integers of the same kind as the Tarikh field.
        /// </summary>
        public List<TrustedGoodsDaryaftiView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            AuthenticationBll ab = new AuthenticationBll(CurrentUser);
            #region validation
            if (!ab.UserAllowed(TR_RECEIVED_TRUSTED_GOODS.ViewRasidKala, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            #endregion

            return _TrustedGoodsDaryaftiDal.GetAllView(lstFc_IDs, lstOrg_IDs, lstUser_IDs, sDate, eDate, db);
        }

        /// <summary>
        /// Validates a whole voucher and stops at the first problem, setting IsSuccess to false and
        /// throwing res. It also changes the entity: wherever an amount is null or zero, the ledger
        /// IDs tied to that amount are cleared, and for the visitor fields the percentages and
        /// amounts too. It returns true only when every header, row and payment check passes.
        /// </summary>
        public bool CheckFormFields(Bargeh entity, bool forEdit, HesabdariDBDataContext db)
        {
            #region Header
            if (entity == null)
            {
                res.FarsiMessage = "اطلاعات برگه مورد نظر نمیتواند خالی باشد";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            // A date of 0 is rejected before IsValidDate is ever consulted.
            if (entity.Tarikh == 0 || !PersianNowDate.IsValidDate(entity.Tarikh))
            {
                res.FarsiMessage = "تاریخ رسید معتبر نیست";
                res.EnglishMessage = "rasid date is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            if (entity.Taf_ID_Moshtari == null || entity.Taf_ID_Moshtari == 0)
            {
                res.FarsiMessage = "طرف حساب معتبر نیست";
                res.EnglishMessage = "taraf hesab is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            if (entity.FC_ID <= 0)
            {
                res.FarsiMessage = "سال مالی باید بدرستی مشخص گردد";
                res.EnglishMessage = "finance cycle is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }

            if (entity.Pro_ID_VahedMali <= 0)
            {
                res.FarsiMessage = "واحد مالی باید بدرستی مشخص گردد";
                res.EnglishMessage = "vahed mali is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            // Every optional amount follows the same rule: if the amount is null or 0, its ledger
            // ID is cleared, otherwise the ID is required. For example, a MablaghSandoogh of 0
            // with a Taf_ID_Sandoogh of 5 has the ID set to null without an error, while an amount
            // of 200 with a null ID throws.
            if (entity.MablaghSandoogh == null || entity.MablaghSandoogh == 0)
            {
                entity.Taf_ID_Sandoogh = null;
            }
            else if (entity.Taf_ID_Sandoogh == null || entity.Taf_ID_Sandoogh == 0)
            {
                res.FarsiMessage = "تفصیلی سند ضمانت مانت معتبر نیست";
                res.EnglishMessage = "Taf_ID_Sandoogh mathur is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            if (entity.MablaghTakhfif == null || entity.MablaghTakhfif == 0)
            {
                entity.Taf_ID_Takhfif = null;
            }
            else if (entity.Taf_ID_Takhfif == null || entity.Taf_ID_Takhfif == 0)
            {
                res.FarsiMessage = "تفصیلی تخفیف معتبر نیست";
                res.EnglishMessage = "Taf_ID_Takhfif mathor is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            if (entity.MablaghEzafeh == null || entity.MablaghEzafeh == 0)
            {
                entity.Taf_ID_Ezafeh = null;
            }
            else if (entity.Taf_ID_Ezafeh == null || entity.Taf_ID_Ezafeh == 0)
            {
                res.FarsiMessage = "تفصیلی اضافه معتبر نیست";
                res.EnglishMessage = "Taf_ID_Ezafeh mathor is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }

            // A zero or missing visitor amount clears all four visitor fields, including the
            // amount itself, which turns 0 into null. A non-zero amount needs the visitor account
            // first and then the visitor cost account, and each missing one gets its own message.
            if (entity.MablagheVisitor == null || entity.MablagheVisitor == 0)
            {
                entity.Taf_ID_Visitor = null;
                entity.Taf_ID_HazineVisitor = null;
                entity.MablagheVisitor = null;
                entity.DarsadeVisitor = null;
            }
            else if (entity.Taf_ID_Visitor == null || entity.Taf_ID_Visitor == 0)
            {
                res.FarsiMessage = "ویزیتور مد نظر معتبر نیست";
                res.EnglishMessage = "taf visitor is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            else if (entity.Taf_ID_HazineVisitor == null || entity.Taf_ID_HazineVisitor == 0)
            {
                res.FarsiMessage = "تفصیلی هزینه ویزیتور معتبر نیست";
                res.EnglishMessage = "Taf_ID_Hazine_Visitor is not valid";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            #endregion

            #region Rows

            // A voucher must have at least one row; null and empty lists are rejected the same
            // way.
            if (entity.BargehDetails == null || !entity.BargehDetails.Any())
            {
                res.FarsiMessage = "سطر های کالای مورد نظر نمیتواند خالی باشد";
                res.EnglishMessage = "Rows can not be empty";
                res.IsSuccess = false;
                throw new HiException(res);
            }
            foreach (var row in entity.BargehDetails)
            {
                // The row number shown in each message is the zero-based list position, so a
                // problem in the first row is reported as row 0.
                var i = entity.BargehDetails.IndexOf(row);
                if (row.Dom_ID_Noe == 0)
                {
                    res.FarsiMessage = string.Format("در سطر {0} نوع سطر باید بدرستی مشخص گردد", i);
                    res.EnglishMessage = "Type of detail not valid";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }
                // Only exact zero is rejected for the amount and the quantity, so negative values
                // pass these checks.
                if (row.Mablagh == decimal.Zero)
                {
                    res.FarsiMessage = string.Format("در سطر {0} مبلغ کل نمیتواند صفر باشد", i);
                    res.EnglishMessage = "Mablagh can not be 0";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }
                if (row.Tedad == 0)
                {
                    res.FarsiMessage = string.Format("در سطر {0} تعداد نمیتواند صفر باشد", i);
                    res.EnglishMessage = "Tedad can not be 0";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }
                // Only goods-purchase rows must name an item and a warehouse. Control and Other
                // rows add no extra checks, and a row type outside these three also passes the
                // switch without any check.
                switch ((BargehDetailRowType)row.Dom_ID_Noe)
                {
                    case BargehDetailRowType.KharidKala:
                        {
                            if (row.Kal_ID == null || row.Kal_ID == 0)
                            {
                                res.FarsiMessage = string.Format("در سطر {0} کالای مورد نظر باید بدرستی مشخص گردد", i);
                                res.EnglishMessage = "Kala is not valid";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }

                            if (row.Pro_ID_Anbar == null || row.Pro_ID_Anbar == 0)
                            {
                                res.FarsiMessage = string.Format("در سطر {0} انبار باید بدرستی مشخص گردد", i);
                                res.EnglishMessage = "Anbar is not valid";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }
                        }
                        break;
                    case BargehDetailRowType.Control:
                        break;
                    case BargehDetailRowType.Other:
                        break;
                }
                // Rows use the same clearing rule as the header: a null or zero discount also
                // clears the discount account and percentage, and turns a 0 amount into null.
                if (row.MablagheTakhfif == null || row.MablagheTakhfif == 0)
                {
                    row.Taf_ID_Takhfif = null;
                    row.MablagheTakhfif = null;
                    row.DarsadeTakhfif = null;
                }
                else if (row.Taf_ID_Takhfif == null || row.Taf_ID_Takhfif == 0)
                {
                    res.FarsiMessage = string.Format("در سطر {0} تفصیلی تخفیف معتبر نیست", i);
                    res.EnglishMessage = "Taf_ID_Takhfif is not valid";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }
                // Value-added tax follows the same rule. For example, a MablaghArzeshAfzoodeh of 0
                // clears the tax account and percentage, whatever they held before.
                if (row.MablaghArzeshAfzoodeh == null || row.MablaghArzeshAfzoodeh == 0)
                {
                    row.Taf_ID_ArzeshAfzoodeh = null;
                    row.MablaghArzeshAfzoodeh = null;
                    row.DarsadeArzeshAfzoodeh = null;
                }
                else if (row.Taf_ID_ArzeshAfzoodeh == null || row.Taf_ID_ArzeshAfzoodeh == 0)
                {
                    res.FarsiMessage = string.Format("در سطر {0} حساب ارزش افزوده معتبر نیست", i);
                    res.EnglishMessage = "Taf_ID_ArzeshAfzoodeh is not valid";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }

                // For rows, the visitor account is checked before the visitor cost account, the
                // same order as in the header.
                if (row.MablagheVisitor == null || row.MablagheVisitor == 0)
                {
                    row.Taf_ID_HazinehVisitor = null;
                    row.Taf_ID_Visitor = null;
                    row.MablagheVisitor = null;
                    row.DarsadeVisitor = null;
                }
                else if (row.Taf_ID_Visitor == null || row.Taf_ID_Visitor == 0)
                {
                    res.FarsiMessage = string.Format("در سطر {0} حساب ویزیتور معتبر نیست", i);
                    res.EnglishMessage = "Taf_ID_Visiter is not valid";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }
                else if (row.Taf_ID_HazinehVisitor == null || row.Taf_ID_HazinehVisitor == 0)
                {
                    res.FarsiMessage = string.Format("در سطر {0} حساب هزینه ویزیتور معتبر نیست", i);
                    res.EnglishMessage = "Taf_ID_HazinehVisiter is not valid";
                    res.IsSuccess = false;
                    throw new HiException(res);
                }


            }
            #endregion

            #region Payment

            // Payments are optional; a null or empty list skips the whole section.
            if (entity.DaryaftPardakhts != null && entity.DaryaftPardakhts.Any())
            {
                foreach (var row in entity.DaryaftPardakhts)
                {
                    // As with goods rows, i is the zero-based position of the payment in its list.
                    var i = entity.DaryaftPardakhts.IndexOf(row);
                    if (row.FC_ID == 0)
                    {
                        res.FarsiMessage = string.Format("در سطر {0} از بخش پرداخت ها مقدار دوره مالی باید مشخص گردد", i);
                        res.EnglishMessage = "FC_ID is not valid";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    }
                    if (row.Pro_ID_VahedMali == 0)
                    {
                        res.FarsiMessage = string.Format("در سطر {0} از بخش پرداخت ها مقدار واحد مالی باید مشخص گردد", i);
                        res.EnglishMessage = "Pro_ID_VahedMali is not valid";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    }
                    // Only the value 38 passes this check, which already excludes 0. The messages
                    // for this check and the next one carry no row number.
                    if (row.Dom_ID_NoeMaster == 0 || row.Dom_ID_NoeMaster != 38)
                    {
                        res.FarsiMessage = "در بخش پرداخت ها مقدار noe master باید بدرستی مشخص شود";
                        res.EnglishMessage = "Dom_ID_NoeMaster is not valid";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    }
                    if (row.Dom_ID_NoeDetail == null || row.Dom_ID_NoeDetail == 0)
                    {
                        res.FarsiMessage = "در بخش پرداخت ها مقدار navee detail باید بدرستی مشخص شود";
                        res.EnglishMessage = "Dom_ID_NoeDetail is not valid";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    }
                    if (row.Tarikh == 0)
                    {
                        res.FarsiMessage = string.Format("در سطر {0} از بخش پرداخت ها تاریخ سند باید بدرستی مشخص گردد", i);
                        res.EnglishMessage = "Tarikh is not valid";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    }
                    if (row.Taf_ID_BestanKar == null || row.Taf_ID_BestanKar == 0)
                    {
                        res.FarsiMessage = string.Format("در سطر {0} از بخش پرداخت ها مقدار حساب بستانکار باید بدرستی مشخص گردد", i);
                        res.EnglishMessage = "Taf_ID_BestanKar is not valid";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    }
                    if (row.Taf_ID_BedehKar == null || row.Taf_ID_BedehKar == 0)
                    {
                        res.FarsiMessage = string.Format("در سطر {0} از بخش پرداخت ها مقدار حساب بدهکار باید بدرستی مشخص گردد", i);
                        res.EnglishMessage = "Taf_ID_BedehKar is not valid";
                        res.IsSuccess = false;
                        throw new HiException(res);
                    }
                    // Value cannot be null here, because the check above already throws for null
                    // or 0.
                    switch ((NoeDetailDaryaftPardakht)row.Dom_ID_NoeDetail.Value)
                    {
                        // A cheque needs a valid collection date, a cheque number, a bank name, a
                        // branch name and a non-zero amount. The number, bank and branch are
                        // rejected when null or empty.
                        case NoeDetailDaryaftPardakht.Cheque:
                            if (row.TarikheVosool == null || !PersianNowDate.IsValidDate(row.TarikheVosool.Value))
                            {
                                res.FarsiMessage = string.Format("در سطر {0} از بخش پرداخت ها تاریخ وصول باید بدرستی مشخص گردد", i);
                                res.EnglishMessage = "TarikheVosool is not valid";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }
                            if (string.IsNullOrEmpty(row.ShomarehSanad))
                            {
                                res.FarsiMessage = string.Format("در سطر {0} شماره ی چک باید مشخص گردد", i);
                                res.EnglishMessage = "shomareye cheque is not valid";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }
                            if (string.IsNullOrEmpty(row.NameBank))
                            {
                                res.FarsiMessage = string.Format("در سطر {0} نام بانک باید مشخص گردد", i);
                                res.EnglishMessage = "Name Bank is not valid";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }
                            if (string.IsNullOrEmpty(row.NameShobe))
                            {
                                res.FarsiMessage = string.Format("در سطر {0} نام شعبه باید مشخص گردد", i);
                                res.EnglishMessage = "Name Shobe is not valid";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }
                            if (row.Mablagh == null || row.Mablagh == 0)
                            {
                                res.FarsiMessage = "مبلغ پرداخت باید مشخص گردد";
                                res.EnglishMessage = "Mablagh can not be 0";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }
                            break;
                        // A transfer needs a document number and a non-zero amount, but no dates
                        // or bank details.
                        case NoeDetailDaryaftPardakht.Havale:
                            if (string.IsNullOrEmpty(row.ShomarehSanad))
                            {
                                res.FarsiMessage = string.Format("در سطر {0} شماره ی سند باید مشخص گردد", i);
                                res.EnglishMessage = "shomareye cheque is not valid";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }
                            if (row.Mablagh == null || row.Mablagh == 0)
                            {
                                res.FarsiMessage = "مبلغ پرداخت باید مشخص گردد";
                                res.EnglishMessage = "Mablagh can not be 0";
                                res.IsSuccess = false;
                                throw new HiException(res);
                            }
                            break;
                        // Direct payments need nothing beyond the common payment checks, and any
                        // other detail type also passes the switch without further checks.
                        case NoeDetailDaryaftPardakht.Direct:
                            break;
                    }
                }
            }
            #endregion

            return true;
        }

        #endregion
    }
}
