/*
 * Applies business rules to cost entries. It builds on OtherPropertyBll and passes
 * NoeRadifProperties.HazineNoeFaaliat to the base. Add and Update run their checks in a fixed
 * order: permission, organization, ID, code, title, then parent. Then validation fills in defaults
 * just before the CostDal write, and any failure sets res and throws HiException. Delete reads the
 * linked detail-account ID through the inherited GetTaf_IDByID, removes the cost row, and then
 * deletes that account through HesabhayeTafsiliBll. GetAllView works on a raw SqlConnection
 * instead of the data context.
 */
using System;
using System.Collections.Generic;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using System.Data.SqlClient;
using ALSARIA.Utility;
using ALSARIA.Enums;
using ALSARIA.Authentication_BLL;



namespace ALSARIA.Common_BLL
{
    public class HazineBll: OtherPropertyBll
    {
        /// <summary>
        /// This DAL instance is shared by all methods of this class.
        /// </summary>
        CostDal rHazineDAL = new CostDal();
        public HazineBll(CurrentUserView currentUser)
            : base(currentUser, NoeRadifProperties.HazineNoeFaaliat)
        {

        }
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return rHazineDAL.Exists(code, db);
        }
        /// <summary>
        /// The permission check and the organization check match the data-context methods, but this
        /// method runs them on the given SqlConnection.
        /// </summary>
        public List<HazineView> GetAllView(int orgId, SqlConnection cnn)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
                 if (rAuthenticationBll.UserAllowed(B_COST_TOPIC.List, cnn) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            ConfigAuthenticationBll rConfigAuthenticationBll = new ConfigAuthenticationBll(CurrentUser);
                 if (rConfigAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(cnn))
            {
                if (!CurrentUser.IsAdmin)
                {
                    if (!(orgId > 0))
                    {

                        res.FarsiMessage = FarsiMessages.ActionOnSamatSazmaniNotAllowed_IsInvalid;
                        throw new HiException(res);
                    }
                }
            }
            // The active state of the Project system is read on the same connection and passed to
            // the DAL as its only filter. orgId is used only by the check above and is not passed
            // on.
            SystemActivationBll rSystemActivationBll = new SystemActivationBll(CurrentUser);
            bool strVaziyat = rSystemActivationBll.IsActiveSystem((int)SystemsType.Project, cnn: cnn);
            return rHazineDAL.GetAllView(strVaziyat, cnn);
        }
        /// <summary>
        /// Fills defaults for nullable fields: a null flag becomes false and a null Percent becomes
        /// 0. Values that are already set are left as they are.
        /// </summary>
        public void validation(OtherProperty entity,HesabdariDBDataContext db)
        {
            if (!entity.flag.HasValue)
            {
                entity.flag = false;
            }
            if(!entity.Percent.HasValue)
            {
                entity.Percent = 0;
            }
        }
        public bool Add(OtherProperty entity,HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
                 if (rAuthenticationBll.UserAllowed(B_COST_TOPIC.Add, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            ConfigAuthenticationBll rConfigAuthenticationBll = new ConfigAuthenticationBll(CurrentUser);
            if (rConfigAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                if (!CurrentUser.IsAdmin)
                {
                    // A non-admin under organization-based coding must give a positive
                    // Pro_ID_VahedMali. Unlike GroohKalaBll, 0 is not turned into null afterwards.
                    if (entity.Pro_ID_VahedMali == null ||
                         entity.Pro_ID_VahedMali <= 0)
                    {
                        res.FarsiMessage = FarsiMessages.ActionOnSamatSazmaniNotAllowed_IsInvalid;
                        throw new HiException(res);
                    }
                }
            }
            // ID 0 means a new ID is allocated. A supplied ID must not already exist, or
            // CodeTekrariAst is raised.
            if (entity.ID == 0)
            {
                entity.ID = rHazineDAL.GetNextID(db);
            }
            else if (rHazineDAL.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res); 
            }
            // A zero code gets the next code for the organization, and a null organization is
            // passed as 0. Any other code goes through the three-argument Exists. For example,
            // code 12 with ID 40 and organization 3 is checked as Exists(12, 40, 3).
            if (entity.Code == 0)
                entity.Code = rHazineDAL.GetNextCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
            else if (rHazineDAL.Exists(entity.Code, entity.ID, entity.Pro_ID_VahedMali.GetValueOrDefault(), db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

             if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            // A cost entry must have a positive parent. Null or a value of zero or less throws
            // CodeGroohSahihNist before any lookup.
            if (entity.Pro_ID_Parent == null ||
                entity.Pro_ID_Parent <= 0)
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new HiException(res);
            }


            // The parent is looked up through a separate OtherPropertyRepository, not through
            // CostDal.
            OtherProperties.OtherPropertyRepository rHazineParentDAL = new OtherProperties.OtherPropertyRepository();
            if (rHazineParentDAL.ExistsById((int)entity.Pro_ID_Parent, db) == false)
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new HiException(res);
            }
            // Defaults are filled only after every check has passed, so a rejected entity keeps
            // its null flag and Percent.
            validation(entity,db);

            rHazineDAL.Save(entity, db);
            res.FarsiMessage = FarsiMessages.HazineAfzoodeShod;
            return true;
        }
        public bool Update(OtherProperty entity,HesabdariDBDataContext db)
        {

            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
                 if (rAuthenticationBll.UserAllowed(B_COST_TOPIC.Edit, db) == false)
             {
                 res.FarsiMessage = FarsiMessages.UserCannotEdit;
                 throw new HiException(res);
             }
            ConfigAuthenticationBll rConfigAuthenticationBll = new ConfigAuthenticationBll(CurrentUser);
            if (rConfigAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                if (!CurrentUser.IsAdmin)
                {
                    if (entity.Pro_ID_VahedMali == null ||
                         entity.Pro_ID_VahedMali <= 0)
                    {
                        res.FarsiMessage = FarsiMessages.ActionOnSamatSazmaniNotAllowed_IsInvalid;
                        throw new HiException(res);
                    }
                }
            }
             // In Update the existence check comes before the code step, so a missing record
             // throws before a code is generated.
             if (rHazineDAL.Exists(entity.ID, db) == false)
              {
                  res.FarsiMessage = FarsiMessages.NoRecordFound;
                  throw new HiException(res);
              }

            // This follows the same code rule as Add and passes the record's own ID to Exists.
            if (entity.Code == 0)
                entity.Code = rHazineDAL.GetNextCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
            else if (rHazineDAL.Exists(entity.Code, entity.ID, entity.Pro_ID_VahedMali.GetValueOrDefault(), db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
             if (Types.IsNull(entity.Title))
             {
                  res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                  throw new HiException(res);
             }
            if (entity.Pro_ID_Parent == null ||
                entity.Pro_ID_Parent <= 0)
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new HiException(res);
            }

            OtherProperties.OtherPropertyRepository rHazineParentDAL = new OtherProperties.OtherPropertyRepository();
            if (rHazineParentDAL.ExistsById((int)entity.Pro_ID_Parent, db) == false)
            {
                res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                throw new HiException(res);
            }
            validation(entity,db);

             rHazineDAL.Update(entity, db);
             res.FarsiMessage = FarsiMessages.RecordUpdated;
             return true;
        }
        public bool Delete(int id,HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
                 if (rAuthenticationBll.UserAllowed(B_COST_TOPIC.Delete, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
             if (rHazineDAL.Exists(id, db) == false)
             {
                 res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The detail-account ID is read before the cost row is deleted, while that row can
            // still be found by ID. The account is then removed with the same data context.
            Int64 taf = GetTaf_IDByID(id, db);
            rHazineDAL.Delete(id, db);
            HesabhayeTafsiliBll rHesabhayeTafsiliBll = new HesabhayeTafsiliBll(CurrentUser);
            rHesabhayeTafsiliBll.Delete(taf, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public OtherProperty GetByCode(int orgId, int code, HesabdariDBDataContext db)
        {
            // This lookup passes straight to CostDal, with no permission check and no organization
            // check.
            return rHazineDAL.GetByCode(orgId, code, db);
        }

    }
}
