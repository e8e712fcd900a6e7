/*
 * Reads and writes service records in the shared OtherProperties table, narrowed to the service
 * domain through Services. GetAllView reads the list with Dapper over a raw SqlConnection, while
 * lookups, numbering and writes go through the Entity Framework context, each write calling
 * SaveChanges at once. Codes are counted per organization, and orgId 0 stands for every
 * organization.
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
    /// Services are OtherProperty records of the ServiceList domain, coded per organization
    /// (Pro_ID_VahedMali); Pro_ID_Parent points at the service group, Pro_ID_Unit at the unit.
    /// </summary>
    public class KhadamatDal
    {
        private const int ServiceDomainId = (int)NoeRadifProperties.ServiceList;

        private IQueryable<OtherProperty> Services(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(_ => _.Dom_ID == ServiceDomainId);
        }

        /// <summary>
        /// orgId 0 lists the services of every organization. isActiveSystem is the state of the
        /// accounting system; the list itself is the same either way.
        /// </summary>
        public List<KhadamatView> GetAllView(int orgId, bool isActiveSystem, SqlConnection cnn)
        {
            // @orgId = 0 switches the organization filter off inside SQL. Status and IsActive both
            // come from flag, 0 when null; left joins keep services with no group or unit, whose
            // names come back null and group code 0.
            const string sql = @"select o.ID, o.Code, o.Name as Title, g.Name as NameGrooh, isnull(g.Code, 0) as CodeGrooh,
 u.Name as NameVahed, isnull(o.[Percent], 0) as Takhfif, isnull(o.Price, 0) as Mablagh,
 isnull(o.flag, 0) as Status, isnull(o.flag, 0) as IsActive
 from OtherProperties o
 left join OtherProperties g on g.ID = o.Pro_ID_Parent
 left join OtherProperties u on u.ID = o.Pro_ID_Unit
 where o.Dom_ID = @domId and (@orgId = 0 or o.Pro_ID_VahedMali = @orgId)
 order by o.Code";
            return cnn.Query<KhadamatView>(sql, new { domId = ServiceDomainId, orgId }).ToList();
        }

        public OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(_ => _.ID == id);
        }

        public OtherProperty GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            // No order is given, so if several services share this Taf_ID which one comes back is
            // not fixed.
            return Services(db).FirstOrDefault(_ => _.Taf_ID == tafId);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Any()) return 1;
            // Same numbering as the other domains: the largest ID of the whole table plus 1, or 1
            // when it is empty.
            return db.OtherProperties.Max(_ => _.ID) + 1;
        }

        public bool ExistsID(int id, HesabdariDBDataContext db)
        {
            // Checks the whole table, not only services.
            return db.OtherProperties.Any(_ => _.ID == id);
        }

        public int FindFreeCode(int orgId, HesabdariDBDataContext db)
        {
            var q = Services(db).Where(_ => orgId == 0 || _.Pro_ID_VahedMali == orgId);
            if (!q.Any()) return 1;
            // Gaps are not reused: codes 2, 3 and 10 in the organization give 11.
            return q.Max(_ => _.Code) + 1;
        }

        public bool ExistsCode(int code, int idExpect, int orgId, HesabdariDBDataContext db)
        {
            // idExpect leaves out the service being edited; orgId 0 checks against every
            // organization.
            return Services(db).Any(_ => _.Code == code && _.ID != idExpect && (orgId == 0 || _.Pro_ID_VahedMali == orgId));
        }

        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Forcing the domain keeps the record under Services whatever Dom_ID the caller set.
            entity.Dom_ID = ServiceDomainId;
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public void Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // An unknown ID gives null and the assignments below throw, so the record must exist;
            // Dom_ID is not copied.
            var item = GetByID(entity.ID, db);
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
            var item = GetByID(id, db);
            // An unknown ID is a no-op.
            if (item == null) return;
            db.OtherProperties.Remove(item);
            db.SaveChanges();
        }

        public OtherProperty GetByCodeAndOrg(int orgId, int code, HesabdariDBDataContext db)
        {
            // With orgId 0 and the same code in several organizations, no order is given, so which
            // service comes back is not fixed.
            return Services(db).FirstOrDefault(_ => _.Code == code && (orgId == 0 || _.Pro_ID_VahedMali == orgId));
        }
    }
}
