/*
 * Reads and writes KarbarPermission rows, through the EF Core data context or through Dapper on a
 * SqlConnection. Lookups that merge a user's own rows with its roles' rows find the roles in
 * UserRole and match rows owned by either. Every write calls SaveChanges at once, and new IDs come
 * from FindFreeID, which the caller sets on the entity before Add.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Users_BLL.models;
using Dapper;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Users_DAL
{
    /// <summary>
    /// Permission rows of a user (Kar_ID) or of a role (Rol_ID); Dom_ID_RowType tells the kind of
    /// permission and Pro_ID, Kar_ID_View, Dom_ID, Kal_ID or Value what it allows. The list takes 0 or -1 (the list form's "all") as no filter.
    /// </summary>
    public class KarbarPermissionDal
    {
        /// <summary>
        /// The left joins keep a permission whose user, detail account, creator or type row is
        /// missing, with null titles. Null Kar_ID and Rol_ID come back as 0, and SaatSabt as text.
        /// For example, karId 5, rolId 0 and rowType 0 return every row of user 5.
        /// </summary>
        private const string ViewSql = @"select p.ID, isnull(p.Kar_ID, 0) as Kar_ID, isnull(p.Rol_ID, 0) as Rol_ID, p.Dom_ID_RowType,
 d.Title as RowTypeTitle, t.Title as Taf_Title, k.Name as Username, p.Value, c.Name as KarbarCreator, p.TarikhSabt,
 cast(p.SaatSabt as nvarchar(10)) as SaatSabt
 from KarbarPermission p
 left join Domain d on d.ID = p.Dom_ID_RowType
 left join Karbar k on k.ID = p.Kar_ID
 left join Tafsili t on t.ID = k.Taf_ID
 left join Karbar c on c.ID = p.Kar_ID_Creator
 where (@karId <= 0 or p.Kar_ID = @karId) and (@rolId <= 0 or p.Rol_ID = @rolId) and (@rowType <= 0 or p.Dom_ID_RowType = @rowType)
 order by p.ID";

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.KarbarPermissions.Any(_ => _.ID == id);
        }

        public List<KarbarPermission> GetAll(int karId, HesabdariDBDataContext db)
        {
            return db.KarbarPermissions.Where(_ => _.Kar_ID == karId).ToList();
        }

        /// <summary>
        /// The same list as GetAllView, read through the data context's connection.
        /// </summary>
        public List<KarbarPermissionView> GetAllView_old(int karId, int rolId, int rowType, HesabdariDBDataContext db)
        {
            // Runs the same SQL and parameters as GetAllView, only on the context's connection, so
            // both return the same rows.
            var cnn = db.Database.GetDbConnection();
            return cnn.Query<KarbarPermissionView>(ViewSql, new { karId, rolId, rowType }).ToList();
        }

        public List<KarbarPermissionView> GetAllView(int karId, int rolId, int rowType, SqlConnection cnn)
        {
            return cnn.Query<KarbarPermissionView>(ViewSql, new { karId, rolId, rowType }).ToList();
        }

        public KarbarPermission GetByID(int id, HesabdariDBDataContext db)
        {
            return db.KarbarPermissions.FirstOrDefault(_ => _.ID == id);
        }

        public bool ExistsByKar_ID(int rowType, int karId, int proId, int karIdView, int domId, int kalId, int idExpect, HesabdariDBDataContext db)
        {
            // Null Pro_ID, Kar_ID_View, Dom_ID and Kal_ID compare as 0, so the caller passes 0 for
            // a field the permission does not use. idExpect leaves the row being edited out of the
            // match.
            return db.KarbarPermissions.Any(_ => _.Dom_ID_RowType == rowType && _.Kar_ID == karId
                && (_.Pro_ID ?? 0) == proId && (_.Kar_ID_View ?? 0) == karIdView && (_.Dom_ID ?? 0) == domId
                && (_.Kal_ID ?? 0) == kalId && _.ID != idExpect);
        }

        public bool ExistsByRol_ID(int rowType, int rolId, int proId, int karIdView, int domId, int kalId, int idExpect, HesabdariDBDataContext db)
        {
            return db.KarbarPermissions.Any(_ => _.Dom_ID_RowType == rowType && _.Rol_ID == rolId
                && (_.Pro_ID ?? 0) == proId && (_.Kar_ID_View ?? 0) == karIdView && (_.Dom_ID ?? 0) == domId
                && (_.Kal_ID ?? 0) == kalId && _.ID != idExpect);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Starts at 1 on an empty table; otherwise it is the highest ID plus one, so IDs 3 and
            // 9 give 10 and the gap is not reused.
            if (!db.KarbarPermissions.Any()) return 1;
            return db.KarbarPermissions.Max(_ => _.ID) + 1;
        }

        /// <summary>
        /// A single SaveChanges covers the whole list.
        /// </summary>
        public void Add(List<KarbarPermission> lst, HesabdariDBDataContext db)
        {
            db.KarbarPermissions.AddRange(lst);
            db.SaveChanges();
        }

        public void Add(KarbarPermission entity, HesabdariDBDataContext db)
        {
            db.KarbarPermissions.Add(entity);
            db.SaveChanges();
        }

        public void Update(KarbarPermission entity, HesabdariDBDataContext db)
        {
            // Copies the passed values onto the tracked row with the same ID rather than attaching
            // the passed object.
            var item = GetByID(entity.ID, db);
            db.Entry(item).CurrentValues.SetValues(entity);
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            // An unknown ID is ignored without error.
            if (item == null) return;
            db.KarbarPermissions.Remove(item);
            db.SaveChanges();
        }

        public void DeleteByOrg_ID(int karId, KarbarPermissionType rowType, int orgId, HesabdariDBDataContext db)
        {
            int t = (int)rowType;
            // Removes only the user's own rows of that kind for that organisation; rows granted
            // through a role stay.
            db.KarbarPermissions.RemoveRange(db.KarbarPermissions.Where(_ => _.Kar_ID == karId && _.Dom_ID_RowType == t && _.Pro_ID == orgId));
            db.SaveChanges();
        }

        private IQueryable<KarbarPermission> OfUserAndRoles(int karId, int rowType, HesabdariDBDataContext db)
        {
            // Role IDs are cast to int? so they compare with the nullable Rol_ID. This subquery is
            // not run on its own; it becomes part of the permission query.
            var roles = db.UserRoles.Where(_ => _.Kar_ID == karId).Select(_ => (int?)_.Rol_ID);
            // A row counts when the user owns it directly or any role the user holds owns it.
            return db.KarbarPermissions.Where(_ => _.Dom_ID_RowType == rowType && (_.Kar_ID == karId || roles.Contains(_.Rol_ID)));
        }

        /// <summary>
        /// The organization units the user may work in, given to the user or to one of its roles.
        /// </summary>
        public List<int> GetOrganizationUnitByUserId(int karId, HesabdariDBDataContext db)
        {
            // Rows without an organisation are dropped, and Distinct merges an organisation
            // granted both directly and through a role.
            return OfUserAndRoles(karId, (int)KarbarPermissionType.OrganizationUnit, db)
                .Where(_ => _.Pro_ID != null).Select(_ => _.Pro_ID.Value).Distinct().ToList();
        }

        /// <summary>
        /// The users whose cards the user may see, given to the user or to one of its roles.
        /// </summary>
        public List<int> GetKarbarViewByUserId(int karId, HesabdariDBDataContext db)
        {
            return OfUserAndRoles(karId, (int)KarbarPermissionType.UserView, db)
                .Where(_ => _.Kar_ID_View != null).Select(_ => _.Kar_ID_View.Value).Distinct().ToList();
        }

        public KarbarPermission GetByType(int karId, KarbarPermissionType type, int kalId, HesabdariDBDataContext db)
        {
            int t = (int)type;
            // kalId 0 matches any Kal_ID; any other value matches only that Kal_ID. Only the
            // user's own rows are searched here.
            return db.KarbarPermissions.FirstOrDefault(_ => _.Kar_ID == karId && _.Dom_ID_RowType == t && (kalId == 0 || _.Kal_ID == kalId));
        }

        public KarbarPermission GetByTypeInRolePermission(int karId, KarbarPermissionType type, int kalId, HesabdariDBDataContext db)
        {
            int t = (int)type;
            var roles = db.UserRoles.Where(_ => _.Kar_ID == karId).Select(_ => (int?)_.Rol_ID);
            // Looks only at rows owned by the user's roles, with the same kalId rule; the user's
            // own rows are left to GetByType.
            return db.KarbarPermissions.FirstOrDefault(_ => roles.Contains(_.Rol_ID) && _.Dom_ID_RowType == t && (kalId == 0 || _.Kal_ID == kalId));
        }

        public KarbarPermission GetByType(int karId, KarbarPermissionType type, int kalId, SqlConnection cnn)
        {
            // Same matching as the context overload, done in SQL: @kalId = 0 turns off the Kal_ID
            // test.
            return cnn.QueryFirstOrDefault<KarbarPermission>(
                "select top 1 * from KarbarPermission where Kar_ID = @karId and Dom_ID_RowType = @t and (@kalId = 0 or Kal_ID = @kalId)",
                new { karId, t = (int)type, kalId });
        }

        public KarbarPermission GetByTypeInRolePermission(int karId, KarbarPermissionType type, int kalId, SqlConnection cnn)
        {
            // The join to UserRole limits rows to roles the user holds, and top 1 returns a single
            // row.
            return cnn.QueryFirstOrDefault<KarbarPermission>(
                @"select top 1 p.* from KarbarPermission p join UserRole r on r.Rol_ID = p.Rol_ID
 where r.Kar_ID = @karId and p.Dom_ID_RowType = @t and (@kalId = 0 or p.Kal_ID = @kalId)",
                new { karId, t = (int)type, kalId });
        }
    }
}
