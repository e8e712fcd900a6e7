/*
 * Provides create, read, update and delete for OtherProperty records, each gated by a
 * voucher-description permission. Every failure sets FarsiMessage on res and returns false, or
 * null for GetAll; no method here throws. Unlike ShahrestanBll, it does not set Dom_ID, and its
 * repository methods report success as bool. The caller supplies and owns the data context.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Utility;
using Data.OtherProperties;

namespace ALSARIA.Common_BLL
{
    public class SharhBll : BLL
    {
        private OtherPropertyRepository _dataAccess;

        public SharhBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dataAccess = new OtherPropertyRepository();
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return _dataAccess.IdExists(code, db);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);
            // Denial returns null, so callers must tell this apart from an empty list.
            if (!auth.UserAllowed(ALSARIA.Enums.B_VOUCHER_DESCRIPTION_TOPIC.Comment_View, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }
            return _dataAccess.GetAllOtherProperties(db);
        }

        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            if (code <= 0)
                return null;
            return _dataAccess.GetOtherPropertyById(code, db);
        }

        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(ALSARIA.Enums.B_VOUCHER_DESCRIPTION_TOPIC.Comment_Add, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotAdd;
                return false;
            }
            // ID and Code are assigned before Name is checked. A rejected entity therefore still
            // comes back with both fields filled in.
            if (entity.ID == 0)
            {
                entity.ID = _dataAccess.GetNextId(db);
            }
            if (entity.Code == 0)
            {
                entity.Code =  _dataAccess.GetNextCode(db);
            }
            else
            {
                // An explicit nonzero code that already exists is refused; only Code 0 is
                // auto-numbered.
                if (_dataAccess.CodeExists(entity.Code, db))
                {
                    res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                    return false;
                }
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }
            _dataAccess.AddOtherProperty(entity, db);
            res.FarsiMessage = FarsiMessages.SharhAfzoodeShod;
            return true;
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(ALSARIA.Enums.B_VOUCHER_DESCRIPTION_TOPIC.Comment_Edit, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotEdit;
                return false;
            }
            // Update checks only that the ID exists and that Name is set; it does no code checks.
            if (!_dataAccess.IdExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }
            // A false result from the repository becomes CannotEditRecord rather than success.
            if (!_dataAccess.UpdateOtherProperty(entity, db))
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            var auth = new ALSARIA.Authentication_BLL.AuthenticationBll(CurrentUser);
            if (!auth.UserAllowed(ALSARIA.Enums.B_VOUCHER_DESCRIPTION_TOPIC.Comment_Delete, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotDelete;
                return false;
            }
            if (!_dataAccess.IdExists(code, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            // A false result from the repository becomes CannotDeleteRecord.
            if (!_dataAccess.DeleteOtherProperty(code, db))
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }
    }
}
