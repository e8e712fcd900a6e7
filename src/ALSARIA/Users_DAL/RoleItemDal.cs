/*
 * Manages RoleItem rows, each linking a role through Rol_ID to an AmaliateSystem entry, using the
 * Entity Framework context passed into each call and saving after every write. DeleteByRol_ID
 * removes all items of one role in a single save, and the list overload of Add inserts many items
 * in one save. GetRoleMahdoodiat runs a Dapper query that walks from RoleItem to AmaliateSystem to
 * SystemItem and returns access codes for one role.
 */
using Dapper;
using ALSARIA.Authentication_BLL.Models;
using ALSARIA.Entity;
using ALSARIA.WorkflowManagement_BLL.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Users_DAL
{
    public class RoleItemDal
    {
        public bool Add(RoleItem entity ,HesabdariDBDataContext db)
        {
            db.RoleItems.Add(entity);

            db.SaveChanges();
            return true;
        }

        public bool Add(List<RoleItem> lst, HesabdariDBDataContext db)
        {
            db.RoleItems.AddRange(lst);

            db.SaveChanges();
            return true;
        }

        public bool Update(RoleItem entity, HesabdariDBDataContext db)
        {
            // Only Rol_ID and AmaliateSystem_ID are copied onto the tracked row; a missing ID
            // leaves target null, and the assignments throw.
            RoleItem target = db.RoleItems.FirstOrDefault(c => c.ID == entity.ID);

            target.Rol_ID = entity.Rol_ID;
            target.AmaliateSystem_ID = entity.AmaliateSystem_ID;

            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            RoleItem target = db.RoleItems.FirstOrDefault(c => c.ID == id);

            db.RoleItems.Remove(target);

            db.SaveChanges();
            return true;
        }

        public bool DeleteByRol_ID(int rolId, HesabdariDBDataContext db)
        {
            // The query is not materialized here; RemoveRange enumerates it and SaveChanges issues
            // the deletes, so a role with no items saves nothing.
            var RoleItemList = db.RoleItems.Where(c => c.Rol_ID == rolId);

            db.RoleItems.RemoveRange(RoleItemList);

            db.SaveChanges();
            return true;
        }

        public List<RoleItem> GetAll(int rolId, HesabdariDBDataContext db)
        {
            return db.RoleItems.Where(c => c.Rol_ID == rolId).ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.RoleItems.Count() == 0)
                return 1;
            // This follows the same rule as for roles: 1 when the table is empty, otherwise the
            // highest ID plus one.
            return db.RoleItems.Max(c => c.ID) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.RoleItems.Where(c => c.ID == id).Count() > 0;
        }


        public RoleItem GetByID(int code, HesabdariDBDataContext db)
        {
            return db.RoleItems.FirstOrDefault(c => c.ID == code);
        }

        public List<UserMahdoodiat> GetRoleMahdoodiat(int rolId, List<int> lstGroupFilter, SqlConnection cnn)
        {
            string groupFilter =
                lstGroupFilter.Any() ?
                " " + "و  چک  و سند را  برای گروه های  زیر ببین " + string.Join(",", lstGroupFilter) + " "
                : "";

            // The role ID is bound as the @roleID Dapper parameter, while the group text is
            // spliced into the parenthesized Title condition through string.Format.
            string sql = string.Format(@"SELECT SystemItem.Code as AccessItemCode
                                        ,AmaliateSystem.Code As FormCode
                                        ,AmaliateSystem.AccessType 
                                        FROM RoleItem 
                                        LEFT JOIN AmaliateSystem ON RoleItem.AmaliateSystem_ID = AmaliateSystem.ID
                                        LEFT JOIN SystemItem ON AmaliateSystem.SystemItem_ID = SystemItem.ID
                                         WHERE  RoleItem.Rol_ID = @roleID
                                         AND  (SystemItem.Title <> 'چک  و سند  برای همه گروه ها' {0})
                                         "
                                        , groupFilter);
                                     

            // The columns are aliased AccessItemCode, FormCode and AccessType so Dapper can map
            // them onto UserMahdoodiat properties by name.
            return cnn.Query<UserMahdoodiat>(sql, new { roleID = rolId }).ToList();
        }

    }
}
