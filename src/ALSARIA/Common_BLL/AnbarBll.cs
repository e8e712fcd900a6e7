/*
 * Manages store records held as OtherProperty entities by wrapping AnbarDal with permission
 * checks, input validation and number assignment. Each call takes the caller's
 * HesabdariDBDataContext and hands it to AuthenticationBll, ConfigAuthenticationBll and the DAL,
 * so the checks and the write in one call all run against the same context. Failures go through
 * the inherited res result. Add, Update and Delete set its message and throw HiException with it.
 * GetAll sets a message and returns null, and the other readers go straight to the DAL.
 */
using System.Collections.Generic;
using ResourceStrings;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Common_DAL;
using ALSARIA.Utility;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;

namespace ALSARIA.Common_BLL
{
    public class AnbarBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and used by every method; all database work goes through
        /// it.
        /// </summary>
        AnbarDal _dal;
        public AnbarBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dal = new AnbarDal();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return _dal.Exists(code, db);
        }

        /// <summary>
        /// This is the only reader with a permission check. A user without the view topic gets null
        /// rather than an empty list, with UserCannotView left on res, so callers must test for
        /// null.
        /// </summary>
        public List<AnbarView> GetAll(HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(base.CurrentUser);
            if (!authenticationBll.UserAllowed(B_STORE_TOPIC.DarbareAnbar, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            return _dal.GetAll(db);
        }
        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return _dal.GetByID(ID, db);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return _dal.GetByCode(code, db);
        }
        public OtherProperty GetByCode(int code, int orgId, HesabdariDBDataContext db)
        {
            return _dal.GetByCode(code, orgId, db);
        }
        /// <summary>
        /// Shortcut that passes orgId 0 to the organization-aware overload.
        /// </summary>
        public List<OtherProperty> GetAllList(HesabdariDBDataContext db)
        {
            return GetAllList(0, db);
        }
        public List<OtherProperty> GetAllList(int orgId, HesabdariDBDataContext db)
        {
            return _dal.GetAllList(orgId, db);
        }
        /// <summary>
        /// Non-positive ids return an empty string without a database call; GetCodeByID below does
        /// the same and returns 0.
        /// </summary>
        public string GetNameByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0)
                return string.Empty;
            return _dal.GetNameByID(id, db);
        }

        public int GetCodeByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0)
                return 0;
            return _dal.GetCodeByID(id, db);
        }

        /// <summary>
        /// Checks run in a fixed order before any write: add permission, a non-empty Name, the
        /// organization rule, numbering, then the ID duplicate check. The first failure throws
        /// HiException carrying res, so nothing is inserted.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(base.CurrentUser);
            if (!authenticationBll.UserAllowed(B_STORE_TOPIC.AfezodaneGheireHesabdari, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }



            // With per-organization coding, Pro_ID_VahedMali is required and a zero Code is taken
            // from that organization's maximum; for example, Code 0 with Pro_ID_VahedMali 3 gets
            // GetMaxCode(3, db). Otherwise a zero Code comes from the global GetMaxCode. A
            // non-zero Code is kept as given and is not checked for duplicates here.
            ConfigAuthenticationBll b = new ConfigAuthenticationBll(base.CurrentUser);
            if (b.IsCodingToBasicInformationBasedOnOrgnization(db))
            {
                if (entity.Pro_ID_VahedMali == null)
                {
                    res.FarsiMessage = ResourceStrings.CommonStrings.Get(31166);
                    res.EnglishMessage = ResourceStrings.CommonStrings.Get(31218);
                    throw new HiException(res);
                }
                if (entity.Code == 0)
                {
                    entity.Code = _dal.GetMaxCode(entity.Pro_ID_VahedMali.GetValueOrDefault(), db);
                }
            }
            else
            {
                if (entity.Code == 0)
                {
                    entity.Code = _dal.GetMaxCode(db);
                }
            }

            // ID 0 means the ID is filled from GetMaxID. A caller-supplied ID is accepted only if
            // no record with it exists yet; otherwise the add is rejected with CodeTekrariAst.
            if (entity.ID == 0)
            {
                entity.ID = _dal.GetMaxID(db);
            }
            else
            {
                if (_dal.Exists(entity.ID, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }

            _dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.AnbarAfzoodeShod;
            return true;
        }
        /// <summary>
        /// Uses the same checks as Add but with the edit permission, and assigns no code or ID. The
        /// record must already exist by ID, and Code is written as supplied.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {

            AuthenticationBll authenticationBll = new AuthenticationBll(base.CurrentUser);
            if (!authenticationBll.UserAllowed(B_STORE_TOPIC.VirayeshGheireHesabdari, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }

            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                throw new HiException(res);
            }

            ConfigAuthenticationBll b = new ConfigAuthenticationBll(base.CurrentUser);
            if (b.IsCodingToBasicInformationBasedOnOrgnization(db))
            {

                if (entity.Pro_ID_VahedMali == null)
                {
                    res.FarsiMessage = ResourceStrings.CommonStrings.Get(31166);
                    res.EnglishMessage = ResourceStrings.CommonStrings.Get(31218);
                    throw new HiException(res);
                }
            }

            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            _dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        /// <summary>
        /// Missing permission or a missing record still throw. If the DAL delete itself reports
        /// failure, the method returns false with CannotDeleteRecord on res instead of throwing.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(base.CurrentUser);
            if (!authenticationBll.UserAllowed(B_STORE_TOPIC.HazfeGheireHesabdari, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!_dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }



            if (_dal.Delete(id, db))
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

    }
}
