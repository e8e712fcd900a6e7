/*
 * Handles area records stored as OtherProperty rows through OtherPropertyRepository, adding
 * required-field checks, automatic ID and code numbering, and existence checks around add, update
 * and delete. Every failure sets a message on the inherited res and throws HiException; successful
 * writes return true. The list view over a SqlConnection comes from the AreaBllCnn base class,
 * which holds its own separate repository instance.
 */
using ResourceStrings;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.Utility;
using PropertyDataAccess;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_BLL
{
    public class AreaBll : AreaBllCnn
    {
        OtherPropertyRepository _dal;

        public AreaBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new OtherPropertyRepository();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return this._dal.ExistsById(code, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            return this._dal.ListDomainProperties(db);
        }
        /// <summary>
        /// Non-positive ids return null without querying.
        /// </summary>
        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            if (id <= 0)
                return null;
            return this._dal.GetById(id, db);
        }

        /// <summary>
        /// Requires a Title and a Pro_ID. ID 0 is filled from GetNextId and Code 0 from
        /// GetNextCode. A non-zero Code already used by any row, say Code 7, throws CodeTekrariAst
        /// before anything is written.
        /// </summary>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(base.CurrentUser);
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }

            if (!entity.Pro_ID.HasValue)
            {
                res.FarsiMessage = ResourceStrings.CommonStrings.Get(32082) ;
                throw new HiException(res);
            }
            if (entity.ID == 0)
            {
                entity.ID = _dal.GetNextId(db);
            }

            if (entity.Code == 0)
            {
                entity.Code = _dal.GetNextCode(db);
            }
            else
            {
                if (_dal.ExistsByCode(entity.Code, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
            }




            _dal.AddProperty(entity, db);


            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        /// <summary>
        /// Uses the same required-field checks as Add. The record must exist by ID, and Code is not
        /// rechecked for uniqueness.
        /// </summary>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(base.CurrentUser);


            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            if (!entity.Pro_ID.HasValue)
            {
                res.FarsiMessage = ResourceStrings.CommonStrings.Get(32082);
                throw new HiException(res);
            }

            if (!_dal.ExistsById(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }


            _dal.UpdateProperty(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// Throws NoRecordFound when the ID is absent. Otherwise it returns true once
        /// DeleteProperty completes without throwing.
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            AuthenticationBll authenticationBll = new AuthenticationBll(base.CurrentUser);

            if (!_dal.ExistsById(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }


            _dal.DeleteProperty(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }



        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return _dal.GetByCode(code, db);
        }

        /// <summary>
        /// Takes the first entry of the repository's path list, or null when that list is null or
        /// empty.
        /// </summary>
        public AreaFullPath GetFullPath(int id, HesabdariDBDataContext db)
        {
            var ss = _dal.GetAreaFullPaths(id, db);
            if (ss != null && ss.Any())
                return ss[0];
            return null;
        }

    }
}
