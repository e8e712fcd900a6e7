/*
 * Reads and writes TafsiliRole rows. It uses a raw Dapper query over an open SqlConnection for
 * lookup by TafsiliTip_ID and the entity context for everything else. Each write method calls
 * SaveChanges itself, so every call commits on its own. UpdateTafId relies on GetById returning a
 * tracked entity so that its changes are saved.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;

namespace AccountingData
{
    internal class TafsiliRoleRepository : BaseClass<TafsiliRole>
    {

        public List<TafsiliRole> QueryByTafId(long iD, SqlConnection sqlConnection)
        {
            // Filters on TafsiliTip_ID, whereas GetByTafId filters on Taf_ID.
            string query = "SELECT * FROM " + TableName + " WHERE TafsiliTip_ID=" + iD;

            var Result = sqlConnection.Query<TafsiliRole>(query).ToList();

            return Result;
        }

        public void Insert(TafsiliRole entity, HesabdariDBDataContext Context)
        {
            Context.TafsiliRoles.Add(entity);
            Context.SaveChanges();
        }

        public void InsertList(List<TafsiliRole> entity, HesabdariDBDataContext Context)
        {
            Context.TafsiliRoles.AddRange(entity);
            Context.SaveChanges();
        }

        public void UpdateTafId(TafsiliRole entity, HesabdariDBDataContext Context)
        {
            // GetById does not use AsNoTracking, so SaveChanges writes the changed Taf_ID and
            // Dom_ID. A missing ID leaves AR null before any field is set.
            var AR = GetById(entity.ID, Context);
            AR.Taf_ID = entity.Taf_ID;
            AR.Dom_ID = entity.Dom_ID;
            Context.SaveChanges();
        }

        public void DeleteById(long iD, HesabdariDBDataContext Context)
        {
            Context.TafsiliRoles.Remove(Context.TafsiliRoles.FirstOrDefault(x => x.ID == iD));
            Context.SaveChanges();
        }

        public void DeleteByTafId(long iD, HesabdariDBDataContext Context)
        {
            // Every row with this Taf_ID is removed in one save, and no match removes nothing.
            Context.TafsiliRoles.RemoveRange(Context.TafsiliRoles.Where(x => x.Taf_ID == iD));
            Context.SaveChanges();
        }

        public int NextId(HesabdariDBDataContext Context)
        {
            if (!Context.TafsiliRoles.Any())
                return 1;

            // Returns one past the highest ID, so with IDs 2 and 5 it returns 6.
            return Context.TafsiliRoles.Max(x => x.ID) + 1;
        }

        public bool ExistsById(int ID, HesabdariDBDataContext Context)
        {
            return Context.TafsiliRoles.Any(x => x.ID == ID);
        }

        public TafsiliRole GetById(int ID, HesabdariDBDataContext Context)
        {
            return Context.TafsiliRoles.FirstOrDefault(x => x.ID == ID);
        }

        public List<TafsiliRole> GetByTafId(long tafID, HesabdariDBDataContext Context)
        {
            return Context.TafsiliRoles.Where(x => x.Taf_ID == tafID).ToList();
        }
    }
}
