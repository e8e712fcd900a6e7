// Written for ALSARIA from their callers (067 FrmRoleAdd, FrmRoleView, FrmRoleItem, frmUserRoleAdd,
// frmUserRoleView, ucRoleProperty, FrmKarbarPermissionView): the BLLs of the roles, their items
// (the operations a role grants) and the users' roles, over the DALs beside them.
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Users_BLL.models;
using ALSARIA.Users_DAL;
using ALSARIA.Utility;

namespace ALSARIA.Users_BLL
{
    /// <summary>
    /// Add and Update throw on a blank title but return false with res.FarsiMessage set for a taken
    /// or unknown ID. res and CurrentUser come from the base class.
    /// </summary>
    public class RoleBll : BaseClassBLL<Role>
    {
        RoleDal dal;

        public RoleBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new RoleDal();
        }

        /// <summary>
        /// NameEnglishCol names the field each column shows. Only Title takes a percent width, so
        /// it fills the remaining space.
        /// </summary>
        public List<IntializeGrid> Init()
        {
            var list = new List<IntializeGrid>();
            list.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره", Width = 80 });
            list.Add(new IntializeGrid { NameEnglishCol = "Title", NameFarsiCol = "نام مجموعه", Width = 250, IsPercentWidth = true });
            return list;
        }

        /// <summary>
        /// Reads through a plain SqlConnection, unlike the other members, which all go through the
        /// data context.
        /// </summary>
        public List<RoleView> GetAllView(SqlConnection cnn)
        {
            return dal.GetAllView(cnn);
        }

        public List<Role> GetAll(HesabdariDBDataContext db)
        {
            return dal.GetAll(db);
        }

        public Role GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        /// <summary>
        /// An ID of 0 or less is replaced by the next free ID. A positive ID is kept but rejected
        /// with false when already taken. Creator, date and time are stamped here only, not in
        /// Update.
        /// </summary>
        public bool Add(Role entity, HesabdariDBDataContext db)
        {
            CheckTitle(entity);
            if (entity.ID <= 0)
                entity.ID = dal.FindFreeID(db);
            else if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            entity.Kar_ID = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
            return dal.Add(entity, db);
        }

        public bool Update(Role entity, HesabdariDBDataContext db)
        {
            CheckTitle(entity);
            // Unlike Add, an unknown ID returns false rather than taking a new ID.
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = "مجموعه کاربر یافت نشد";
                return false;
            }
            return dal.Update(entity, db);
        }

        /// <summary>A role goes with its items and its grants to users.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Items and user grants are removed before the role. RemoveRange only marks the
            // UserRoles rows on the context; they reach the database when the context is next
            // saved.
            new RoleItemDal().DeleteByRol_ID(id, db);
            db.UserRoles.RemoveRange(db.UserRoles.Where(u => u.Rol_ID == id));
            return dal.Delete(id, db);
        }

        /// <summary>
        /// Throws rather than returning false, so a blank or whitespace title ends Add or Update
        /// before any database call.
        /// </summary>
        void CheckTitle(Role entity)
        {
            if (string.IsNullOrWhiteSpace(entity.Title))
            {
                res.FarsiMessage = "نام مجموعه وارد نشده است";
                throw new HiException(res);
            }
        }
    }

    public class RoleItemBll : BLL
    {
        RoleItemDal dal;

        public RoleItemBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new RoleItemDal();
        }

        /// <summary>The role's items with the operation and its group (AmaliateSystem and its parent row).</summary>
        public List<RoleItemView> GetAllView(int rolId, HesabdariDBDataContext db)
        {
            // Uses three reads however many items there are: the role's items, their operations,
            // then the operations' parent groups. These are joined in memory below.
            var items = dal.GetAll(rolId, db);
            var ids = items.Select(i => i.AmaliateSystem_ID).ToList();
            var amaliats = db.AmaliateSystems.Where(a => ids.Contains(a.ID)).ToList();
            // AS_ID is the parent operation's ID. Distinct makes a group shared by several items a
            // single lookup.
            var groupIds = amaliats.Where(a => a.AS_ID != null).Select(a => a.AS_ID.Value).Distinct().ToList();
            var groups = db.AmaliateSystems.Where(a => groupIds.Contains(a.ID)).ToList();
            return items.Select(i =>
            {
                var a = amaliats.FirstOrDefault(x => x.ID == i.AmaliateSystem_ID);
                // An item whose operation row is missing, or whose operation has no parent, gets
                // group ID 0 and a null group title. Titles prefer Sharh and fall back to Name
                // when Sharh is null.
                var g = a?.AS_ID == null ? null : groups.FirstOrDefault(x => x.ID == a.AS_ID);
                return new RoleItemView
                {
                    ID = i.ID,
                    Rol_ID = i.Rol_ID,
                    AmaliateSystem_ID = i.AmaliateSystem_ID,
                    AmaliateSystem_Title = a?.Sharh ?? a?.Name,
                    GroohAmaliateSystem_ID = g?.ID ?? 0,
                    GroohAmaliateSystem_Title = g?.Sharh ?? g?.Name,
                };
            }).ToList();
        }

        public bool DeleteByRol_ID(int rolId, HesabdariDBDataContext db)
        {
            return dal.DeleteByRol_ID(rolId, db);
        }

        public bool Add(List<RoleItem> lst, HesabdariDBDataContext db)
        {
            // IDs run on consecutively from the first free one: if that is 41, three items get 41,
            // 42 and 43. Creator, date and time are stamped on each item in the loop.
            int id = dal.FindFreeID(db);
            foreach (var item in lst)
            {
                item.ID = id++;
                item.Kar_ID = CurrentUser.ID;
                item.TarikhSabt = PersianNowDate.NowInt();
                item.SaatSabt = (short)PersianNowDate.NowTimeInt();
            }
            return dal.Add(lst, db);
        }
    }

    /// <summary>
    /// A user may hold a given role only once; Add and Update both refuse a duplicate Kar_ID and
    /// Rol_ID pair.
    /// </summary>
    public class UserRoleBll : BLL
    {
        UserRoleDal dal;

        public UserRoleBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new UserRoleDal();
        }

        public List<IntializeGrid> Init()
        {
            var list = new List<IntializeGrid>();
            list.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره", Width = 80 });
            list.Add(new IntializeGrid { NameEnglishCol = "Kar_Title", NameFarsiCol = "کاربر", Width = 150 });
            list.Add(new IntializeGrid { NameEnglishCol = "Rol_Title", NameFarsiCol = "نقش", Width = 150, IsPercentWidth = true });
            // TarikhSabt is shown through the ShamsiDate column format.
            list.Add(new IntializeGrid { NameEnglishCol = "TarikhSabt", NameFarsiCol = "تاریخ ثبت", Width = 100, ColumnFormat = "ShamsiDate" });
            return list;
        }

        public List<UserRoleView> GetAllView(SqlConnection cnn)
        {
            return dal.GetAllView(0, cnn);
        }

        public UserRole GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        public bool Add(UserRole entity, HesabdariDBDataContext db)
        {
            // A user-role pair already present returns false with a message instead of adding a
            // second row. The ID is always assigned here and never taken from the caller.
            if (db.UserRoles.Any(u => u.Kar_ID == entity.Kar_ID && u.Rol_ID == entity.Rol_ID))
            {
                res.FarsiMessage = "این نقش قبلا به این کاربر داده شده است";
                return false;
            }
            entity.ID = dal.FindFreeID(db);
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
            return dal.Add(entity, db);
        }

        public bool Update(UserRole entity, HesabdariDBDataContext db)
        {
            // Excludes the row's own ID, so saving a grant unchanged passes. Changing it to a pair
            // that another row already holds fails.
            if (db.UserRoles.Any(u => u.ID != entity.ID && u.Kar_ID == entity.Kar_ID && u.Rol_ID == entity.Rol_ID))
            {
                res.FarsiMessage = "این نقش قبلا به این کاربر داده شده است";
                return false;
            }
            return dal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dal.Delete(id, db);
        }
    }
}

namespace ALSARIA.Users_BLL
{
    /// <summary>
    /// Written from its caller (067 FrmKarbarPermissionAdd): the column list its role combo reads through
    /// RoleBll.GetList, the ID and Title the combo binds (the Role table holds no IsFirstLevelVisible column).
    /// </summary>
    public static class HV
    {
        public const string Role___Title_IsFirstLevelVisible = "ID, Title";
    }
}
