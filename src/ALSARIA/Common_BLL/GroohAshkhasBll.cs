/*
 * Guards create, read, update and delete of person-group records held as OtherProperty entities,
 * with storage handed to a PersonGroupDal. Every refusal sets a Farsi message on the inherited res
 * and throws HiException carrying res; the one exception is a failed DeleteByID, which returns
 * false. Checks run in a fixed order: permission for an H_GROUP_PERSON_LIST action, then the
 * organisation rule from ConfigAuthenticationBll, then field validation, then code and ID
 * allocation or duplicate checks, and last the DAL write. The organisation rule applies only when
 * coding is configured per organisation and the current user is not an admin.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using PersonGroups;


namespace ALSARIA.Common_BLL
{
    public class GroohAshkhasBll : BLL
    {
        #region Constructor

        /// <summary>
        /// A single DAL instance created by the constructor and used for every lookup and write.
        /// </summary>
        PersonGroupDal gAshkhasDal;

        public GroohAshkhasBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            gAshkhasDal = new PersonGroupDal();
        }

        #endregion



        #region IsExist

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return gAshkhasDal.Exists(id, db);
        }


        #endregion


        #region GetAll

        /// <summary>
        /// Passes organisation 0, so for a non-admin user under per-organisation coding this
        /// overload always throws. It succeeds only when that rule is off or the user is an admin.
        /// </summary>
        public List<OtherProperty> GetAllView(HesabdariDBDataContext db)
        {
            return GetAllView(0, db);
        }

        public List<OtherProperty> GetAllView(int orgId, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.H_GROUP_PERSON_LIST.View, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new Entity.HiException(res);
            }

            Authentication_BLL.ConfigAuthenticationBll configAuthenticationBll = new Authentication_BLL.ConfigAuthenticationBll(CurrentUser);
            // Example: with the rule on and a non-admin user, orgId 0 or -1 throws while orgId 3
            // passes through; an admin with orgId 0 also passes.
            if (configAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db) &&
                CurrentUser.IsAdmin == false)
            {
                if (orgId <= 0)
                {
                    res.FarsiMessage = "برای مشاهده گرونه ها واحد سازمانی جاری باید مشخص باشد";
                    throw new Entity.HiException(res);
                }
            }

            // The DAL result is returned as is; with the rule off, orgId 0 reaches the DAL
            // unchanged.
            return gAshkhasDal.GetAllView(orgId, db);
        }

        #endregion

        #region GetByID
        /// <summary>
        /// Get Grooh By ID
        /// </summary>
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // Reads by ID with no permission check, unlike GetAllView.
            return gAshkhasDal.GetByID(id, db);
        }

        #endregion

        #region GetByCode
        /// <summary>
        /// Get Grooh By Code
        /// </summary>
        public OtherProperty GetByCode(int code, int orgId, HesabdariDBDataContext db)
        {
            // The lookup takes the organisation ID alongside the code, matching the
            // per-organisation code checks in Add and Update.
            return gAshkhasDal.GetByCode(code, orgId, db);
        }

        #endregion



        #region Insert
        /// <summary>
        /// Insert Grooh
        /// </summary> 

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            //افزودن
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.H_GROUP_PERSON_LIST.Add, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new Entity.HiException(res);
            }

            Authentication_BLL.ConfigAuthenticationBll configAuthenticationBll = new Authentication_BLL.ConfigAuthenticationBll(CurrentUser);
            if (configAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db) &&
                CurrentUser.IsAdmin == false)
            {
                // Under the organisation rule, a null or non-positive Pro_ID_VahedMali is rejected
                // here, before the name or code is looked at.
                if (entity.Pro_ID_VahedMali == null || entity.Pro_ID_VahedMali <= 0)
                {
                    res.FarsiMessage = "برای مشاهده گرونه ها واحد سازمانی جاری باید مشخص باشد";
                    throw new Entity.HiException(res);
                }
            }


            //عنوان گروه نمیتواند خالی باشد
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new Entity.HiException(res);
            }


            // A code of 0 or below is replaced by GetMax for the entity's organisation, with a
            // null Pro_ID_VahedMali becoming 0 through GetValueOrDefault. A positive code is
            // instead checked for duplicates in that same organisation, passing 0 as the ID
            // argument.
            if (entity.Code <= 0)
            {
                entity.Code = gAshkhasDal.GetMax(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
            }

            //جستجوی بر گره همسد
            else if (gAshkhasDal.ExistsCode(entity.Code, 0,
                //تنها در زیر مجموعه پدر مشترک
                entity.Pro_ID_VahedMali.GetValueOrDefault(),
                db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new Entity.HiException(res);
            }




            //کدهای وابسته به ناحیه جاری (واحد سازمانی جاری)
            //برای هر گرونه ای بر اساس واحد سازمانی این کد الزامی شده است
            if (configAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db) &&
                CurrentUser.IsAdmin == false)
            {
                if (entity.Pro_ID_VahedMali == null)
                {
                    res.FarsiMessage = "واحد سازمانی گروه تعیین نشده است";
                    res.EnglishMessage = "Fill Vahede Sazmani Group";
                    throw new Entity.HiException(res);
                }
            }



            // An ID of 0 gets a fresh value from GetMaxID. A nonzero ID that already exists is
            // rejected with the same duplicate-code message used for codes.
            if (entity.ID == 0)
                entity.ID = gAshkhasDal.GetMaxID(db);
            else if (gAshkhasDal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new Entity.HiException(res);
            }

            //کنترل گروه پدر
            if (entity.Pro_ID.HasValue &&
                gAshkhasDal.Exists(entity.Pro_ID.Value, db) == false)
            {
                // Reached only when a parent Pro_ID is given and no group with that ID exists; a
                // null Pro_ID skips the parent check entirely.
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new Entity.HiException(res);
            }


            // The insert's result is not inspected; success is reported once the call returns
            // without throwing.
            gAshkhasDal.Insert(entity, db);

            res.FarsiMessage = FarsiMessages.GroohAfzoodeShod;
            return true;
        }

        #endregion
        #region Update
        /// <summary>
        /// Update Grooh
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.H_GROUP_PERSON_LIST.Edit, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new Entity.HiException(res);
            }

            Authentication_BLL.ConfigAuthenticationBll configAuthenticationBll = new Authentication_BLL.ConfigAuthenticationBll(CurrentUser);
            if (configAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db) &&
                CurrentUser.IsAdmin == false)
            {
                if (entity.Pro_ID_VahedMali == null || entity.Pro_ID_VahedMali <= 0)
                {
                    res.FarsiMessage = "برای مشاهده گرونه ها واحد سازمانی جاری باید مشخص باشد";
                    throw new Entity.HiException(res);
                }
            }


            //عنوان گروه نمیتواند خالی باشد
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new Entity.HiException(res);
            }


            // As in Add, a non-positive code is regenerated, but the duplicate check passes the
            // entity's own ID where Add passes 0.
            if (entity.Code <= 0)
            {
                entity.Code = gAshkhasDal.GetMax(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
            }

            //جستجوی بر گره همسد
            else if (gAshkhasDal.ExistsCode(entity.Code, entity.ID,
                //تنها در زیر مجموعه پدر مشترک
                entity.Pro_ID_VahedMali.GetValueOrDefault(), db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new Entity.HiException(res);
            }




            //کنترل دسترسی به اصلاح گروه
            if (gAshkhasDal.Exists(entity.ID, db) == false)
            {
                // The existence check runs after the code step, so for a missing record a GetMax
                // or ExistsCode call has already run before this throws.
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new Entity.HiException(res);
            }



            // The update's result is not inspected; the success message is set whenever the call
            // returns.
            gAshkhasDal.Update(entity, db);

            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        #endregion

        #region Delete
        /// <summary>
        /// Delete Grooh
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            Authentication_BLL.AuthenticationBll authenticationBll = new Authentication_BLL.AuthenticationBll(CurrentUser);
            if (authenticationBll.UserAllowed(Enums.H_GROUP_PERSON_LIST.Delete, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new Entity.HiException(res);
            }


            //کنترل دسترسی به حذف گروه
            if (gAshkhasDal.Exists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new Entity.HiException(res);
            }


            // This is the only path in the class that returns false instead of throwing:
            // DeleteByID itself reports failure after the existence check has passed.
            if (gAshkhasDal.DeleteByID(id, db))
            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;
            }
            else
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }

        }
        #endregion


    }
}
