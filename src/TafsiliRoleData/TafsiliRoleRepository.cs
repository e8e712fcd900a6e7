/*
 * Reads and writes detail-account role rows in two ways: one Dapper query over a caller-supplied
 * SqlConnection, and Entity Framework calls on a caller-supplied HesabdariDBDataContext. Every
 * write method calls SaveChanges right away, so each call is its own save. GetNextId works out the
 * next role ID from the current maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Dapper;
using System.Data.SqlClient;

namespace TafsiliRoleData
{
    class TafsiliRoleRepository : BaseClass<TafsiliRole>
    {
        public List<TafsiliRole> QueryByTafId(Int64 Taf_ID, SqlConnection conn)
        {
            // The anonymous object's Taf_ID property binds to @Taf_ID, so the account ID is sent
            // as a parameter, not as part of the SQL text.
            string strSql = "SELECT * FROM " + TableName + " WHERE Taf_ID = @Taf_ID";
            var list = conn.Query<TafsiliRole>(strSql, new { Taf_ID }).ToList();
            return list;
        }

        public void Insert(TafsiliRole tafsiliRole, HesabdariDBDataContext hesabDari)
        {            
            hesabDari.TafsiliRoles.Add(tafsiliRole);
            hesabDari.SaveChanges();
        }

        public void InsertRange(List<TafsiliRole> tafsiliRoles, HesabdariDBDataContext hesabDari)
        {
            hesabDari.TafsiliRoles.AddRange(tafsiliRoles);
            hesabDari.SaveChanges();
        }
        
        public void UpdateTafAndDom(TafsiliRole tafsiliRole, HesabdariDBDataContext hesabDari)
        {
            // Edits go to the entity this context tracks, so SaveChanges writes only the two
            // copied columns; the passed object just supplies the values.
            var res = FindById(tafsiliRole.ID, hesabDari);
            res.Taf_ID = tafsiliRole.Taf_ID;
            res.Dom_ID = tafsiliRole.Dom_ID;
            hesabDari.SaveChanges();
        }

        public void DeleteById(Int64 ID, HesabdariDBDataContext hesabDari)
        {
            hesabDari.TafsiliRoles.Remove(hesabDari.TafsiliRoles.FirstOrDefault(p => p.ID == ID));
            hesabDari.SaveChanges();
        }

        public void DeleteByTafId(Int64 Taf_ID, HesabdariDBDataContext hesabDari)
        {
            // All matching rows are removed in one SaveChanges; if none match, nothing is deleted.
            hesabDari.TafsiliRoles.RemoveRange(hesabDari.TafsiliRoles.Where(p => p.Taf_ID == Taf_ID));
            hesabDari.SaveChanges();
        }
        
        public int GetNextId(HesabdariDBDataContext hesabDari)
        {
            // An empty table gives 1; otherwise the highest ID plus one, so a maximum ID of 7
            // gives 8.
            if (!hesabDari.TafsiliRoles.Any())
                return 1;

            return hesabDari.TafsiliRoles.Max(p => p.ID) + 1;
        }        

        public bool ExistsById(int ID, HesabdariDBDataContext hesabDari)
        {
            return hesabDari.TafsiliRoles.Any(p => p.ID == ID);
        }

        public TafsiliRole FindById(int ID, HesabdariDBDataContext hesabDari)
        {
            return hesabDari.TafsiliRoles.FirstOrDefault(p => p.ID == ID);
        }

        public List<TafsiliRole> GetByTafId(Int64 Taf_ID, HesabdariDBDataContext hesabDari)
        {
            return hesabDari.TafsiliRoles.Where(p => p.Taf_ID == Taf_ID).ToList();
        }
    }
}
