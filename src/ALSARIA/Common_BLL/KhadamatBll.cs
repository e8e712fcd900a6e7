/*
 * Applies the business rules for OtherProperty records of the Khadamat kind before they reach
 * KhadamatDal. Each listing or write first asks AuthenticationBll whether the current user has the
 * matching permission. When organization-based coding is on, a non-admin must also supply an
 * organization (orgId or Pro_ID_VahedMali). Failures set the inherited res.FarsiMessage and throw
 * HiException carrying res, and success leaves a success message in the same object. Add and
 * Update share one set of field checks, resolve ID and Code, default nullable fields through
 * validation and then write. Delete also removes the linked Taf record.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Enums;
using System;
using System.Collections.Generic;

namespace ALSARIA.Common_BLL
{
    public class KhadamatBll : OtherPropertyBll
    {
        KhadamatDal dal;
        /// <summary>
        /// Passes NoeRadifProperties.Khadamat to the base constructor; the single KhadamatDal
        /// created here is reused by every method of the instance.
        /// </summary>
        public KhadamatBll(CurrentUserView currentUser)
            : base(currentUser, NoeRadifProperties.Khadamat)
        {
            dal = new KhadamatDal();
        }

        /// <summary>
        /// Works on a raw SqlConnection rather than the data context: the permission check runs
        /// first, then the organization rule, and the accounting-system activation flag is looked
        /// up on every call and handed to the DAL query.
        /// </summary>
        public List<KhadamatView> GetAllView(int orgId, System.Data.SqlClient.SqlConnection cnn)
        {
            AuthenticationBll authenticationBL = new AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(B_SERVICE_TOPIC.MODiriatKhadamat_VaredeKhadamkat, cnn))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            if (new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(cnn))
            {
                // With organization-based coding on, only admins may pass orgId <= 0; for example,
                // a non-admin with orgId 0 throws, while one with orgId 5 continues.
                if (!CurrentUser.IsAdmin && orgId <= 0)
                {
                    res.FarsiMessage = "شما مجاز به ورود به این قسمت نمی باشید";
                    throw new HiException(res);
                }
            }
            bool isActiveSystem = new SystemActivationBll(CurrentUser).IsActiveSystem(SystemsType.Hesabdari, false, cnn);

            return dal.GetAllView(orgId, isActiveSystem, cnn);
        }

        //گرفتن اطلاعات یک خدمت با کد خدمت
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // Unlike the listing and write operations, these lookups make no permission check and
            // go straight to the DAL.
            return dal.GetByID(id, db);
        }
        //گرفتن اطلاعات یک خدمت با تفصیلی مرتبط
        public OtherProperty GetByTaf_ID(Int64 tafId, HesabdariDBDataContext db)
        {
            return dal.GetByTaf_ID(tafId, db);
        }

        //اضافه کردن خدمت جدید
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Checks run in this order: permission, organization rule, field checks, ID and Code
            // resolution, defaults, write. The first failure throws, so nothing is written.
            AuthenticationBll authenticationBL = new AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(B_SERVICE_TOPIC.MODiriatKhadamat_Erza_Afzoodan, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            if (new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                // For a non-admin, both null and 0 count as no organization; for example,
                // Pro_ID_VahedMali = 3 passes.
                if (!CurrentUser.IsAdmin && (entity.Pro_ID_VahedMali == null || entity.Pro_ID_VahedMali <= 0))
                {
                    res.FarsiMessage = "شما مجاز به ورود به این قسمت نمی باشید";
                    throw new HiException(res);
                }
            }
            #region Data Validation
            if (Utility.Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            // Pro_ID_Parent is nullable, and a null makes this lifted comparison false.
            // GetValueOrDefault then turns the null into 0 for the existence query below, and that
            // query decides.
            if (entity.Pro_ID_Parent <= 0)
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new HiException(res);
            }
            if (!new PropertyStore.OtherPropertyRepository().OtherPropertyIdExists(entity.Pro_ID_Parent.GetValueOrDefault(), db))
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new HiException(res);
            }
            // The same nullable handling applies to Pro_ID_Unit: a null passes this test and
            // reaches VahedBll.Exists as 0.
            if (entity.Pro_ID_Unit <= 0)
            {
                res.FarsiMessage = FarsiMessages.VahedVaredNashode;
                throw new HiException(res);
            }
            if (!new VahedBll(CurrentUser).Exists(entity.Pro_ID_Unit.GetValueOrDefault(), db))
            {
                res.FarsiMessage = FarsiMessages.VahedVaredNashode;
                throw new HiException(res);
            }
            #endregion
            #region Background Properties
            // An ID of 0 means one is allocated with FindFreeID. A caller-supplied ID must not
            // already exist, and a clash reports the duplicate-code message.
            if (entity.ID == 0)
            {
                entity.ID = dal.FindFreeID(db);
            }
            else
            {
                if (dal.ExistsID(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            // A Code of 0 is replaced with FindFreeCode. Both FindFreeCode and ExistsCode receive
            // the organization id, with a null Pro_ID_VahedMali sent as 0, and ExistsCode also
            // receives the resolved entity.ID.
            if (entity.Code == 0)
            {
                entity.Code = dal.FindFreeCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
            }
            else
            {
                if (dal.ExistsCode(entity.Code, entity.ID, entity.Pro_ID_VahedMali.GetValueOrDefault(), db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            #endregion
            #region Data Validation2
            // Runs after ID and Code are settled so that flag and Percent are never null when
            // dal.Add runs.
            validation(entity, db);
            #endregion
            dal.Add(entity, db);
            // The method either returns true or throws; it never returns false.
            res.FarsiMessage = FarsiMessages.KhadamatAfzoodeShod;
            return true;
        }

        //ویرایش یک خدمت
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Same checks as Add, except that the ID must already exist and is never reassigned.
            AuthenticationBll authenticationBL = new AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(B_SERVICE_TOPIC.MODiriatKhadamat_ErzaEslahmat, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            if (new ConfigAuthenticationBll(CurrentUser).IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                if (!CurrentUser.IsAdmin && (entity.Pro_ID_VahedMali == null || entity.Pro_ID_VahedMali <= 0))
                {
                    res.FarsiMessage = "شما مجاز به ورود به این قسمت نمی باشید";
                    throw new HiException(res);
                }
            }
            #region Data Validation
            if (Utility.Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }
            if (entity.Pro_ID_Parent <= 0)
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new HiException(res);
            }
            if (!new PropertyStore.OtherPropertyRepository().OtherPropertyIdExists(entity.Pro_ID_Parent.GetValueOrDefault(), db))
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new HiException(res);
            }
            if (entity.Pro_ID_Unit <= 0)
            {
                res.FarsiMessage = FarsiMessages.VahedVaredNashode;
                throw new HiException(res);
            }
            if (!new VahedBll(CurrentUser).Exists(entity.Pro_ID_Unit.GetValueOrDefault(), db))
            {
                res.FarsiMessage = FarsiMessages.VahedVaredNashode;
                throw new HiException(res);
            }
            if (!dal.ExistsID(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // A zero Code on update is replaced with a freshly found code instead of being left at
            // zero.
            if (entity.Code == 0)
            {
                entity.Code = dal.FindFreeCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
            }
            else
            {
                if (dal.ExistsCode(entity.Code, entity.ID, entity.Pro_ID_VahedMali.GetValueOrDefault(), db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }
            #endregion
            #region Data Validation2
            validation(entity, db);
            #endregion
            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        //CHECK DATA Validation
        public void validation(OtherProperty entity, HesabdariDBDataContext db)
        {
            if (!entity.flag.HasValue)
            {
                entity.flag = false;
            }
            if (!entity.Percent.HasValue)
            {
                entity.Percent = 0.0;
            }
        }

        //حذف یک خدمت با استفاده از کد خدمت
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // There is no organization rule here, only the permission check and the existence
            // check.
            AuthenticationBll authenticationBL = new AuthenticationBll(CurrentUser);
            if (!authenticationBL.UserAllowed(B_SERVICE_TOPIC.MODiriatKhadamat_ErzaHazf, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!dal.ExistsID(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The linked Taf ID is read while the record still exists, before dal.Delete removes
            // it.
            long tafID = this.GetTaf_IDByID(id, db);
            #region Log
            dal.Delete(id, db);
            #endregion
            HesabhayeTafsiliBll taf = new HesabhayeTafsiliBll(CurrentUser);
            // The linked Taf record is deleted through HesabhayeTafsiliBll on the same db context,
            // after the record itself.
            taf.Delete(tafID, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        //گرفتن اطلاعات یک خدمت با کد خدمت
        public OtherProperty GetByCode(int orgId, int code, HesabdariDBDataContext db)
        {
            // Arguments are passed in organization-then-code order. No permission check is made.
            return dal.GetByCodeAndOrg(orgId, code, db);
        }
    }
}
