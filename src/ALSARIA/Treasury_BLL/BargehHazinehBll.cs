/*
 * Business rules for expense slips, which are stored as DaryaftPardakht records, sitting between
 * the forms and BargehHazinehDal. InitGrid describes the list columns, and GetAllView loads the
 * list after a print-permission check. Add, Update and Delete each run a permission check, then
 * validation and finance-cycle checks, before the write is handed to the dal field. Every failure
 * puts a Farsi message in the inherited res object and throws HiException, so callers see an
 * exception rather than a false result. Add and Update must call CheckValidation and
 * SetEntityBeforeSave before the ID and Code are resolved, because those two steps fill the fields
 * that the code lookup reads.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Treasury_DAL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.Treasury_BLL
{


    /// <summary>
    /// Passes NoeBargehDaryaftPardakht.BargehHazineh to the base constructor, so the inherited
    /// DaryaftPardakhtBll members run for this slip kind.
    /// </summary>
    public  class BargehHazinehBll : DaryaftPardakhtBll
    {



        #region constructor

        public bool DoneThread = false;

        public CustomSanad customSanad;

        public List<int> lstCustomSanad;

   
        /// <summary>
        /// Created once in the constructor for the current user; every existence check, insert,
        /// update and delete in this class goes through it.
        /// </summary>
        BargehHazinehDal dal;
        public BargehHazinehBll(CurrentUserView currentUser)
            : base(currentUser, NoeBargehDaryaftPardakht.BargehHazineh)
        {
            dal = new BargehHazinehDal(currentUser);
        }

        public delegate void delPercent(int p,string s,bool Done);

        public int Percent { get; set; }
        public string PercentString { get; set; }
        public event delPercent PercentChanged;
    
        #endregion


        #region Grid

        /// <summary>Grid columns of the receiving (debit) and paying (credit) accounts in BargehHazinehView.</summary>
        const string TafsiliDaryaftKonandeh = nameof(Models.BargehHazinehView.Taf_Title_Debit);
        const string TafsiliPardakhtKonandeh = nameof(Models.BargehHazinehView.Taf_Title_Credit);

        /// <summary>
        /// Returns the column definitions in display order. Only the slip code is marked editable,
        /// and the four money columns (amount, wage, VAT, total) are marked for footer sums.
        /// </summary>
        public List<IntializeGrid> InitGrid()
        {
            List<IntializeGrid> lst = new List<IntializeGrid>();

            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.Code.ToString(), NameFarsiCol = "کد برگه", CanEdit = true ,ColumnType = JanusColumnType.Numeric});

            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.SharhMosvab.ToString(), NameFarsiCol = "شرح برگه" });

            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.Tarikh.ToString(), NameFarsiCol = "تاریخ برگه" });

            lst.Add(new IntializeGrid { NameEnglishCol = TafsiliDaryaftKonandeh, NameFarsiCol = "دریافت کننده" });

            lst.Add(new IntializeGrid { NameEnglishCol = TafsiliPardakhtKonandeh, NameFarsiCol = "پرداختهای بر مبنای" });

            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.Mablagh.ToString(), NameFarsiCol = "مبلغ", SumCol = true });

            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.PriceWage.ToString(), NameFarsiCol = "کارمزد", SumCol = true });

            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.PriceVat.ToString(), NameFarsiCol = "مالیات بر ارزش افزوده", SumCol = true });

            lst.Add(new IntializeGrid { NameEnglishCol = "TotalPrice", NameFarsiCol = "مبلغ کل", SumCol = true });
            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.Shomareh.ToString(), NameFarsiCol = "شماره سند" });

            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.FormNo.ToString(), NameFarsiCol = "شماره فرم" });


            // The general-ledger code and the temporary voucher number are shown as underlined
            // link columns, aligned with AlignType.Far.
            lst.Add(new IntializeGrid { NameEnglishCol = SanadRefrenceID.Fields.Code.ToString(), NameFarsiCol = "کد دفتر کل", ColumnType = JanusColumnType.Link, FontUnderline = true, TextAlign = AlignType.Far });

            lst.Add(new IntializeGrid { NameEnglishCol = VoucherRefrenceID.Fields.Shomareh.ToString(), NameFarsiCol = "شماره رسید موقت", ColumnType = JanusColumnType.Link, FontUnderline = true, TextAlign = AlignType.Far });


            lst.Add(new IntializeGrid { NameEnglishCol = DaryaftPardakht.Fields.SharhArzi.ToString(), NameFarsiCol = "توضیحات مشموله و ارزی" });

			lst.Add(new IntializeGrid { NameEnglishCol = "ExtraInformaion", NameFarsiCol = FarsiMessages.ExtraInformaion });
			
            lst.Add( new IntializeGrid
            {
                NameEnglishCol = DaryaftPardakht.Fields.Date_Sabt.ToString(),
                NameFarsiCol = "تاریخ ثبت"
            } );

            lst.Add( new IntializeGrid
            {
                NameEnglishCol = DaryaftPardakht.Fields.Time_Sabt.ToString(),
                NameFarsiCol = "ساعت ثبت"
            } );
            lst.Add( new IntializeGrid
            {
                NameEnglishCol = "UserName",
                NameFarsiCol = "کاربر"
            } );

            // Every column is forced to width 100 after the list is built, so a Width set in an
            // initializer above would be overwritten.
            foreach (var l in lst)
            {
                l.Width = 100;
            }
           

            return lst;
        }
        #endregion

        #region GetAllView

        /// <summary>
        /// Needs the print permission of the slip form even though it only reads. Any null filter
        /// list is swapped for an empty one, so the DAL always receives non-null lists.
        /// </summary>
        public List<Treasury_BLL.Models.BargehHazinehView> GetAllView(List<int> lstFC_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstIds, int sDate, int eDate, SqlConnection cnn)
		{
            
			 if (! new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser).UserAllowed(T_COST_LIST.Form_BargehDaryaftPardakht_Print, cnn))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
			if (lstFC_IDs == null) lstFC_IDs = new List<int>();

			if (lstOrg_IDs == null) lstOrg_IDs = new List<int>();

			if (lstUser_IDs == null) lstUser_IDs = new List<int>();

			if (lstIds == null) lstIds = new List<int>();
            bool isActiveTreasury = false;
            // If the activation check throws, the exception is swallowed and the flag stays false,
            // so the list is still returned and the DAL query runs with the flag off.
            try
            {
                isActiveTreasury = new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveTreasuryVoucherSystem(cnn);
            }
            catch
            {
                
            }
            // Handled the same way as the treasury flag: a failed attachment-activation check
            // leaves isActiveAttachemnt false instead of stopping the load.
            bool isActiveAttachemnt = false;
            try
            {
                isActiveAttachemnt = new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveAttachment(cnn);
            }
            catch
            {

            }

			List<Treasury_BLL.Models.BargehHazinehView> lst = dal.GetAllView(lstFC_IDs, lstOrg_IDs, lstUser_IDs, lstIds, sDate, eDate,isActiveTreasury,isActiveAttachemnt, cnn);
						
			return lst;
		}
		#endregion
        #region CheckValidation
        /// <summary>
        /// Checks run in a fixed order and the first failure throws, so the user sees one message
        /// at a time; the method never returns false. Add passes ADD and Update passes EDIT, and
        /// only the last check depends on which one.
        /// </summary>
        public bool CheckValidation(DaryaftPardakht entity, FormActionType actionType, HesabdariDBDataContext db)
        {

            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = "لطفا سابقه درج  ردیف بودجه حداقل یک بار انجام شود!";
                throw new HiException(res);
            }
            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = "لطفا واحد مالی خود را انتخاب کنید تا کد برگه دایر شود!";
                throw new HiException(res);
            }
            if (entity.Taf_ID_BedehKar == null)
            {
                res.FarsiMessage = FarsiMessages.CodeDaryaftKonandehVaredNashode;
                throw new HiException(res);
            }

            if (!PersianNowDate.IsValidDate(entity.Tarikh))
            {
                res.FarsiMessage = FarsiMessages.TarikhEshtebahAst;
                throw new HiException(res);
            }

            if (entity.Taf_ID_BestanKar == null)
            {
                res.FarsiMessage = FarsiMessages.CodePardakhtKonandeVaredNashode;
                throw new HiException(res);
            }
            // Null and zero amounts are both rejected through GetValueOrDefault; a negative amount
            // passes this check.
            if (entity.Mablagh.GetValueOrDefault() == 0)
            {
                res.FarsiMessage = FarsiMessages.MablaghVaredNashode;
                throw new HiException(res);
            }
            // The debit (receiving) account is read from the database and must have the
            // BargeHazineh tafsili type; any other account type is refused.
            var hesabTarafHesab = new HesabhayeTafsiliBll(CurrentUser).GetByID(entity.Taf_ID_BedehKar.Value, db);
            if (hesabTarafHesab.Dom_ID_Noe != (short)NoeTafsili.BargeHazineh)
            {
                res.FarsiMessage = "لطفا دریافت کننده را از سرفصل برگه هزینه انتخاب کنید";
                throw new HiException(res);
            }
            // A wage above zero needs a wage account. A null Taf_ID_Wage counts as 0, so PriceWage
            // 500 with no wage account throws, while PriceWage 0 needs no account.
            if (entity.PriceWage > 0 && (entity.Taf_ID_Wage ?? 0) <= 0)
            {
                res.FarsiMessage = "لطفا دریافت کننده را برای کسر کارمزد واریز کننده را انتخاب نمائید";
                throw new HiException(res);
            }
            // Same rule for VAT: a positive PriceVat needs Taf_ID_Vat greater than zero.
            if (entity.PriceVat > 0 && (entity.Taf_ID_Vat ?? 0) <= 0)
            {
                res.FarsiMessage = "لطفا دریافت کننده را برای کسر مالیات بر ارزش افزوده از واریز کننده انتخاب نمائید";
                throw new HiException(res);
            }
            if (actionType == FormActionType.EDIT)
            {
                // On edit, an entity whose Dom_ID_Vaziat is 102 is refused.
                if (entity.Dom_ID_Vaziat.HasValue && entity.Dom_ID_Vaziat.Value == 102)
                {
                    res.FarsiMessage = FarsiMessages.SanadGhateeShodeh;
                    throw new HiException(res);
                }
            }
            return true;
        }
        #endregion


        #region  Add
        /// <summary>
        /// Order: treasury activation and the New permission, then validation, license count,
        /// project and contractor activation, the open finance cycle and year match, entity
        /// defaults, ID and code allocation, workflow matter, and finally the insert.
        /// </summary>
        public bool Add(DaryaftPardakht entity,HesabdariDBDataContext db)
        {

            new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveTreasurySystem(db);
            if (!new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser).UserAllowed(T_COST_LIST.Form_BargehDaryaftPardakht_New, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }


            if (!CheckValidation(entity, FormActionType.ADD, db))
            {
                throw new HiException(res);
            }
            CheckCountOfLicenseType(db);
            // The project and contractor activation checks run only when the slip actually refers
            // to a project or contractor, meaning an ID above zero.
            if (entity.PP_ID != null && entity.PP_ID > 0)
            {
                new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveProjectSystem(db);
            }

            if (entity.Con_ID != null && entity.Con_ID > 0)
            {
                new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveContractorSystem(db);
            }
            var cycleBll = new Finance_CycleBll(CurrentUser);

            if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;

                throw new HiException(res);
            }

            // The cycle's Code must equal the year taken from Tarikh; for example, a cycle coded
            // 1402 accepts only dates whose year part is 1402.
            var cycle = cycleBll.GetByID(entity.FC_ID, db);
            if (cycle.Code != entity.Tarikh.getYear())
            {
                res.FarsiMessage = "لطفا سال تاریخ مربوطه را با سال دوره مالی یکسان باشد";
                throw new HiException(res);
            }




            // Must run before the code lookup below, because it fills Dom_ID_NoeDetail when that
            // is null, and .Value is then read from it without a null check.
            if (!SetEntityBeforeSave(entity, FormActionType.ADD, db))
            {
                throw new HiException(res);
            }

            // An ID of 0 asks the DAL for a free ID; a nonzero ID supplied by the caller is kept
            // only if no record already uses it.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }
            else
            {
                if (dal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            // A Code of 0 is allocated through the inherited FindFreeCode for this cycle,
            // financial unit and detail kind; a supplied code is rejected if ExistsCode finds it
            // within that same scope.
            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(
                    entity.FC_ID
                    ,entity.Pro_ID_VahedMali
                    ,(NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value
                    ,db);
            }
            else
            {
                if (ExistsCode(entity.FC_ID
                   , entity.Pro_ID_VahedMali
                   , entity.Code
                   , (NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value
                   , db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            // A workflow matter is created first, and its ID goes into Mat_ID so the inserted slip
            // is linked to it.
            var m = new WorkflowManagement_BLL.MatterBll(CurrentUser);

            entity.Mat_ID = m.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.Form_BargehHazineh,db).ID;
            entity.Guid = System.Guid.NewGuid().ToString();

            dal.Add(entity,db);
            // Runs after dal.Add, so it sees the saved entity.
            UpdateAkharinFaaliat( entity, db);


            res.FarsiMessage = FarsiMessages.BargehSabtShod;

            return true;
        }
        /// <summary>
        /// Fills the server-side fields and defaults on the entity in place; it returns true or
        /// throws, never false. Kar_ID is set to the current user on both add and edit, and
        /// IsAvalDoreh is always cleared.
        /// </summary>
        bool SetEntityBeforeSave(DaryaftPardakht entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            entity.Kar_ID = CurrentUser.ID;


            entity.IsAvalDoreh = null;

            // The registration date and time are stamped only on ADD; on EDIT they stay as the
            // incoming entity carries them.
            if ((int)actionType == (int)FormActionType.ADD)
            {
                entity.TarikhSabt = PersianNowDate.NowInt();
                entity.SaatSabt = PersianNowDate.NowTimeInt();
               


            }

            // A status of null or 0 defaults to 100, and any other value the caller set is kept.
            if (entity.Dom_ID_Vaziat == null || (entity.Dom_ID_Vaziat != null && entity.Dom_ID_Vaziat == 0))
            {
                entity.Dom_ID_Vaziat = 100;
            }

            if (entity.Dom_ID_NoeMaster == 0)
            {
                entity.Dom_ID_NoeMaster = (short)NoeBargehDaryaftPardakht.BargehHazineh;
            }



            if (entity.Dom_ID_NoeDetail == null)
            {
                entity.Dom_ID_NoeDetail = (short)NoeDetailDaryaftPardakht.BargeHazineh;
            }
            
            // A parent slip reference is optional, but when Bar_ID is given it must point to an
            // existing record.
            if (entity.Bar_ID != null)
            {
                if (!dal.Exists(entity.Bar_ID.Value,db))
                {
                    res.FarsiMessage = FarsiMessages.BargehParentVojoodNadarad;
                    throw new HiException(res);
                }
            }

          
            return true;
        }
        #endregion

        #region  Update
        /// <summary>
        /// Runs the same validation and default-setting as Add, but needs the record to exist
        /// already and refuses to change a slip that is already linked to accounting documents.
        /// </summary>
        public bool Update(DaryaftPardakht entity, HesabdariDBDataContext db)
        {

            if (!new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser).UserAllowed(T_COST_LIST.Form_BargehDaryaftPardakht_Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }


            if (!CheckValidation(entity, FormActionType.EDIT, db))
            {
                throw new HiException(res);
            }
            CheckCountOfLicenseType(db);
            if (!SetEntityBeforeSave(entity, FormActionType.EDIT, db))
            {
                throw new HiException(res);
            }


            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(
                    entity.FC_ID
                    , entity.Pro_ID_VahedMali
                    , (NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value
                    , db);
            }
            else
            {
                // GetByCode replaces the plain existence check used in Add. More than one match is
                // a duplicate, and a single match is allowed only if it is this same record, so
                // saving without changing the code still works.
                var lst = GetByCode(
                   entity.FC_ID
                   , entity.Pro_ID_VahedMali
                   , entity.Code
                   , (NoeDetailDaryaftPardakht)entity.Dom_ID_NoeDetail.Value
                   , db);

                if (lst != null && lst.Count > 0)
                {
                    if (lst.Count > 1)
                    {
                        res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                        throw new HiException(res);
                    }
                    else
                    {
                        if (lst[0].ID != entity.ID)
                        {
                            res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                            throw new HiException(res);
                        }
                    }
                }
            }

            if (entity.PP_ID != null && entity.PP_ID > 0)
            {
                new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveProjectSystem(db);
            }

            if (entity.Con_ID != null && entity.Con_ID > 0)
            {
                new ALSARIA.Authentication_BLL.SystemActivationBll(CurrentUser).IsActiveContractorSystem(db);
            }

            var cycleBll = new Finance_CycleBll(CurrentUser);

            // Checks the cycle the edited entity names; the second check further down covers the
            // cycle of the stored record, so a slip can neither be moved into nor out of a closed
            // cycle.
            if (!cycleBll.FinanceIsOpen(entity.FC_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;

                throw new HiException(res);
            }
            var cycle = cycleBll.GetByID(entity.FC_ID, db);
            if (cycle.Code != entity.Tarikh.getYear())
            {
                res.FarsiMessage = "لطفا سال تاریخ مربوطه را با سال دوره مالی یکسان باشد";
                throw new HiException(res);
            }

            // Reads the stored version of the record so its original FC_ID can be checked
            // separately from the incoming one.
            var ent = GetByID(entity.ID, db);
            if (!cycleBll.FinanceIsOpen(ent.FC_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;

                throw new HiException(res);
            }
            CanEditOrDeleteAuthorizedUsers(entity.ID,db);


            // If any general-ledger voucher reference points at this slip, editing is refused; the
            // message tells the user to contact the developer.
            var daftarKolDal = new ALSARIA.Finance.GeneralAccounting_BLL.VoucherRefrenceIDBll(CurrentUser);
            var hasDaftarKol = daftarKolDal.GetByCodeDaryaftPardakhtAll(entity.ID, db);
            if (hasDaftarKol != null && hasDaftarKol.Count > 0)
            {
                res.FarsiMessage = FarsiMessages.CanEditingDocumentTreasuryLinkdedDaftarKol + Environment.NewLine + FarsiMessages.CallYourDevelop;
                throw new HiException(res);
            }
            // Same refusal when a corporate accounting document (CodeDehiSanad) is linked to the
            // slip.
            var sanadDal = new ALSARIA.Finance.CorporateAccounting_BLL.CodeDehiSanadBll(CurrentUser);
            var hasSanad = sanadDal.GetByCodeDaryaftPardakhtAll(entity.ID, db);
            if (hasSanad != null && hasSanad.Count > 0)
            {
                res.FarsiMessage = FarsiMessages.CanEditingDocumentTreasuryLinkdedDaftarKol + Environment.NewLine + FarsiMessages.CallYourDevelop;
                throw new HiException(res);
            }
            // Records saved without a Guid get one on their first edit.
            if (string.IsNullOrEmpty(entity.Guid))
            {
                entity.Guid = System.Guid.NewGuid().ToString();
            }
            // The stored record is serialized to JSON before overwriting and passed to dal.Update
            // together with the new entity.
            var oldObj = GetByID(entity.ID, db);
            string oldJsonObj = Json.ToJson(oldObj);
            dal.Update(oldJsonObj, entity, db);
            UpdateAkharinFaaliat(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            
            return true;
        }
        #endregion

        #region  Delete
        /// <summary>
        /// Mirrors the guards in Update but checks the stored record, since only the ID is given:
        /// the Delete permission, existence, an open cycle, authorized users, and no links to
        /// general-ledger or corporate documents.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {

            if (!new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser).UserAllowed(T_COST_LIST.Form_BargehDaryaftPardakht_Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }


            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            var ent = GetByID(id, db);

            var cycleBll = new Finance_CycleBll(CurrentUser);
            // The cycle is taken from the stored record, so slips in a closed cycle cannot be
            // deleted.
            if (!cycleBll.FinanceIsOpen(ent.FC_ID, db))
            {
                res.FarsiMessage = cycleBll.LastOperationResult.FarsiMessage;

                throw new HiException(res);
            }
            CanEditOrDeleteAuthorizedUsers(ent.ID, db);


            var daftarKolDal = new ALSARIA.Finance.GeneralAccounting_BLL.VoucherRefrenceIDBll(CurrentUser);
            var hasDaftarKol = daftarKolDal.GetByCodeDaryaftPardakhtAll(ent.ID, db);
            if (hasDaftarKol != null && hasDaftarKol.Count > 0)
            {
                res.FarsiMessage = FarsiMessages.CanEditingDocumentTreasuryLinkdedDaftarKol + Environment.NewLine + FarsiMessages.CallYourDevelop;
                throw new HiException(res);
            }
            var sanadDal = new ALSARIA.Finance.CorporateAccounting_BLL.CodeDehiSanadBll(CurrentUser);
            var hasSanad = sanadDal.GetByCodeDaryaftPardakhtAll(ent.ID, db);
            if (hasSanad != null && hasSanad.Count > 0)
            {
                res.FarsiMessage = FarsiMessages.CanEditingDocumentTreasuryLinkdedDaftarKol + Environment.NewLine + FarsiMessages.CallYourDevelop;
                throw new HiException(res);
            }
            var oldObj = GetByID(id, db);
            
            // A JSON snapshot of the record is taken before anything is removed and passed to
            // dal.Delete.
            string oldJsonObj = Json.ToJson(oldObj);

            // Attachments of type DaryaftPardakht with this ID are deleted before the slip row
            // itself, using the same data context.
            new ALSARIA.Controls_BLL.AttachmentBll(CurrentUser).Delete( Enums.AttachmentType.DaryaftPardakht, id, db );

            dal.Delete(oldJsonObj, id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;
        }
        #endregion

    }
}
