/*
 * Records, edits, deletes and lists stock-taking deduction receipts (Bargeh records) on top of
 * BargehBll, with a DeductionDal created per instance doing the persistence. Add and Update follow
 * the same pipeline: a permission check, then CheckValidation, then checks that the finance cycle
 * is open and that the year of Tarikh matches the cycle's Code, then SetTransferDetailInfo stamps
 * registration data before the DAL call. Failures set a message on the shared res result and throw
 * HiException. The two permission-checked listing methods instead return null. Update and Delete
 * stop if an accounting or store voucher is linked to the receipt. All calls share a
 * caller-supplied HesabdariDBDataContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.StoreRequest_BLL.DAL;
using ALSARIA.Common_BLL;
using ALSARIA.Store.Account_BLL;
using ALSARIA.Store.Account_BLL.Referential;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Authentication_BLL;
using ALSARIA.StoreRequest_BLL.Models;

namespace ALSARIA.StoreRequest_BLL
{
	/// <summary>
	/// کلاس ثبت وتعریف کسر انبار 
	/// </summary>
	public class DeductionBll : BargehBll
	{
		#region Constructor
		/// <summary>
		/// DAL for deduction receipts, built in the constructor with the same user and used by
		/// every method here.
		/// </summary>
		DeductionDal dalDed;
		/// <summary>
		/// The base class receives the current user and the StockTakingDeduction receipt type.
		/// </summary>
		public DeductionBll(CurrentUserView currentUser)
			: base(currentUser, NoeBargeh.StockTakingDeduction)
		{
            dalDed = new DeductionDal(currentUser);
		}

		#endregion

		#region Methods

		/// <summary>
		/// Validates, assigns ID and Code when they are zero, creates a matter record, copies the
		/// detail rows and saves the receipt. It returns true or throws HiException.
		/// </summary>
		public bool Add(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
		{
			// The store-system activation check runs on the same context before the permission
			// check.
			new SystemActivationBll(CurrentUser).IsActiveStoreSystem(db);

			var auth = new AuthenticationBll(CurrentUser);
			if (!auth.UserAllowed(TR_STOCKTAKING_DEDUCTIONS.Add, db))
			{
				res.FarsiMessage = FarsiMessages.UserCannotAdd;
				throw new HiException(res);
			}

            // forEdit is false, so the existence checks on entity.ID are skipped here; the ID is
            // handled in the region below.
            CheckValidation(entity, lstDetail, db, false);

			var fcB = new Finance_CycleBll(CurrentUser);
			if (!fcB.FinanceIsOpen(entity.FC_ID, db))
			{
				res.FarsiMessage = fcB.LastOperationResult.FarsiMessage;
				throw new HiException(res);
			}

			// The cycle's Code is compared with the year of Tarikh. For example, a cycle with Code
			// 1402 accepts only a Tarikh for which getYear returns 1402.
			var f = fcB.GetByID(entity.FC_ID, db);
			if (f.Code != PersianNowDate.getYear(entity.Tarikh))
			{
				res.FarsiMessage = MyResources.behdaBayadTarikhPeydaKard_LTRTarikhESanadDarSalEMaliBayadDorostVarede;
				throw new HiException(res);
			}

            #region بررسی کد رهگیری
            // An ID of 0 asks for a free ID from the DAL. A nonzero ID is kept only if no receipt
            // already uses it.
            if (entity.ID == 0)
            {
                entity.ID = dalDed.FindFreeID(db);
            }
            else if (dalDed.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            #endregion

            #region بررسی کد
            // Codes are unique per finance cycle and financial unit. A Code of 0 is replaced by
            // the next free one for that pair, and a given Code that already exists is rejected.
            if (entity.Code == 0)
            {
                entity.Code = FindFreeCode(entity.FC_ID, entity.Pro_ID_VahedMali, db);
            }
            else if (ExistsCode(entity.FC_ID, entity.Pro_ID_VahedMali, 0, entity.Code, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            #endregion

            // Add and Update both set this status before saving.
            entity.Dom_ID_Vaziat = (short)TR_STATUS.AutomaticallyAdd;
            if (!SetTransferDetailInfo(entity)) { throw new HiException(res); }

			//Mat Acess
			var matB = new MatterBll(CurrentUser);
			// A new matter of type BargehKosoratAnbar is added for the cycle and unit, and its ID
			// is stored on the receipt before the receipt itself is saved.
			entity.Mat_ID = matB.Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.BargehKosoratAnbar, db).ID;

            // The receipt gets clones of the caller's rows, so later changes to lstDetail do not
            // touch the saved entity.
            entity.BargehDetails = new List<BargehDetail>();
			if (lstDetail != null)
			{ foreach (var item in lstDetail) entity.BargehDetails.Add(item.Clone()); }

			SetGuid(entity);
            dalDed.Add(entity, db);
            // Runs after dalDed.Add, so it sees the receipt with its final ID and Code.
            UpdateAkharinFaaliat(entity, db);

			res.FarsiMessage = FarsiMessages.BargehSabtShod;
			return true;
		}

        /// <summary>
        /// Checks run in a fixed order and the first failure throws. With forEdit true, the ID must
        /// be nonzero and exist. FC_ID, Pro_ID_VahedMali and Tarikh must be set, at least one
        /// detail row is required, and each row needs a positive Mablagh, Meghdar1, Meghdar2 and
        /// Tedad. For example, a row with Mablagh 100 and Tedad 0 passes the amount check but fails
        /// the quantity check.
        /// </summary>
        public void CheckValidation(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db, bool forEdit)
        {
            if (forEdit)
            {
                if (entity.ID == 0)
                {
                    res.FarsiMessage = FarsiMessages.NoRecordFound;
                    throw new HiException(res);
                }

                if (!dalDed.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.NoRecordFound;
                    throw new HiException(res);
                }

            }


            if (entity.FC_ID == 0)
            {
                res.FarsiMessage = MyResources.behdaBayadSalEMalieLTerRaVared_LTRSalEMaliNamoshakasAst;
                res.EnglishMessage = EnglishStore.BayadSalMaliRaVared;
                throw new HiException(res);
            }

            if (entity.Pro_ID_VahedMali == 0)
            {
                res.FarsiMessage = MyResources.behdaBayadVahedEMaliLTerraVared_LTRVahedEMaliNamoshakasAst;
                res.EnglishMessage = EnglishStore.BayadSalVahedMaliRaVared;
                throw new HiException(res);
            }

            if (!(entity.Tarikh > 0)) { LastOperationResult.FarsiMessage = FarsiMessages.TarikhEshtebahAst; throw new HiException(res); }

            //انتخاب حداقل یک ردیف جزء فاکتور
            if (lstDetail == null || lstDetail.Count == 0)
            {
                res.FarsiMessage = MyResources.hichKalaiAzVahedEMaliIntekhabNashode_LTRBayadHadeseleMakhamNama;
                res.EnglishMessage = EnglishStore.LeastOneDetailRow;
                throw new HiException(res);
            }
            if (lstDetail.Where(p => p.Mablagh <= 0).Any())
            {
                res.FarsiMessage = MyResources.mablaghTakimShodeKeMostanadatKhorojEMaliFaalivojodDarad_LTRBayadTasvieshavad;
                res.EnglishMessage = EnglishStore.MablaghIsNotCalculated;
                throw new HiException(res);
            }
            if (lstDetail.Where(p => p.Meghdar1 <= 0 || p.Meghdar2 <= 0 || p.Tedad <= 0).Any())
            {
                res.FarsiMessage = MyResources.azKalaHayeRadshodeMeghdarEdadeVaznYaDaKhelvajoodNadarad_LTRBayadDarMorediKeyab;
                res.EnglishMessage = EnglishStore.AmountQuantityIsZero;
                throw new HiException(res);
            }


        }

        /// <summary>
        /// Kar_ID falls back to the current user only when it is 0. The registration date and time
        /// are overwritten with the current moment on each call, Update included. The receipt type
        /// is set to Deduction.
        /// </summary>
        private bool SetTransferDetailInfo(Bargeh a)
        {
            if (a.Kar_ID == 0) { a.Kar_ID = CurrentUser.ID; }
            a.TarikhSabt = PersianNowDate.NowInt();
            a.SaatSabt = PersianNowDate.NowTimeInt();
            a.Dom_ID_Noe = (short)NoeBargeh.Deduction;


            return true;
        }


        /// <summary>
        /// Rechecks permission, validation and the finance cycle, then refuses to edit a receipt
        /// that has linked vouchers. It then replaces the property and detail rows and saves the
        /// entity together with a JSON snapshot of its previous state.
        /// </summary>
        public bool Update(Bargeh entity, List<BargehDetail> lstDetail, HesabdariDBDataContext db)
		{
			var auth = new AuthenticationBll(CurrentUser);
			if (!auth.UserAllowed(TR_STOCKTAKING_DEDUCTIONS.Edit, db))
			{
				res.FarsiMessage = FarsiMessages.UserCannotEdit;
				throw new HiException(res);
			}

            // Called with forEdit true, so the existence checks on entity.ID inside
            // CheckValidation run for updates.
            CheckValidation(entity, lstDetail, db, true);

			var fcB = new Finance_CycleBll(CurrentUser);
			if (!fcB.FinanceIsOpen(entity.FC_ID, db))
			{
				res.FarsiMessage = fcB.LastOperationResult.FarsiMessage;
				throw new HiException(res);
			}

			var f = fcB.GetByID(entity.FC_ID, db);
			if (f.Code != PersianNowDate.getYear(entity.Tarikh))
			{
				res.FarsiMessage = MyResources.behdaBayadTarikhPeydaKard_LTRTarikhESanadDarSalEMaliBayadDorostVarede;
				throw new HiException(res);
			}

            entity.Dom_ID_Vaziat = (short)TR_STATUS.AutomaticallyAdd;
            if (!SetTransferDetailInfo(entity)) { throw new HiException(res); }

			// The per-record edit authorization runs only after the stamping above, against the
			// stored receipt's ID.
			base.CanEditOrDeleteAuthorizedUsers(entity.ID, db);

			#region سند حسابداری وابسته
			VoucherRefrenceIDBll voucherBll = new VoucherRefrenceIDBll(CurrentUser);
			VoucherRefrenceID refId = voucherBll.GetByCodeBargeh(entity.ID, db);
			// Only a reference with a positive Vou_ID blocks the edit. A reference row with Vou_ID
			// 0 is ignored.
			if (refId != null && refId.Vou_ID > 0)
			{
				res.FarsiMessage = MyResources.sanadIEmaliFaalIJahtINoSanadMorodNazarVojodDarad + Environment.NewLine + MyResources.abtadaBayadSanadIEmaliMorodNazarHazfGardad;
				throw new HiException(res);
			}

			#region سند حسابداری انبار
			// Any store voucher link found for the receipt blocks the edit, whatever its contents.
			var storeVoucherRelBll = new ALSARIA.Finance.CorporateAccounting_BLL.CodeDehiSanadBll(CurrentUser);
			var importVoucherRel = storeVoucherRelBll.GetByBargeh_ID(entity.ID, db);
			if (importVoucherRel != null)
			{
				res.FarsiMessage = MyResources.sanadIEmaliFaalIJahtINoSanadMorodNazarVojodDarad + Environment.NewLine + MyResources.abtadaBayadSanadIEmaliMorodNazarHazfGardad;
				throw new HiException(res);
			}
			#endregion

			#endregion

			#region  محاسبه معارف و یا کسورانبار

			#region معارف
			// The commercial-store check and the store-account check below run by receipt ID
			// before any row is deleted.
			var comStore = new CommercialStoreBll(CurrentUser);
			comStore.CheckByBar_ID(entity.ID, db);
			#endregion

			#region کسور
			var storeBll = new StoreAccountBll(CurrentUser);
			storeBll.CheckByBar_ID(entity.ID, db);
			#endregion    
			#endregion


			// The old state is serialized before the deletes below, because afterwards the stored
			// rows are gone. dalDed.Update receives this snapshot.
			var olde = Json.ToJson(GetByID(entity.ID, db));
            dalDed.DeleteProperty(entity.ID, db);
            
            // New detail clones are attached only when DeleteDetail reports success. Otherwise
            // BargehDetails is left as the caller sent it.
            if (dalDed.DeleteDetail(entity.ID, db))
			{
				entity.BargehDetails = new List<BargehDetail>();
				foreach (var item in lstDetail)
					entity.BargehDetails.Add(item.Clone());
			}
			
			UpdateAkharinFaaliat(entity, db);
			
			SetGuid(entity);
            dalDed.Update(olde, entity, db);
			return true;
		}

		/// <summary>
		/// Loads the receipt, checks the finance cycle and any linked vouchers, runs the per-record
		/// authorization and store checks, then removes properties, details and the header.
		/// </summary>
		public bool Delete(int Bar_ID, HesabdariDBDataContext db)
		{
			var auth = new AuthenticationBll(CurrentUser);
			if (!auth.UserAllowed(TR_STOCKTAKING_DEDUCTIONS.Delete, db))
			{
				res.FarsiMessage = FarsiMessages.UserCannotDelete;
				throw new HiException(res);
			}

			// The receipt is loaded first because its FC_ID is needed for the cycle check.
			var entity = GetByID(Bar_ID, db);

			var fcB = new Finance_CycleBll(CurrentUser);
			if (!fcB.FinanceIsOpen(entity.FC_ID, db))
			{
				res.FarsiMessage = fcB.LastOperationResult.FarsiMessage;
				throw new HiException(res);
			}

			#region وجود سند حسابداری
			VoucherRefrenceIDBll voucherBll = new VoucherRefrenceIDBll(CurrentUser);
			VoucherRefrenceID refId = voucherBll.GetByCodeBargeh(Bar_ID, db);
			if (refId != null && refId.Vou_ID > 0)
			{
				res.FarsiMessage = MyResources.sanadIEmaliFaalIJahtINoSanadMorodNazarVojodDarad + Environment.NewLine + MyResources.abtadaBayadSanadIEmaliMorodNazarHazfGardad;
				throw new HiException(res);
			}

			#region سند حسابداری انبار
			var storeVoucherRelBll = new ALSARIA.Finance.CorporateAccounting_BLL.CodeDehiSanadBll(CurrentUser);
			var importVoucherRel = storeVoucherRelBll.GetByBargeh_ID(Bar_ID, db);
			if (importVoucherRel != null)
			{
				res.FarsiMessage = MyResources.sanadIEmaliFaalIJahtINoSanadMorodNazarVojodDarad + Environment.NewLine + MyResources.abtadaBayadSanadIEmaliMorodNazarHazfGardad;
				throw new HiException(res);
			}
			#endregion

			#endregion

			base.CanEditOrDeleteAuthorizedUsers(entity.ID, db);

			#region  محاسبه معارف و یا کسورانبار

			#region محاسبه معارف و یا کسورانبار
			var comStore = new CommercialStoreBll(CurrentUser);
			comStore.CheckByBar_ID(Bar_ID, db);
			#endregion

			#region محاسبه معارف و یا کسورانبار
			var storeBll = new StoreAccountBll(CurrentUser);
			storeBll.CheckByBar_ID(entity.ID, db);
			#endregion       
			#endregion

			// A JSON snapshot of the loaded receipt is passed to the DAL delete call.
			var olde = Json.ToJson(entity);

            // Property and detail rows are removed before the header row in dalDed.Delete.
            dalDed.DeleteProperty(Bar_ID, db);
            dalDed.DeleteDetail(Bar_ID, db);
            dalDed.Delete(olde, Bar_ID, db);


			return true;
		}

        /// <summary>
        /// Without view permission this returns null with the message left in res, instead of
        /// throwing. Otherwise it returns the DAL rows for the given cycles and date range.
        /// </summary>
        public List<StoreDeductionView> GetAllView(List<int> lstFc_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(TR_STOCKTAKING_DEDUCTIONS.View, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            else return dalDed.GetAllView(lstFc_IDs, sDate, eDate, db);
        }
        /// <summary>
        /// Uses the same permission rule as GetAllView, but the DAL query takes only the date
        /// range.
        /// </summary>
        public List<StoreDeductionView> GetAllViewAkhzSanad(int sDate, int eDate, HesabdariDBDataContext db)
        {
            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(TR_STOCKTAKING_DEDUCTIONS.View, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            else return dalDed.GetAllViewAkhzSanad(sDate, eDate, db);
        }
        /// <summary>
        /// Runs the same DAL query as GetAllView but with no permission check. The local res here
        /// hides the shared result field.
        /// </summary>
        public List<StoreDeductionView> GetAll(List<int> lstFc_IDs, int sDate, int eDate, bool ForSecret, HesabdariDBDataContext db)
        {
            List<StoreDeductionView> res = dalDed.GetAllView(lstFc_IDs, sDate, eDate, db);
            return res;
        }

		#endregion
	}
}
