/*
 * Reads and writes goods-group records in the shared OtherProperties table, narrowed to the group
 * domain through Groups. GetAllList builds its tree rows from GetAllView, mapping Pro_ID to
 * Parent_ID and Name to Title, and every write calls SaveChanges at once.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Common_BLL.Models;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Goods groups are OtherProperty records of the GroohKala domain, coded per organization
    /// (Pro_ID_VahedMali); Pro_ID points at the parent group.
    /// </summary>
    public class GoodsDal
    {
        private const int GoodsGroupDomainId = (int)NoeRadifProperties.GroohKala;

        private IQueryable<OtherProperty> Groups(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(_ => _.Dom_ID == GoodsGroupDomainId);
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(_ => _.ID == id);
        }

        /// <summary>
        /// orgId 0 lists the groups of every organization.
        /// </summary>
        public List<OtherProperty> GetAllView(int orgId, HesabdariDBDataContext db)
        {
            var q = Groups(db).AsNoTracking();
            // Only a positive orgId filters, so 0 or a negative value returns every organization's
            // groups.
            if (orgId > 0)
                q = q.Where(_ => _.Pro_ID_VahedMali == orgId);
            return q.OrderBy(_ => _.Code).ToList();
        }

        public List<GroohKalaView> GetAllList(int orgId, HesabdariDBDataContext db)
        {
            // GetAllView runs the query first, so this projection is done in memory on untracked
            // records.
            return GetAllView(orgId, db).Select(_ => new GroohKalaView { ID = _.ID, Parent_ID = _.Pro_ID, Title = _.Name }).ToList();
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            // Not narrowed to groups: any OtherProperty with this ID is returned, or null.
            return db.OtherProperties.FirstOrDefault(_ => _.ID == id);
        }

        public OtherProperty GetByCode(int orgId, int code, HesabdariDBDataContext db)
        {
            return Groups(db).FirstOrDefault(_ => _.Code == code && (orgId == 0 || _.Pro_ID_VahedMali == orgId));
        }

        public int GetNextCode(int orgId, HesabdariDBDataContext db)
        {
            var q = Groups(db).Where(_ => orgId == 0 || _.Pro_ID_VahedMali == orgId);
            if (!q.Any()) return 1;
            // Codes are counted per organization and gaps are not reused: codes 1, 4 and 5 give 6.
            return q.Max(_ => _.Code) + 1;
        }

        public int GetNextID(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Any()) return 1;
            // IDs share one sequence across every domain of the table; an empty table gives 1.
            return db.OtherProperties.Max(_ => _.ID) + 1;
        }

        public void Save(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Forcing the domain keeps the record under Groups whatever the caller set.
            entity.Dom_ID = GoodsGroupDomainId;
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public void Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // GetByID gives null for an unknown ID and the assignments below then throw, so the
            // record must exist; only the listed fields are copied, with the parent taken from
            // Pro_ID.
            var item = GetByID(entity.ID, db);
            item.Code = entity.Code;
            item.Name = entity.Name;
            item.Title = entity.Title;
            item.Pro_ID = entity.Pro_ID;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            item.Description = entity.Description;
            item.Taf_ID = entity.Taf_ID;
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            // An unknown ID is a no-op.
            if (item == null) return;
            db.OtherProperties.Remove(item);
            db.SaveChanges();
        }
    }
}
