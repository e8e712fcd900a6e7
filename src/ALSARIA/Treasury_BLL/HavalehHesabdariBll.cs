/*
 * Business rules for one kind of treasury slip: grid column layout, a filtered listing,
 * validation, and add, update and delete of DaryaftPardakht rows. Every public operation first
 * checks the current user's permission, then validation and state checks, and only then writes
 * through the data layer created in the constructor. Any failed check stores a Farsi message in
 * the inherited res object and throws HiException(res); on success res holds a confirmation
 * message. Update and Delete refuse slips that already have linked accounting vouchers or whose
 * finance cycle is closed.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Treasury_BLL.Models;
using ALSARIA.Treasury_DAL;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.Treasury_BLL
{
    /// <summary>
    /// Passes NoeBargehDaryaftPardakht.HavalehHesabdari to the base constructor; the base supplies
    /// res, CurrentUser and the code and lookup helpers used below (FindFreeCode, ExistsCode,
    /// GetByCode, GetByID, UpdateAkharinFaaliat).
    /// </summary>
    public class HavalehHesabdariBll : DaryaftPardakhtBll
    {
        /// <summary>
        /// Created once per instance in the constructor; used for ID allocation, existence checks,
        /// listing and all writes.
        /// </summary>
        HavalehHesabdariDal _DAL;

        /// <summary>
        /// Progress callback shape: a percentage, its text form and a completion flag.
        /// </summary>
        public delegate void delPercent(Int32 p, string s, bool Done);

        /// <summary>
        /// درصد پیشترفت
        /// </summary>
        public Int32 Percent { get; set; }

        /// <summary>
        /// درصد پیشترفت بصورت متن
        /// </summary>
        public string PercentString { get; set; }

        public bool DoneThread;



        /// <summary>
        /// رخ داد نمایش پیشترفت عملیات
        /// </summary>
        public event delPercent PercentChanged;

        public CustomSanad customSanad;
        public List<int> lstCustomSanad;

        /// <summary>
        /// The license check runs before the data layer is created.
        /// </summary>
        public HavalehHesabdariBll(CurrentUserView currentUser) : base(currentUser, NoeBargehDaryaftPardakht.HavalehHesabdari)
        {
            LicenseProvider.ValidLicense();
            _DAL = new HavalehHesabdariDal(currentUser);
        }

        /// <summary>
        /// Each entry pairs a data column name with its Farsi header; only ID is marked editable
        /// and only Mablagh is summed, while SanadCode and FlowIDSanad are underlined right-aligned
        /// numeric columns.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            var lstIntializeGrid = new List<IntializeGrid>();
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "ID", NameFarsiCol = "کد", CanEdit = true, ColumnType = JanusColumnType.Numeric });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Code", NameFarsiCol = "شماره" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Tarikh", NameFarsiCol = "تاریخ" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "NoeTransactionTypeFarsi", NameFarsiCol = "نوع سند مالی" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "AmiliatTitle", NameFarsiCol = "عملیات" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "Mablagh", NameFarsiCol = "مبلغ", SumCol = true });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "KarTitle", NameFarsiCol = "ناظر نهایی" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "TafsiliBedehkarTitle", NameFarsiCol = "عنوان تفضیلی بدهکار" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "TafsiliBestankarTitle", NameFarsiCol = "عنوان تفضیلی بستانکار" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "SanadCode", NameFarsiCol = "شماره سند حسابداری", ColumnType = JanusColumnType.NumericPint, FontUnderline = true, TextAlign = AlignType.Right });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "FlowIDSanad", NameFarsiCol = "جریان سند حسابداری", ColumnType = JanusColumnType.NumericPint, FontUnderline = true, TextAlign = AlignType.Right });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "TarafHesabHeaderTitle", NameFarsiCol = "عنوان تفضیلی 3" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "TarafHesabDetailTitle", NameFarsiCol = "عنوان تفضیلی 4" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "TozihSanad", NameFarsiCol = "توضیحات سند" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "OsoolNo", NameFarsiCol = "مستند وزارت" });
            lstIntializeGrid.Add(new IntializeGrid() { NameEnglishCol = "TarikhOsool", NameFarsiCol = "تاریخ مستند وزارت" });
            // Overrides every column's width to 100, so widths are not set per entry above.
            foreach (var x in lstIntializeGrid) x.Width = 100;
            return lstIntializeGrid;
        }

        /// <summary>
        /// Empty filter lists are passed to the data layer in place of nulls; how an empty list
        /// filters is decided there. sDate and eDate are passed through unchanged.
        /// </summary>
        public List<BargehDaryaftPardakhtView> GetAllView(List<int> lstFC_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstIds, int sDate, int eDate, SqlConnection cnn)
        {
            var accUser = new AuthenticationBll(CurrentUser);

            // The permission check comes first, so a user without View rights gets the exception
            // before any flag or data query runs.
            if (!accUser.UserAllowed(T_ACCOUNT_REMITTANCE_LIST.View, cnn))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            if (lstFC_IDs == null) lstFC_IDs = new List<int>();
            if (lstOrg_IDs == null) lstOrg_IDs = new List<int>();
            if (lstUser_IDs == null) lstUser_IDs = new List<int>();
            if (lstIds == null) lstIds = new List<int>();

            // Each activation flag is read in its own try/catch, so a failure while reading either
            // flag turns that feature off for the listing instead of aborting it.
            var financeTranscation = false;
            try
            {
                var bllSA = new SystemActivationBll(CurrentUser);
                financeTranscation = bllSA.IsActiveTreasuryVoucherSystem(cnn);
            }
            catch
            {
                financeTranscation = false;
            }

            var actAttach = false;
            try
            {
                var bllSA = new SystemActivationBll(CurrentUser);
                actAttach = bllSA.IsActiveAttachment(cnn);
            }
            catch
            {
                actAttach = false;
            }

            // Both flags are forwarded so the data layer can shape the listing by whether voucher
            // and attachment features are active.
            var lstView = _DAL.GetAllView(lstFC_IDs, lstOrg_IDs, lstUser_IDs, lstIds, sDate, eDate, financeTranscation, actAttach, cnn);
            return lstView;
        }

        /// <summary>
        /// Runs the checks in a fixed order and throws at the first failure, so the user sees one
        /// message at a time; it never returns false, only true or an exception.
        /// </summary>
        public bool CheckValidation(DaryaftPardakht entity, FormActionType actionType)
        {
            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "سال مالی وارد نشده است";
                throw new HiException(res);
            }

            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = "واحد مالی";
                throw new HiException(res);
            }

            if (!entity.Taf_ID_BedehKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodeDaryaftKonandehVaredNashode;
                throw new HiException(res);
            }

            if (!PersianNowDate.IsValidDate(entity.Tarikh))
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }

            if (!entity.Taf_ID_BestanKar.HasValue)
            {
                res.FarsiMessage = FarsiMessages.CodePardakhtKonandeVaredNashode;
                throw new HiException(res);
            }

            // Both values are known to be present here, so this compares the actual debit and
            // credit IDs; e.g. 12 and 12 is rejected.
            if (entity.Taf_ID_BestanKar == entity.Taf_ID_BedehKar)
            {
                res.FarsiMessage = "حساب ها یکسان و حساب‌ها قابل اختیار می‌شند";
                throw new HiException(res);
            }

            // A null amount becomes 0 and is rejected the same as an explicit 0; negative amounts
            // are not rejected here.
            if (entity.Mablagh.GetValueOrDefault() == 0)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                throw new HiException(res);
            }

            // The status check applies to Update only; on Add the status is not set yet and
            // SetAuditedFileds later supplies the default of 100.
            if (actionType == FormActionType.Update)
            {
                if (entity.Dom_ID_Vaziat.HasValue && entity.Dom_ID_Vaziat.Value == 102)
                {
                    res.FarsiMessage = FarsiMessages.SanadGhateeShodeh;
                    throw new HiException(res);
                }
            }

            return true;
        }

        public bool Add(DaryaftPardakht entity, HesabdariDBDataContext db)
        {
            var accUser = new AuthenticationBll(CurrentUser);

            var accAct = new SystemActivationBll(CurrentUser);
            accAct.IsActiveTreasurySystem(db);

            if (!accUser.UserAllowed(T_ACCOUNT_REMITTANCE_LIST.Add, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            // SetAuditedFileds must run before the code lookups below, because it sets
            // Dom_ID_NoeDetail, which they read through .Value.
            CheckValidation(entity, FormActionType.Add);
            CheckCountOfLicenseType(db);

            if (!SetAuditedFileds(entity, FormActionType.Add, db)) throw new HiException(res);

            // Project and contractor activation are checked only when the slip actually points at
            // a positive project or contractor ID.
            if (entity.PP_ID != null && entity.PP_ID > 0)
            {
                accAct.IsActiveProjectSystem(db);
            }

            if (entity.Con_ID != null && entity.Con_ID > 0)
            {
                accAct.IsActiveContractorSystem(db);
            }

            var financeCycle = new Finance_CycleBll(CurrentUser);

            // A closed cycle blocks the insert; the message is copied from the cycle object so the
            // user sees its own reason.
            if (!financeCycle.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = financeCycle.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            var gDSys = financeCycle.GetByID(entity.FC_ID, db);

            // The slip's year must equal the cycle's Code; e.g. a cycle with Code 1402 accepts
            // only a Tarikh for which getYear returns 1402.
            if (gDSys.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال تاریخ برگه نباید با سال سند حسابداری و عملیات منابع و مصارف یکی نباشد";
                throw new HiException(res);
            }

            // An ID of 0 asks for a free ID; a caller-supplied ID must not already exist.
            if (entity.ID == 0) entity.ID = _DAL.FindFreeID(db);
            else if (_DAL.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // Code numbering is scoped by fiscal cycle, financial unit and detail type: 0
            // allocates the next free code in that scope, and an explicit code must be unused in
            // it.
            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value, db);
            }
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.Code, (NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            var matb = new MatterBll(CurrentUser);

            // A Matter record is created first and its ID is stored on the slip before the slip
            // row is inserted.
            entity.Mat_ID = matb.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.BargehHavalehBeiMojahIzafeKasri, db).ID;

            // Every new slip gets a fresh GUID, replacing any value the caller set.
            entity.Guid = Guid.NewGuid().ToString();
            _DAL.Add(entity, db);

            // Runs only after the insert succeeds.
            UpdateAkharinFaaliat(entity, db);

            res.FarsiMessage = FarsiMessages.BargehSabtShod;
            return true;
        }

        /// <summary>
        /// Stamps the current user, clears IsAvalDoreh and records the registration date and time
        /// only on Add. Missing or zero status becomes 100, and the master and detail types are
        /// forced to 41 and 46 whatever the caller sent. A non-null parent Bar_ID must refer to an
        /// existing slip.
        /// </summary>
        private bool SetAuditedFileds(DaryaftPardakht entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            entity.Kar_ID = CurrentUser.ID;
            entity.IsAvalDoreh = null;
            if (actionType == FormActionType.Add)
            {
                entity.TarikhSabt = PersianNowDate.NowInt();
                entity.SaatSabt = PersianNowDate.NowTimeInt();
            }
            if (entity.Dom_ID_Vaziat == null || entity.Dom_ID_Vaziat == 0)
            {
                entity.Dom_ID_Vaziat = 100;
            }

            entity.Dom_ID_NoeMaster = 41;
            entity.Dom_ID_NoeDetail = 46;

            if (entity.Bar_ID != null)
            {
                if (!_DAL.Exists((int)entity.Bar_ID, db))
                {
                    res.FarsiMessage = FarsiMessages.BargehParentVojoodNadarad;
                    throw new HiException(res);
                }
            }

            return true;
        }

        /// <summary>
        /// Edit rights and validation come first; SetAuditedFileds then overwrites Kar_ID with the
        /// current user and resets the type fields before the existence check.
        /// </summary>
        public bool Update(DaryaftPardakht entity, HesabdariDBDataContext db)
        {
            var accUser = new AuthenticationBll(CurrentUser);

            if (!accUser.UserAllowed(T_ACCOUNT_REMITTANCE_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            CheckValidation(entity, FormActionType.Update);

            if (!SetAuditedFileds(entity, FormActionType.Update, db)) throw new HiException(res);

            CheckCountOfLicenseType(db);

            if (!_DAL.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            var finCycleBll = new Finance_CycleBll(CurrentUser);
            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, (NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value, db);
            }
            else
            {
                // The code may already be in use only by this same row. When editing ID 15 with
                // code 7, a result of [15] passes, a result of [20] throws, and any two rows
                // throw.
                var lst = GetByCode(entity.FC_ID, entity.Pro_ID_VahedMali, entity.Code, (NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value, db);
                if (lst != null && lst.Count > 0)
                {
                    if (lst.Count > 1)
                    {
                        res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                        throw new HiException(res);
                    }
                    if (lst[0].ID != entity.ID)
                    {
                        res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                        throw new HiException(res);
                    }
                }
            }

            if (entity.PP_ID != null && entity.PP_ID > 0)
            {
                var accAct = new SystemActivationBll(CurrentUser);
                accAct.IsActiveProjectSystem(db);
            }

            if (entity.Con_ID != null && entity.Con_ID > 0)
            {
                var accAct = new SystemActivationBll(CurrentUser);
                accAct.IsActiveContractorSystem(db);
            }

            // Both the new cycle and the cycle the stored row belongs to must be open, so a slip
            // can be moved neither into nor out of a closed cycle.
            if (!finCycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = finCycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            var gDSys = finCycleBll.GetByID(entity.FC_ID, db);

            if (gDSys.Code != PersianNowDate.getYear(entity.Tarikh))
            {
                res.FarsiMessage = "سال تاریخ برگه نباید با سال سند حسابداری و عملیات منابع و مصارف یکی نباشد";
                throw new HiException(res);
            }

            var currentEntity = GetByID(entity.ID, db);

            if (!finCycleBll.FinanceIsOpen(currentEntity.FC_ID, db))
            {
                res.FarsiMessage = finCycleBll.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            CanEditOrDeleteAuthorizedUsers(entity.ID, db);

            // Linked vouchers are looked up in two separate places; a match in either one blocks
            // the edit.
            var codeGrpbll = new VoucherRefrenceIDBll(CurrentUser);
            var sanads = codeGrpbll.GetByCodeDaryaftPardakhtAll(entity.ID, db);
            if (sanads != null && sanads.Count > 0)
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad + Environment.NewLine + FarsiMessages.LotfanSanadHaSakhteSaveShavand;
                throw new HiException(res);
            }

            var refBll = new CodeDehiSanadBll(CurrentUser);
            var sanadsRef = refBll.GetByCodeDaryaftPardakhtAll(entity.ID, db);
            if (sanadsRef != null && sanadsRef.Count > 0)
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad + Environment.NewLine + FarsiMessages.LotfanSanadHaSakhteSaveShavand;
                throw new HiException(res);
            }

            // Older rows without a GUID get one on their first update; an existing GUID is kept.
            if (string.IsNullOrEmpty(entity.Guid)) entity.Guid = Guid.NewGuid().ToString();

            // The stored row is read again and serialized to JSON before the write, and that
            // snapshot is passed with the new entity to the data layer's Update.
            var current = this.GetByID(entity.ID, db);
            var log = Json.ToJson(current);

            _DAL.Update(log, entity, db);

            UpdateAkharinFaaliat(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Checks run in this order: delete permission, existence, an open finance cycle for the
        /// stored row, the base edit/delete authorization, and then the absence of linked vouchers
        /// in both voucher sources.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var accUser = new AuthenticationBll(CurrentUser);

            if (!accUser.UserAllowed(T_ACCOUNT_REMITTANCE_LIST.Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            if (!(_DAL.Exists(id, db)))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            var currentEntity = GetByID(id, db);

            var fc = new Finance_CycleBll(CurrentUser);
            if (!fc.FinanceIsOpen(currentEntity.FC_ID, db))
            {
                res.FarsiMessage = fc.LastOperationResult.FarsiMessage;
                throw new HiException(res);
            }

            CanEditOrDeleteAuthorizedUsers(currentEntity.ID, db);

            var codeGrpbll = new VoucherRefrenceIDBll(CurrentUser);
            var sanads = codeGrpbll.GetByCodeDaryaftPardakhtAll(currentEntity.ID, db);
            if (sanads != null && sanads.Count > 0)
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad + Environment.NewLine + FarsiMessages.LotfanSanadHaSakhteSaveShavand;
                throw new HiException(res);
            }

            var refBll = new CodeDehiSanadBll(CurrentUser);
            var sanadsRef = refBll.GetByCodeDaryaftPardakhtAll(currentEntity.ID, db);
            if (sanadsRef != null && sanadsRef.Count > 0)
            {
                res.FarsiMessage = FarsiMessages.AmaliatSanadDarad + Environment.NewLine + FarsiMessages.LotfanSanadHaSakhteSaveShavand;
                throw new HiException(res);
            }

            var current = this.GetByID(id, db);
            // The pre-delete state is captured as JSON and handed to the data layer together with
            // the ID.
            var log = Json.ToJson(current);

            var ab = new AttachmentBll(CurrentUser);
            // Attachments of this slip are deleted before the slip row itself.
            ab.Delete(AttachmentType.BargehHavaleh, id, db);

            _DAL.Delete(log, id, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }


    }
}
