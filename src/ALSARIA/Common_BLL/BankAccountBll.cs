/*
 * Business rules for bank accounts: each public method passes its work to a BankAccountDal, and
 * the write paths first check the current user's B_BANK_BRANCH_LIST permission through
 * AuthenticationBll. A failure puts a message in res and throws a HiException carrying res, so
 * callers learn the outcome by catching; any method that returns a bool returns true. Add and
 * Update fill in a missing ID or Code from the data layer and reject duplicates before saving.
 * Delete then removes the linked detail account through HesabhayeTafsiliBll. All work runs on the
 * data context or SQL connection the caller supplies.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Configuration_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ALSARIA.Common_BLL
{
    public class BankAccountBll : BLL
    {
        /// <summary>
        /// Data layer created once in the constructor and shared by every method of the instance.
        /// </summary>
        BankAccountDal dal;
        public BankAccountBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new BankAccountDal();
        }

        public bool Exists(long id, HesabdariDBDataContext db)
        {
            return dal.Exists(id, db);
        }

        public List<BankAccountView> GetAll(int proIdVahedMali, SqlConnection cnn)
        {
            var auth = new AuthenticationBll(CurrentUser);
            // The listing overload works on a raw SqlConnection, so the View permission is checked
            // on that same connection.
            if (!auth.UserAllowed(B_BANK_BRANCH_LIST.View, cnn))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }

            var activation = new SystemActivationBll(CurrentUser);
            // The SepidarSepas activation flag is looked up on the same connection and passed to
            // dal.GetAll together with the unit id.
            bool enableKol = activation.IsActiveSystem(SystemsType.SepidarSepas, false, cnn);

            List<BankAccountView> reslst = dal.GetAll(proIdVahedMali, enableKol, cnn);

            return reslst;
        }

        public BankAccount GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        public BankAccount GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            return dal.GetByTaf_ID(tafId, db);
        }

        public BankAccount GetByTaf_ID(long tafId, SqlConnection cnn)
        {
            return dal.GetByTaf_ID(tafId, cnn);
        }

        public bool Add(BankAccount entity, HesabdariDBDataContext db)
        {
            var auth = new AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(B_BANK_BRANCH_LIST.Add, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            var configAuth = new ConfigAuthenticationBll(CurrentUser);
            bool basedOnOrgnization = configAuth.IsCodingToBasicInformationBasedOnOrgnization(db);
            // When this setting is on, an account must carry an organization unit: a
            // Pro_ID_VahedMali of 0 is rejected before any ID or code is assigned.
            if (basedOnOrgnization == true) //کدینگ تفصیلی بر اساس واحد سازمانی فعال باشد
            {
                if (entity.Pro_ID_VahedMali == 0)
                {
                    res.FarsiMessage = "واحد سازمانی وارد کنید";
                    res.EnglishMessage = "Please Select a Organization";
                    throw new HiException(res);
                }
            }

            // An ID of 0 means none was supplied, so one is taken from dal.GetMaxId; a supplied ID
            // that already exists is refused as a duplicate.
            if (entity.ID == 0)
            {
                entity.ID = dal.GetMaxId(db);
            }
            else if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // For example, a Code of "0" is replaced by the next value from
            // GetMaxCodeHesabhayeTafsiliNaDarAmanat for the same Pro_ID_VahedMali. A non-zero code
            // such as "15" is kept, but it is refused if CodeExists reports it for this ID and
            // unit.
            if (entity.Code.ToInt() == 0)
            {
                entity.Code = dal.GetMaxCodeHesabhayeTafsiliNaDarAmanat(entity.Pro_ID_VahedMali, db).ToString();
            }
            else
            {
                if (dal.CodeExists(entity.Code, entity.ID, entity.Pro_ID_VahedMali, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }


            // Stamps the creating user and the current Persian date and time as integers; of the
            // methods here, only Add sets these fields.
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (int)PersianNowDate.NowTimeInt();

            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.BankAfzoodeShod;
            return true;
        }


        public bool Update(BankAccount entity, HesabdariDBDataContext db)
        {
            var auth = new AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(B_BANK_BRANCH_LIST.Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            // Update refuses an unknown ID rather than inserting it, then applies the same code
            // rules as Add before calling dal.Edit.
            if (dal.Exists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            if (entity.Code.ToInt() == 0)
            {
                entity.Code = dal.GetMaxCodeHesabhayeTafsiliNaDarAmanat(entity.Pro_ID_VahedMali, db).ToString();
            }
            else
            {
                if (dal.CodeExists(entity.Code, entity.ID, entity.Pro_ID_VahedMali, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }


            dal.Edit(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }



        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var auth = new AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(B_BANK_BRANCH_LIST.Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }

            if (dal.Exists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // The detail-account ID is read while the bank account row still exists, because that
            // ID is needed after the row is deleted to remove the linked detail account.
            var tafId = GetTaf_IDByID(id, db);
            dal.Delete(id, db);

            //حذف حساب تفصیلی 
            var tafBll = new HesabhayeTafsiliBll(CurrentUser);
            tafBll.Delete(tafId, db);


            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public BankAccount GetByCode(long code, int orgId, HesabdariDBDataContext db)
        {
            return dal.GetByCode(code, orgId, db);
        }

        /// <summary>
        /// Only a permission gate: it returns true when the user may design cheques and throws
        /// otherwise, without reading or writing data.
        /// </summary>
        public bool DesignCheque(HesabdariDBDataContext db)
        {
            var auth = new AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(B_BANK_BRANCH_LIST.DesignCheque, db))
            {
                res.FarsiMessage = "امکان طراحی چک بانکی وجود ندارد";
                throw new HiException(res);
            }
            return true;
        }

        public long GetTaf_IDByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetTaf_IDByID(id, db);
        }
    }
}
