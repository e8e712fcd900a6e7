/*
 * Applies business rules to goods groups, which are stored as OtherProperty records, and leaves
 * every read and write to one GoodsDal instance. Add and Update run their steps in a fixed order:
 * a permission check through AuthenticationBll, then the organization check through
 * ConfigAuthenticationBll, then filling in missing values, then existence checks, and last the DAL
 * write. On failure a method sets the inherited res message and throws HiException, so callers see
 * an exception and never a false return. GetAllView checks permission, but the other reads go
 * straight to the DAL with no check.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.Enums;

using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.Models;



namespace ALSARIA.Common_BLL
{
    public class GroohKalaBll : BLL
    {
        /// <summary>
        /// This one DAL instance is shared by all methods. Each call also takes the caller's data
        /// context, so the caller decides which context the work runs in.
        /// </summary>
        GoodsDal rGroohKalaDAL = new GoodsDal();
        public GroohKalaBll(CurrentUserView currentUser)
            : base(currentUser)
        {

        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return rGroohKalaDAL.Exists(code, db);
        }

        public List<OtherProperty> GetAllView(HesabdariDBDataContext db)
        {
            // This overload passes orgId 0. Under organization-based coding, a non-admin user then
            // fails the orgId > 0 check below and gets an exception.
            return GetAllView(0, db);
        }

        public List<OtherProperty> GetAllView(int orgId, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            if (rAuthenticationBll.UserAllowed(B_GROUP_GOODS_TOPIC.List, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            ConfigAuthenticationBll rConfigAuthenticationBll = new ConfigAuthenticationBll(CurrentUser);
            // When basic information is coded per organization, a non-admin must pass a positive
            // organization. An admin may pass 0, and the DAL receives that 0 unchanged.
            if (rConfigAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db))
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
            return rGroohKalaDAL.GetAllView(orgId, db);
        }

        public List<GroohKalaView> GetAllList(int orgId, HesabdariDBDataContext db)
        {
            return rGroohKalaDAL.GetAllList(orgId, db);
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return rGroohKalaDAL.GetByID(id, db);
        }

        public OtherProperty GetByCode(int orgId, int code, HesabdariDBDataContext db)
        {
            return rGroohKalaDAL.GetByCode(orgId, code, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            if (rAuthenticationBll.UserAllowed(B_GROUP_GOODS_TOPIC.Add, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }
            ConfigAuthenticationBll rConfigAuthenticationBll = new ConfigAuthenticationBll(CurrentUser);
            if (rConfigAuthenticationBll.IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                if (!CurrentUser.IsAdmin)
                {
                    // Under organization-based coding, a non-admin must give a positive
                    // Pro_ID_VahedMali. Null, 0 or a negative value throws before any entity field
                    // is changed.
                    if (entity.Pro_ID_VahedMali == null ||
                         entity.Pro_ID_VahedMali <= 0)
                    {
                        res.FarsiMessage = FarsiMessages.ActionOnSamatSazmaniNotAllowed_IsInvalid;
                        throw new HiException(res);
                    }
                }
            }

            // This runs after the organization check, so only an admin or a setup without
            // organization-based coding can reach it with 0. Storing 0 as null keeps one form for
            // "no organization".
            if (entity.Pro_ID_VahedMali == 0)
                entity.Pro_ID_VahedMali = null;

            // A zero code is replaced by the next code for the organization. A null organization
            // reaches GetNextCode as 0 through GetValueOrDefault. For example, Code 0 with
            // Pro_ID_VahedMali 5 calls GetNextCode(5, db).
            if (entity.Code == 0)
                entity.Code = rGroohKalaDAL.GetNextCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);

            // ID 0 means a new ID is allocated. An ID the caller supplies is accepted only if no
            // record has it; otherwise CodeTekrariAst is raised. The code and ID set here stay on
            // the passed entity even if a later check throws.
            if (entity.ID == 0)
            {
                entity.ID = rGroohKalaDAL.GetNextID(db);
            }
            else if (rGroohKalaDAL.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            // Pro_ID is checked only when it is not null. A parent ID that does not exist throws
            // CodeGroohSahihNist.
            if (entity.Pro_ID != null)//(ID Parent)
            {
                if (!rGroohKalaDAL.Exists((int)entity.Pro_ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeGroohSahihNist;
                    throw new HiException(res);
                }
            }

            // Every failure path throws, so reaching this point means success. The message left in
            // res is for the caller to show.
            rGroohKalaDAL.Save(entity, db);
            res.FarsiMessage = FarsiMessages.GroohAfzoodeShod;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            if (rAuthenticationBll.UserAllowed(B_GROUP_GOODS_TOPIC.Edit, db) == false)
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

            // Null is used for "no organization" here too, after the organization check has
            // passed.
            if (entity.Pro_ID_VahedMali == 0)
                entity.Pro_ID_VahedMali = null;

            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            // Update also fills in a zero code. It does so before the existence check, so a
            // missing record throws NoRecordFound with the entity already changed.
            if (entity.Code == 0)
                entity.Code = rGroohKalaDAL.GetNextCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);

            if (rGroohKalaDAL.Exists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            rGroohKalaDAL.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// The argument goes unchanged to both Exists and Delete. Only the permission check and the
        /// existence check guard the removal; no organization check is made.
        /// </summary>
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            AuthenticationBll rAuthenticationBll = new AuthenticationBll(CurrentUser);
            if (rAuthenticationBll.UserAllowed(B_GROUP_GOODS_TOPIC.Remove, db) == false)
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (rGroohKalaDAL.Exists(code, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            rGroohKalaDAL.Delete(code, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;

        }

    }
}
