/*
 * Stores UserTable rows, each carrying a CommandText, with validation and result messages but no
 * permission checks. It can also run a stored row's CommandText against the data context,
 * returning a DataTable, a typed list or an untyped sequence. Those execute methods read
 * db.UserTables directly, not through the repository. Every method uses the caller's context.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using ALSARIA.Entity;
using ALSARIA.Utility;
using UserTables.Persistence;

namespace ALSARIA.Common_BLL
{
    public class UserTableBll : BLL
    {
        private UserTableRepository _dataAccess;

        public UserTableBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _dataAccess = new UserTableRepository();
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return _dataAccess.UserTableExists(id, db);
        }

        public List<UserTable> GetAll(HesabdariDBDataContext db)
        {
            return _dataAccess.GetAllUserTables( db);
        }

        public UserTable GetByID(int ID, HesabdariDBDataContext db)
        {
            return _dataAccess.FindUserTableById(ID, db);
        }

        public bool Add(UserTable entity, HesabdariDBDataContext db)
        {
            // The ID is allocated before Name is validated, so a rejected entity keeps its new ID.
            if (entity.ID == 0)
            {
                entity.ID = _dataAccess.GetNextId(db);
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }

            _dataAccess.AddUserTable(entity, db);
            res.FarsiMessage = "کاربر جدید با موفقیت افزوده شد.";
            return true;
        }

        public bool Update(UserTable entity, HesabdariDBDataContext db)
        {
            // Only existing rows can be updated; an unknown ID returns false with NoRecordFound.
            if (!_dataAccess.UserTableExists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            if (Types.IsNull(entity.Name))
            {
                res.FarsiMessage = "نام کاربر نمی تواند خالی باشد.";
                return false;
            }
            if (!_dataAccess.UpdateUserTable(entity, db))
            {
                res.FarsiMessage = FarsiMessages.CannotEditRecord;
                return false;
            }
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!_dataAccess.UserTableExists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            if (!_dataAccess.DeleteUserTable(id, db))
            {
                res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
                return false;
            }
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        public System.Data.DataTable ExecuteDataTable(int id, HesabdariDBDataContext db)
        {
            // An unknown ID returns null, not an empty table.
            var command = db.UserTables.FirstOrDefault(a => a.ID == id);
            if (command == null)
                return null;

            // CommandText is passed on as stored, without the null-to-empty replacement the other
            // two execute methods apply.
            var table = db.ExecuteDataTable(command.CommandText);
            return table;
        }

        public List<T> ExecuteGeneric<T>(int id, HesabdariDBDataContext db) where T : class, new()
        {
            var command = db.UserTables.FirstOrDefault(a => a.ID == id);
            if (command == null)
                return null;

            // A null CommandText becomes an empty string. ToList runs the query here, before the
            // method returns.
            var lst = db.ExecuteQuery<T>(command.CommandText ?? "").ToList();
            return lst;
        }

        public System.Collections.IEnumerable ExecuteGeneric(int id, HesabdariDBDataContext db)
        {
            var command = db.UserTables.FirstOrDefault(a => a.ID == id);
            if (command == null)
                return null;

            // Same lookup and null handling as the generic overload, but the result is untyped and
            // is not materialized here.
            var lst = db.ExecuteQuery(command.CommandText ?? "");
            return lst;
        }
    }
}
