/*
 * Applies business rules to one kind of OtherProperty record, which Add and Update always stamp
 * with domain 502, on top of an OtherPropertyRepository: permission checks, validation, and ID and
 * code allocation. Every method passes the caller's HesabdariDBDataContext through to the
 * repository, so the caller owns that context. Add, Update and Delete check the user's permission
 * first, before any validation or data access. Failures set FarsiMessage on the shared res result,
 * and most of them throw HiException.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using OtherPropertyAccess;

namespace ALSARIA.Common_BLL
{
    public class ShahrestanBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and reused by every call on this instance.
        /// </summary>
        private OtherPropertyRepository _dataAccess;

        public ShahrestanBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dataAccess = new OtherPropertyRepository();
        }

        /// <summary>
        /// Looks the value up as a record ID, not as a Code.
        /// </summary>
        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return _dataAccess.IdExists(code, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);
            // Without view permission the call throws instead of returning an empty list.
            if (!auth.UserAllowed(ALSARIA.Enums.B_CITY_TOPIC.ShahrestanView, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                throw new HiException(res);
            }
            return _dataAccess.ListDomainProperties(db);
        }

        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            // Zero or negative values return null without touching the database.
            if (code <= 0)
                return null;
            return _dataAccess.FindById(code, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(ALSARIA.Enums.B_CITY_TOPIC.ShahrestanAdd, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                throw new HiException(res);
            }

            // A null Pro_ID counts as 0 and is rejected. Here the method returns false with the
            // message set; it does not throw as Update does.
            if (entity.Pro_ID.GetValueOrDefault() <= 0)
            {
                res.FarsiMessage = "نوع  استان  باید حتما مشخص گردد.";
                return false;
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            // An ID of 0 means the repository allocates the next ID. Any other ID is kept as
            // given.
            if (entity.ID == 0)
            {
                entity.ID = _dataAccess.NextId(db);
            }
            // A Code of 0 gets the next code. An explicit code must be unused, so Code 17 with a
            // record already holding 17 throws CodeTekrariAst.
            if (entity.Code == 0)
            {
                entity.Code = _dataAccess.NextCode(db);
            }
            else
	        {
                if (_dataAccess.CodeExists(entity.Code,  db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    throw new HiException(res);
                }
	        }
            // Dom_ID is overwritten whatever the caller set, so every added record lands in domain
            // 502.
            entity.Dom_ID = 502;
            _dataAccess.AddProperty(entity, db);
            res.FarsiMessage = FarsiMessages.ShahrestanAfzoodeShod;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(ALSARIA.Enums.B_CITY_TOPIC.ShahrestanEdit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                throw new HiException(res);
            }
            if (entity.Pro_ID.GetValueOrDefault() <= 0)
            {
                res.FarsiMessage = "نوع  استان  باید حتما مشخص گردد.";
                throw new HiException(res);
            }
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.NameVaredNashode;
                throw new HiException(res);
            }
            // Only an existing ID can be updated; an unknown ID throws NoRecordFound.
            if (!_dataAccess.IdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // A code conflicts only when another record holds it. Entity ID 5 with Code 17 throws
            // if record 9 has Code 17, and passes if record 5 does. Code 0 skips the check.
            if (entity.Code != 0 && _dataAccess.FindByCode(entity.Code, db) is OtherProperty same && same.ID != entity.ID)
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            // Reapplied on every update, so an edit cannot move the record out of domain 502.
            entity.Dom_ID = 502;
            _dataAccess.UpdateProperty(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(ALSARIA.Enums.B_CITY_TOPIC.ShahrestanDelete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                throw new HiException(res);
            }
            if (!_dataAccess.IdExists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            _dataAccess.DeleteProperty(code, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// Unlike GetAll, this lookup has no permission check.
        /// </summary>
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return _dataAccess.FindByCode(code, db);
        }
    }
}
