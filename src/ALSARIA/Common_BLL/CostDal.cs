/*
 * Reads and writes the cost records kept in the shared OtherProperties table, with lookups
 * narrowed to the cost domain through Costs. The list is read with Dapper over a raw
 * SqlConnection, while lookups, numbering and writes go through the Entity Framework context, each
 * write calling SaveChanges at once. Codes are counted per organization, and orgId 0 widens a code
 * lookup to every organization.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Enums;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Costs are OtherProperty records of the CostList domain, coded per organization
    /// (Pro_ID_VahedMali); Pro_ID_Parent points at the cost group, Pro_ID_Unit at the unit.
    /// </summary>
    public class CostDal
    {
        private const int CostDomainId = (int)NoeRadifProperties.CostList;

        private IQueryable<OtherProperty> Costs(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(_ => _.Dom_ID == CostDomainId);
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            // Looks the ID up in the whole table, not only among costs, so an ID held by a record
            // of another domain also gives true.
            return db.OtherProperties.Any(_ => _.ID == id);
        }

        public bool Exists(int code, int idExpect, int orgId, HesabdariDBDataContext db)
        {
            // idExpect leaves out the record being edited: code 5, idExpect 12 and orgId 3 give
            // true only if some other cost of organization 3 already has code 5.
            return Costs(db).Any(_ => _.Code == code && _.ID != idExpect && (orgId == 0 || _.Pro_ID_VahedMali == orgId));
        }

        /// <summary>
        /// The cost list with its group and unit names. isProjectActive is the state of the
        /// project system; the list itself is the same either way.
        /// </summary>
        public List<HazineView> GetAllView(bool isProjectActive, SqlConnection cnn)
        {
            // Left joins keep costs with no group or unit, whose NameGrooh and NameVahed come back
            // null while CodeGrooh, DarsadTakhfif and DefaultValue fall back to 0; no organization
            // filter is applied.
            const string sql = @"select o.ID, o.Code, o.Name as Title, g.Name as NameGrooh, isnull(g.Code, 0) as CodeGrooh,
 u.Name as NameVahed, isnull(o.[Percent], 0) as DarsadTakhfif, isnull(o.Price, 0) as DefaultValue
 from OtherProperties o
 left join OtherProperties g on g.ID = o.Pro_ID_Parent
 left join OtherProperties u on u.ID = o.Pro_ID_Unit
 where o.Dom_ID = @domId
 order by o.Code";
            return cnn.Query<HazineView>(sql, new { domId = CostDomainId }).ToList();
        }

        public int GetNextID(HesabdariDBDataContext db)
        {
            // IDs are numbered across the whole table, so costs share one ID sequence with every
            // other domain; an empty table starts at 1.
            if (!db.OtherProperties.Any()) return 1;
            return db.OtherProperties.Max(_ => _.ID) + 1;
        }

        public int GetNextCode(int orgId, HesabdariDBDataContext db)
        {
            var q = Costs(db).Where(_ => orgId == 0 || _.Pro_ID_VahedMali == orgId);
            if (!q.Any()) return 1;
            // Gaps are not reused: codes 1, 2 and 7 in the organization give 8.
            return q.Max(_ => _.Code) + 1;
        }

        public void Save(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Forcing the domain here puts the record under Costs whatever Dom_ID the caller set.
            entity.Dom_ID = CostDomainId;
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public void Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // First throws when no record has this ID, so the record must exist; Dom_ID is not
            // copied and keeps its stored value.
            var item = db.OtherProperties.First(_ => _.ID == entity.ID);
            item.Code = entity.Code;
            item.Name = entity.Name;
            item.Title = entity.Title;
            item.Pro_ID_Parent = entity.Pro_ID_Parent;
            item.Pro_ID_Unit = entity.Pro_ID_Unit;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            item.Percent = entity.Percent;
            item.Price = entity.Price;
            item.flag = entity.flag;
            item.Description = entity.Description;
            item.Taf_ID = entity.Taf_ID;
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            var item = db.OtherProperties.FirstOrDefault(_ => _.ID == id);
            // An unknown ID is a no-op.
            if (item == null) return;
            db.OtherProperties.Remove(item);
            db.SaveChanges();
        }

        public OtherProperty GetByCode(int orgId, int code, HesabdariDBDataContext db)
        {
            return Costs(db).FirstOrDefault(_ => _.Code == code && (orgId == 0 || _.Pro_ID_VahedMali == orgId));
        }
    }
}
