/*
 * Applies the business rules for People records (create, edit, delete and list) and hands every
 * read and write to a PeopleDataAccess created in the constructor. Add and Update pass the same
 * gates in the same order: a permission check, CheckFormFields, the licence limit in
 * CheckSystemActive and the organisation requirement. Only after these are IDs and codes assigned
 * or checked for duplicates. Every rejection puts a message in the inherited res object and throws
 * HiException carrying it, and a successful write leaves a success message in res. Delete refuses
 * while accounting documents still reference the person, then removes the record with its phone
 * numbers, its Taf_ID account and its attachments.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Configuration_BLL;
using ALSARIA.WorkflowManagement_BLL;
using OtherType = ALSARIA.Enums.NoeVaziat;


namespace ALSARIA.Common_BLL
{
    public class PeopleBll : BLL<People>
    {
        private PeopleDataAccess PeopleDAL;

        #region Constructor
        public PeopleBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            PeopleDAL = new PeopleDataAccess();
        }
        /// <summary>
        /// Caps the number of people for the Short and Karmozdi licence types; every other licence
        /// type returns at once.
        /// </summary>
        private void CheckSystemActive(HesabdariDBDataContext db)
        {
            NoeGhofl noe = new SystemActivationBll(this.CurrentUser).GetLicenceType(db);
            if (noe != NoeGhofl.Short && noe != NoeGhofl.Karmozdi)
                return;
            // The count is compared with a strict greater-than, so 50 existing people pass and 51
            // are rejected. Add calls this before PeopleDAL.Add, so the count read here does not
            // yet include the record being added.
            if (PeopleDAL.TedadShakhsForShort(db) > 50)
            {
                // The message is formatted with one of two fixed labels, chosen by which of the
                // two limited licence types is active.
                res.FarsiMessage = string.Format(FarsiMessages.SystemCodeGhoflIsShort, noe == NoeGhofl.Short ? "نسخه کوتاه" : "نسخه حق العمل کاری");
                throw new HiException(res);
            }
        }
        #endregion

        #region Methods


        /// <summary>
        /// Passing null for the phone list makes the other overload skip the phone duplicate
        /// checks; the person is still written through PeopleDAL.Add with a null list.
        /// </summary>
        public bool Add(People entity, HesabdariDBDataContext db)
        {
            return this.Add(entity, null, db);
        }

        /// <summary>
        /// Either returns true or throws HiException. The entity is changed in place (ID, Code,
        /// defaults, Mat_ID), so the caller sees the assigned values afterwards.
        /// </summary>
        public bool Add(People entity, List<PhoneNumber> lstPhoneNumbers, HesabdariDBDataContext db)
        {


            AuthenticationBll auth = new AuthenticationBll(this.CurrentUser);
            if (!auth.UserAllowed(B_TAFSILI_LIST.Add, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            // foredit is false here, so CheckFormFields does not require a Taf_ID on a new person.
            CheckFormFields(entity, false, db);
            CheckSystemActive(db);
            var isCoding = new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(db);
            // Administrators skip this organisation check. CheckFormFields has already run the
            // same check without the admin exemption.
            if (isCoding && !CurrentUser.IsAdmin)
            {
                if (!entity.Pro_ID_VahedMali.HasValue)
                {
                    res.FarsiMessage = "سازمان مشخص نشده است";
                    res.EnglishMessage = "organization is null";
                    throw new HiException(res);
                }
            }

            if (lstPhoneNumbers != null && lstPhoneNumbers.Any())
            {
                var phoneNumberBll = new PhoneNumberBll(CurrentUser);
                foreach (var phoneNumber in lstPhoneNumbers)
                {
                    // Each phone is checked against its own Taf_ID, or 0 when that is null. Update
                    // passes the person's Taf_ID instead.
                    phoneNumberBll.CheckDuplicate(phoneNumber.Phone, phoneNumber.ID, phoneNumber.Taf_ID ?? 0, phoneNumber.PhoneBook_ID ?? 0, db);
                }
            }

            // An ID of 0 means "assign one". A caller-supplied ID is kept only if no record
            // already uses it.
            if (entity.ID == 0)
            {
                entity.ID = this.PeopleDAL.GetNewId(db);
            }
            else
            {
                // IsDuplicateID returns true when the ID already exists. Update and Delete use the
                // same call as an existence test.
                if (this.PeopleDAL.IsDuplicateID(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            // Any code that Types.ToInt turns into 0 gets a fresh code. The sequence is per
            // organisation only when organisation coding is on. For example, with coding on and
            // Pro_ID_VahedMali 7, GetNewCode(7) is called; with coding off, GetNewCode(0) is
            // called whatever the organisation.
            if (Types.ToInt(entity.Code) == 0)
            {
                entity.Code = this.PeopleDAL.GetNewCode((isCoding ? entity.Pro_ID_VahedMali ?? 0 : 0), db).ToString();
            }
            else
            {
                // entity.ID is passed so the duplicate check can leave out the record itself. For
                // a new record, the ID has already been assigned above.
                if (this.PeopleDAL.IsDuplicateCode(entity.Code, entity.ID, (isCoding ? entity.Pro_ID_VahedMali ?? 0 : 0), db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            // A zero status defaults to Active, and zero registration date and time default to the
            // current Persian-calendar date and time.
            if (entity.Dom_ID_Active == 0)
            {
                entity.Dom_ID_Active = (int)OtherType.Active;
            }

            if (entity.TarikhSabt == 0)
            {
                entity.TarikhSabt = PersianNowDate.NowInt();
            }
            if (entity.SaatSabt == 0)
            {
                entity.SaatSabt = PersianNowDate.NowTimeInt();
            }
            MatterBll MattBll = new MatterBll(CurrentUser);
            // A new matter row is created for every added person, and its ID is stored in Mat_ID.
            // A null or zero Pro_ID_VahedMali makes the lifted comparison false, so the current
            // user's organisation is used. For example, null gives
            // CurrentUser.Current.Pro_ID_VahedMali, while 12 gives 12.
            entity.Mat_ID = MattBll.Add(CurrentUser.Current.FC_ID, entity.Pro_ID_VahedMali > 0 ? entity.Pro_ID_VahedMali ?? 0 : CurrentUser.Current.Pro_ID_VahedMali, MatterType.TafsiliListTrx, db).ID;
            // The person and the phone list are written together, only after every check above has
            // passed.
            PeopleDAL.Add(entity, lstPhoneNumbers, db);
            res.FarsiMessage = FarsiMessages.HesabTafsiliAfzoodeShod;


            return true;
        }

        /// <summary>
        /// Follows the same gate order as Add, but the record must already exist. The Code is
        /// regenerated only when it converts to 0.
        /// </summary>
        public bool Update(People entity, List<PhoneNumber> lstPhoneNumbers, HesabdariDBDataContext db)
        {

            AuthenticationBll auth = new AuthenticationBll(this.CurrentUser);
            if (!auth.UserAllowed(B_TAFSILI_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            CheckFormFields(entity, true, db);
            CheckSystemActive(db);
            var isCoding = new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(db);
            if (isCoding && !CurrentUser.IsAdmin)
            {
                if (!entity.Pro_ID_VahedMali.HasValue)
                {
                    res.FarsiMessage = "سازمان مشخص نشده است";
                    res.EnglishMessage = "organization is null";
                    throw new HiException(res);
                }
            }
            // Here a true result means the record exists, so false is reported as "no record
            // found".
            if (!PeopleDAL.IsDuplicateID(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if (Types.ToInt(entity.Code) == 0)
            {
                entity.Code = this.PeopleDAL.GetNewCode(isCoding ? entity.Pro_ID_VahedMali ?? 0 : 0, db).ToString();
            }
            else
            {
                // As in Add, the duplicate-code check passes the entity's organisation only when
                // organisation coding is on.
                if (this.PeopleDAL.IsDuplicateCode(entity.Code, entity.ID, (isCoding ? entity.Pro_ID_VahedMali ?? 0 : 0), db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            if (lstPhoneNumbers != null && lstPhoneNumbers.Any())
            {
                var phoneNumberBll = new PhoneNumberBll(CurrentUser);
                foreach (var phoneNumber in lstPhoneNumbers)
                {
                    // Unlike Add, every phone is checked against the person's Taf_ID (0 when null)
                    // rather than the phone's own.
                    phoneNumberBll.CheckDuplicate(phoneNumber.Phone, phoneNumber.ID, entity.Taf_ID ?? 0, phoneNumber.PhoneBook_ID ?? 0, db);
                }
            }

            // A matter is created only when the record has none yet, using the same organisation
            // fallback as Add.
            if (entity.Mat_ID <= 0)
            {
                MatterBll MattBll = new MatterBll(CurrentUser);
                entity.Mat_ID = MattBll.Add(CurrentUser.Current.FC_ID, entity.Pro_ID_VahedMali > 0 ? entity.Pro_ID_VahedMali ?? 0 : CurrentUser.Current.Pro_ID_VahedMali, MatterType.TafsiliListTrx, db).ID;
            }
            PeopleDAL.Update(entity, lstPhoneNumbers, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;

            return true;
        }

        public bool UpdateTaf_ID(int id, long tafId, HesabdariDBDataContext db)
        {
            return PeopleDAL.UpdateTaf_ID(id, tafId, db);
        }

        /// <summary>
        /// Deletes a person only if the user may delete, the record exists and none of the four
        /// document queries returns rows.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {

            AuthenticationBll auth = new AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(B_TAFSILI_LIST.Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!PeopleDAL.IsDuplicateID(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }


            // The builder is shared by the four checks, but each non-empty result throws, so only
            // one block's text ever ends up in the message.
            var st = new StringBuilder();
            var lst = PeopleDAL.GetFinance_HesabDocumentItem_TafsiliByPeopleId(id, db);

            if (lst != null && lst.Any())
            {
                // This block and the imprest block list only titles; the two bank and cash blocks
                // also add each item's code after FarsiMessages.CodeShomare.
                st.Append("امکان حذف وجود ندارد زیرا این تفضیلی در اسناد حسابداری مورد استفاده قرار گرفته است: " + Environment.NewLine);
                foreach (var item in lst)
                {
                    st.Append(item.Title + Environment.NewLine);
                }
                st.Append(FarsiMessages.PleaseDeleteRelatedRecord);
                res.FarsiMessage = st.ToString();
                throw new HiException(res);

            }

            lst = PeopleDAL.GetBankCash_HesabDocumentItem_TafsiliByPeopleId(id, db);
            if (lst != null && lst.Any())
            {
                st.Append("امکان حذف وجود ندارد زیرا این تفضیلی در اسناد حسابداری مورد استفاده قرار گرفته است: " + Environment.NewLine);
                foreach (var item in lst)
                {
                    st.Append(item.Title + FarsiMessages.CodeShomare + item.Code.ToString() + ")" + Environment.NewLine);
                }
                st.Append(FarsiMessages.PleaseDeleteRelatedRecord);
                res.FarsiMessage = st.ToString();
                throw new HiException(res);
            }

            lst = PeopleDAL.GetBankCashHead_TafsiliByPeopleId(id, db);
            if (lst != null && lst.Any())
            {
                st.Append("امکان حذف وجود ندارد زیرا این تفضیلی در اسناد حسابداری مورد استفاده قرار گرفته است: " + Environment.NewLine);
                foreach (var item in lst)
                {
                    st.Append(item.Title + FarsiMessages.CodeShomare + item.Code.ToString() + ")" + Environment.NewLine);
                }
                st.Append(FarsiMessages.PleaseDeleteRelatedRecord);
                res.FarsiMessage = st.ToString();
                throw new HiException(res);
            }

            lst = PeopleDAL.GetImprest_HesabDocumentItem_TafsiliByPeopleId(id, db);
            if (lst != null && lst.Any())
            {
                st.Append("امکان حذف وجود ندارد زیرا این تفضیلی در اسناد حسابداری مورد استفاده قرار گرفته است: " + Environment.NewLine);
                foreach (var item in lst)
                {
                    st.Append(item.Title + Environment.NewLine);
                }
                st.Append(FarsiMessages.PleaseDeleteRelatedRecord);
                res.FarsiMessage = st.ToString();
                throw new HiException(res);
            }


            // The entity is loaded before the row is deleted, because its Taf_ID is needed
            // afterwards to remove the phones and the account.
            People entity = this.GetByID(id, db);
            PeopleDAL.Delete(id, db);

            PhoneNumberBll phoneNumberBll = new PhoneNumberBll(CurrentUser);
            // Phones and the Taf_ID account are removed by Taf_ID, or by 0 when it is null.
            phoneNumberBll.DeleteByTaf_ID(entity.Taf_ID ?? 0, db);

            HesabhayeTafsiliBll hesabhayeTafsiliBll = new HesabhayeTafsiliBll(CurrentUser);
            hesabhayeTafsiliBll.Delete(entity.Taf_ID ?? 0, db);

            var AttachBll = new AttachmentBll(CurrentUser);
            // Attachments are keyed by the person's ID, not by Taf_ID.
            AttachBll.Delete(AttachmentType.PeopleAttachment, id, db);

            res.FarsiMessage = FarsiMessages.RecordDeleted;

            return true;
        }

        public int GetCodeCount(long code, int orgId, HesabdariDBDataContext db)
        {
            return PeopleDAL.GetCodeCount(code, orgId, db);
        }

        public People GetByCode(long code, int orgId, HesabdariDBDataContext db)
        {
            return PeopleDAL.GetByCode(code, orgId, db);
        }

        public People GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            return PeopleDAL.GetByTaf_ID(tafId, db);
        }

        public People GetByTaf_ID(long tafId, SqlConnection cnn)
        {
            return PeopleDAL.GetByTaf_ID(tafId, cnn);
        }

        public People GetByID(int id, HesabdariDBDataContext db)
        {
            return PeopleDAL.GetById(id, db); ;
        }

        /// <summary>
        /// A null or empty name returns null without querying the database.
        /// </summary>
        public People GetByName(String name, int orgId, HesabdariDBDataContext db)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            else
            {
                return PeopleDAL.GetByName(name, orgId, db);
            }
        }

        public List<People> GetAll(HesabdariDBDataContext db)
        {
            return PeopleDAL.GetAll(db);
        }

        /// <summary>
        /// Runs on a SqlConnection rather than the data context. It checks view permission and the
        /// organisation requirement, then passes two flags read from licence and configuration to
        /// the data-access query.
        /// </summary>
        public List<PeopleView> GetAllView(int fcId, int proIdVahedMali, List<int> lstIds, SqlConnection cnn)
        {


            AuthenticationBll auth = new AuthenticationBll(this.CurrentUser);
            if (!auth.UserAllowed(B_TAFSILI_LIST.View, cnn))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            var isCoding = new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(cnn);
            if (isCoding && !CurrentUser.IsAdmin)
            {
                // In the listing, a missing organisation means a value of zero or below, not null.
                if (proIdVahedMali <= 0)
                {
                    res.FarsiMessage = "سازمان مشخص نشده است";
                    throw new HiException(res);
                }
            }

            // A null ID filter is replaced by an empty list, so the data layer always receives a
            // list.
            if (lstIds == null)
            {
                lstIds = new List<int>();
            }

            var activeCustomerClubSystem = false;
            // The customer club check counts as active whenever IsActiveCustomerClubSystem returns
            // without throwing. Its return value is ignored, and any exception means inactive.
            try
            {
                new SystemActivationBll(CurrentUser).IsActiveCustomerClubSystem(cnn);
                activeCustomerClubSystem = true;
            }
            catch
            {
                activeCustomerClubSystem = false;
            }

            var seperateWalletBasedOnOrg = false;
            // The wallet flag is set only when Types.ToBool returns true for the stored
            // configuration value.
            if (Types.ToBool(new ConfigurationBll(this.CurrentUser).GetConfig(ConfigurationType.SeparteWalletBasedOnOrganization, cnn)))
            {
                seperateWalletBasedOnOrg = true;
            }

            return this.PeopleDAL.GetAllView(fcId, proIdVahedMali, lstIds, activeCustomerClubSystem, seperateWalletBasedOnOrg, cnn);
        }


        /// <summary>
        /// Returns true or throws on the first failed rule. The order is: null model, organisation,
        /// name, Pro_ID, Taf_ID when editing, national code, then mobile.
        /// </summary>
        public bool CheckFormFields(People model, bool foredit, HesabdariDBDataContext db)
        {
            if (model == null)
            {
                res.FarsiMessage = "عدم وجود اطلاعات تفصیلی";
                res.EnglishMessage = "Empty Shakh";
                throw new HiException(res);
            }

            var isCoding = new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(db);
            // Unlike the checks in Add and Update, this one also applies to administrators.
            if (isCoding)
            {
                if (!model.Pro_ID_VahedMali.HasValue)
                {
                    res.FarsiMessage = "سازمان مشخص نشده است";
                    res.EnglishMessage = "organization is null";
                    throw new HiException(res);
                }
            }

            if (Types.IsNull(model.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                res.EnglishMessage = "Name is null";
                throw new HiException(res);
            }

            if (model.Pro_ID == 0)
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                res.EnglishMessage = "Code goroh is zero";
                throw new HiException(res);
            }

            // On edit, a null Taf_ID and a zero Taf_ID are rejected alike.
            if (foredit && (model.Taf_ID == null || model.Taf_ID == 0))
            {
                res.FarsiMessage = "کد تفضیلی تنظیم نشده است";
                res.EnglishMessage = "Tafsili is null";
                throw new HiException(res);
            }

            if (!string.IsNullOrEmpty(model.NationalCode))
            {
                // The person's own ID is excluded, so saving a record with its own national code
                // is not a duplicate. The search is limited to the person's organisation, or 0
                // when none is set.
                if (this.ExistsNationalCode(model.NationalCode, model.ID, model.Pro_ID_VahedMali ?? 0, db))
                {
                    res.FarsiMessage = "شماره ملی تکراری است";
                    res.EnglishMessage = "National Code is duplicate";
                    throw new HiException(res);
                }
            }

            if (!string.IsNullOrEmpty(model.Mobile))
            {
                // A match means another person in the same organisation already has this mobile
                // number. That person's name and code are put into the message.
                var personOld = GetByMobile(model.Mobile, model.ID, model.Pro_ID_VahedMali ?? 0, db);
                if (personOld != null)
                {
                    res.FarsiMessage = string.Format("تلفن همراه وارد شده قبلا برای تفضیلی {0} با کد {1} استفاده شده است", personOld.Name, personOld.Code);
                    res.EnglishMessage = "Mobile is duplicate";
                    throw new HiException(res);
                }
            }

            return true;
        }


        public bool ExistsNationalCode(string nationalCode, int idExcept, int orgId, HesabdariDBDataContext db)
        {
            return PeopleDAL.ExistsNationalCode(nationalCode, idExcept, orgId, db);
        }

        public People GetByNationalCode(string nationalCode, int orgId, HesabdariDBDataContext db)
        {
            return PeopleDAL.GetByNationalCode(nationalCode, orgId, db);
        }

        /// <summary>
        /// idExpect is the ID that is excluded from the match, as CheckFormFields uses it.
        /// </summary>
        public People GetByMobile(string mobile, int idExpect, int orgId, HesabdariDBDataContext db)
        {
            return PeopleDAL.GetByMobile(mobile, idExpect, orgId, db);
        }

        #endregion


    }
}
