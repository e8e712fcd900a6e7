/*
 * Gates each subsystem behind a single check, IsActiveSystem, which every IsActiveXxx wrapper
 * calls with its SystemsType value. The check first reads the licence type from the LicenceKey
 * configuration row by decrypting and deserializing it. Under NoeGhofl.Malt it refuses Sms,
 * AutoCall and TaxSystem outright. Any id allowed past that point passes only if it appears in
 * CurrentUser.lstActivedSystem. A failure fills res with a name looked up in MessageEntries and by
 * default throws HiException; only the overloads taking throwException let a caller get false
 * instead.
 */
using App.State;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ALSARIA.Authentication_BLL
{
    using Common = ALSARIA.Utility.Common;
    /// <summary>
    /// These attributes hide the class from IntelliSense and from designer property grids; they do
    /// not restrict its use in code.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public class SystemActivationBll : SystemActivationBllCnn
    {

        public SystemActivationBll(CurrentUserView currentUser)
			: base(currentUser) { }




		/// <summary>
		/// Each wrapper goes through the two-argument overload, which throws HiException rather
		/// than returning false when the subsystem is not active.
		/// </summary>
		public bool IsActivePrescriptionSystem(HesabdariDBDataContext db)
        {
            return IsActiveSystem((int)SystemsType.Prescription, db);
        }
		public bool IsActivePurchaseSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Purchase, db);
		}
		
		public bool IsActiveSaleSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Sale, db);
		}
		
		public bool IsActiveTreasurySystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Treasury, db);
		}
		
		public bool IsActiveRepairSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Repair, db);
		}
		
		public bool IsActiveStockTakingSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.StockTaking, db);
		}
		
		public bool IsActiveUsersManagementSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.UsersManagement, db);
		}
		
		public bool IsActiveStoreSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Store, db);
		}
				
		public bool IsActiveProductSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Product, db);
		}
		
		public bool IsActiveGoodsManagementSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.GoodsManagement, db);
		}
		
		
		public bool IsActiveManagmentJobSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ManagmentJob, db);
		}
		
		public bool IsActivePersonelManagementSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.PersonelManagement, db);
		}
		
		public bool IsActiveTimeCardSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.TimeCard, db);
		}
		
		public bool IsActiveContractorSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Contractor, db);
		}
		
		public bool IsActiveProjectSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Project, db);
		}
		
		public bool IsActiveTrustedGoods(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.TrustedGoods, db);
		}

		/// <summary>The same check on a connection of its own (for callers that hold none, e.g. a BLL's constructor).</summary>
		public bool IsActiveTrustedGoods()
		{
			// The context is disposed as soon as the check returns, including when it throws.
			using (var db = Global.GetDB())
				return IsActiveTrustedGoods(db);
		}
		
		public bool IsActiveClub(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Club, db);
		}
		
		public bool IsActiveManagmentOrganization(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ManagmentOrganization, db);
		}
		
		
		public bool IsActiveManagmentCarwash(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ManagmentCarwash, db);
		}
		
		
		public bool IsActiveVisitorsManagement(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.VisitorsManagement, db);
		}

        public bool IsActiveDistributionChannel(HesabdariDBDataContext db)
        {
            return IsActiveSystem((int)SystemsType.DistributionChannel, db);
        }


        public bool IsActiveRealEstateSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.RealEstate, db);
		}
		
		public bool IsActiveAutoCallSystem(HesabdariDBDataContext db)
		{
			// AutoCall is one of the ids refused under a Malt licence, so this throws there
			// whatever the activated list holds.
			return IsActiveSystem((int)SystemsType.AutoCall, db);
		}

        public bool IsActiveUserAuditSystem(HesabdariDBDataContext db)
        {
            return IsActiveSystem((int)SystemsType.UserAudit, db);
        }


        public bool IsActiveBoothSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Booth, db);
		}
		
		
		public bool IsActivePartnerSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Partner, db);
		}
		
		
		public bool IsActiveSalaryVoucherSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.SalaryVoucher, db);
		}
		
		
		public bool IsActiveGuaranteeSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Guarantee, db);
		}
		
		public bool IsActiveBillingSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Billing, db);
		}


        /// <summary>
        /// This enum-typed entry lets the caller choose between throwing and returning false.
        /// </summary>
        public bool IsActiveSystem(SystemsType id, bool throwException, HesabdariDBDataContext db)
        {
            return IsActiveSystem((int)id, throwException, db);
        }

        public bool IsActiveSystem(int id, HesabdariDBDataContext db)
        {
            // Defaults to throwing, so callers of this overload see either true or a HiException,
            // never false.
            return IsActiveSystem(id, true, db);
        }

        public bool IsActiveSystem(int id, bool throwException, HesabdariDBDataContext db)
        {
            // The licence type is read again from the database on every check.
            var foundation_id = GetLicenceType(db);

            // Malt is also what GetLicenceType returns when no licence key is stored, so an
            // installation without a key falls under this restriction.
            if (foundation_id == NoeGhofl.Malt)
            {

                var excludedActivities = new List<int>();
                excludedActivities.Add((int)SystemsType.Sms);
                excludedActivities.Add((int)SystemsType.AutoCall);
                excludedActivities.Add((int)SystemsType.TaxSystem);
                // These three ids are refused under Malt even if they appear in the user's
                // activated list, because this return comes before that list is examined. For
                // example, the id (int)SystemsType.Sms with throwException false returns false
                // here.
                if (excludedActivities.Any(a => a == id))
                {

                    // The display name comes from the MessageEntries item whose Key converts to
                    // the id; an unknown id falls back to a fixed placeholder so the message can
                    // still be built.
                    var matched = MessageEntries.FirstOrDefault(a => a.Key.ToInt() == id);
                    if (matched == null)
                    {
                        matched = new KeyValue() { Value = "نامشخص" };
                    }

                    res.FarsiMessage = $"شما امکان استفاده از اکتیویتی {matched.Value} را ندارید. فاندیشن سخت افزاری شما به سیستم اجازه ارائه خدمت را نمی دهد" + Environment.NewLine + "نوع فاندیشن : " + matched.Value;

                    res.EnglishMessage = @"شماره ی اکتیویتی یافت نشد " + id;
                    res.HideStackTrace = true;
                    // The message fields are set before the throw decision, so they are filled in
                    // on res even when false is returned.
                    if (throwException)
                        throw new HiException(res);
                    return false;

                }

            }

            // A null or empty activated list refuses every id, not only the Malt-excluded ones.
            // For example, an empty list with (int)SystemsType.Sale fails here.
            if (CurrentUser.lstActivedSystem == null || !CurrentUser.lstActivedSystem.Any() || !CurrentUser.lstActivedSystem.Any(a => a == id))
            {
                var matched = MessageEntries.FirstOrDefault(a => a.Key.ToInt() == id);
                if (matched == null)
                {
                    matched = new KeyValue() { Value = "نامشخص" };
                }

                res.FarsiMessage = "متاسفانه امکان استفاده از این اکتیویتی وجود ندارد" + Environment.NewLine + $@"نوع فاندیشن : {matched.Value}";
                res.EnglishMessage = "شماره ی اکتیویتی یافت نشد " + id;
                res.HideStackTrace = true;
                if (throwException)
                    throw new HiException(res);
                return false;
            }

            // Reached only when the id survived the Malt exclusion, or the licence is not Malt,
            // and appears in the activated list.
            return true;

        }




		public bool IsActiveFinanceCodingSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.FinanceCoding, db);
		}
		
		public bool IsActiveGeneralAccountingSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.GeneralAccounting, db);
		}
		
		public bool IsActiveSaleVoucherSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.SaleVoucher, db);
		}
		
		public bool IsActiveTreasuryVoucherSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.TreasuryVoucher, db);
		}
		
		public bool IsActiveManagementAccountSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ManagementAccount, db);
		}
		
		public bool IsActiveProductVoucherSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ProductVoucher, db);
		}
		
		public bool IsActivePurchaseVoucherSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.PurchaseVoucher, db);
		}
		
		public bool IsActiveProjectVoucherSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ProjectVoucher, db);
		}
		
		
		public bool IsActiveContractVoucherSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ContractVoucher, db);
		}
		
		public bool IsActiveSmsSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Sms, db);
		}
		
		public bool IsActiveBarcodeSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Barcode, db);
		}
		
		public bool IsActiveReportGeneratorSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ReportGenerator, db);
		}
		
		public bool IsActiveTaxSystem(HesabdariDBDataContext db)
		{
			// TaxSystem, like Sms, always fails under a Malt licence, so this wrapper throws there
			// regardless of the activated list.
			return IsActiveSystem((int)SystemsType.TaxSystem, db);
		}
		
		public bool IsActivePosBankManagement(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.PosBankManagement, db);
		}
		
		public bool IsActiveSalarySystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Salary, db);
		}
		
		public bool IsActiveCustomerClubSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.CustomerClub, db);
		}
		
		public bool IsActiveKalaSerial(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.KalaSerial, db);
		}
		
		public bool IsActiveEmailSystem(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Email, db);
		}
		
		public bool IsActiveScalesManagement(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.ScalesManagement, db);
		}
		
		public bool IsActivePaymentGateway(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.PaymentGateway, db);
		}
		
		public bool IsActiveAttachment(HesabdariDBDataContext db)
		{
			return IsActiveSystem((int)SystemsType.Attachment, db);
		}

        public bool IsActiveWebsiteManager(HesabdariDBDataContext db)
        {
            return IsActiveSystem((int)SystemsType.WebsiteManager, db);
        }

        public bool IsActiveGoldSystem(HesabdariDBDataContext db)
        {
            return IsActiveSystem((int)SystemsType.GoldSystem, db);
        }
        #region License Agent




        /// <summary>
        /// Returns the raw stored licence string; a missing row and a row with a null Value both
        /// give an empty string, which GetLicenceType treats as having no key.
        /// </summary>
        private string GetLicenceKey(HesabdariDBDataContext db)
        {


            var returnO = "";
            var item = db.Configurations.FirstOrDefault(a => a.Dom_ID == (int)ConfigurationType.LicenceKey);
            if (item != null)
                return item.Value != null ? item.Value : "";

            return returnO;

        }


        public NoeGhofl GetLicenceType(HesabdariDBDataContext db)
        {
            var licenceKey = GetLicenceKey(db);

            // No stored key means Malt, the restricted type checked in IsActiveSystem.
            if (string.IsNullOrEmpty(licenceKey))
                return NoeGhofl.Malt;

            // The stored value is passed through Security.Decrypt and deserialized into a
            // ValueHolder whose Value is cast to NoeGhofl. A null result from deserializing is
            // replaced by a new ValueHolder, so the cast never dereferences null.
            var key = Common.DeserializeObject<ValueHolder>(Security.Decrypt(licenceKey));
            if (key == null)
                key = new ValueHolder();
            return (NoeGhofl)key.Value;

        }
        #endregion
    }

}
