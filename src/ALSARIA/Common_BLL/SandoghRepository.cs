/*
 * Reads and writes cash boxes, which are OtherProperties rows whose Dom_ID is the CashList domain.
 * Single records go through the data context, and the list view goes through Dapper on a
 * SqlConnection. Cashes supplies the domain filter for the code-based queries. Exists, GetById and
 * GetNextId match rows across the whole table. Code numbering and code lookups are per
 * organization, with orgId 0 meaning every organization, and each write saves at once.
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
    /// Cash boxes are OtherProperty records of the CashList domain, coded per organization
    /// (Pro_ID_VahedMali); Price holds the opening balance, flag the active state.
    /// </summary>
    public class SandoghRepository
    {
        /// <summary>
        /// The domain value that marks a row as a cash box; Insert stamps it and every
        /// domain-filtered query here matches it.
        /// </summary>
        private const int CashDomainId = (int)NoeRadifProperties.CashList;

        private IQueryable<OtherProperty> Cashes(HesabdariDBDataContext db)
        {
            // Returns an unexecuted query, so filters that callers chain onto it become part of
            // the same query.
            return db.OtherProperties.Where(_ => _.Dom_ID == CashDomainId);
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            // No domain filter, so the ID of a warehouse or any other property record also returns
            // true.
            return db.OtherProperties.Any(_ => _.ID == id);
        }

        /// <summary>
        /// orgId 0 lists the cash boxes of every organization. isActiveCashAccount is the state of
        /// the cash-account system; the list itself is the same either way.
        /// </summary>
        public List<SandoghView> GetAllView(int orgId, bool isActiveCashAccount, SqlConnection cnn)
        {
            // isnull turns a missing Price into a zero opening balance and a missing flag into an
            // inactive box; @orgId = 0 turns the organization filter off.
            const string sql = @"select o.ID, o.Code, o.Name as Title, isnull(o.Price, 0) as MojoodiAvalDore, isnull(o.flag, 0) as IsActive
 from OtherProperties o
 where o.Dom_ID = @domId and (@orgId = 0 or o.Pro_ID_VahedMali = @orgId)
 order by o.Code";
            // Dapper fills SandoghView by column name, which is why Name and Price are aliased to
            // Title and MojoodiAvalDore.
            return cnn.Query<SandoghView>(sql, new { domId = CashDomainId, orgId }).ToList();
        }

        public OtherProperty GetById(long id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(_ => _.ID == id);
        }

        public OtherProperty GetByTafId(long tafId, HesabdariDBDataContext db)
        {
            return Cashes(db).FirstOrDefault(_ => _.Taf_ID == tafId);
        }

        public int GetNextId(HesabdariDBDataContext db)
        {
            // The next ID is taken over every property record, and an empty table gives 1; IDs 5
            // and 12 give 13.
            if (!db.OtherProperties.Any()) return 1;
            return db.OtherProperties.Max(_ => _.ID) + 1;
        }

        public int GetNextCode(int orgId, HesabdariDBDataContext db)
        {
            // Example: organization 3 holding codes 1, 2 and 7 gives 8; with no cash boxes the
            // result is 1.
            var q = Cashes(db).Where(_ => orgId == 0 || _.Pro_ID_VahedMali == orgId);
            if (!q.Any()) return 1;
            return q.Max(_ => _.Code) + 1;
        }

        public bool IsCodeDuplicate(int code, int idExpect, int orgId, HesabdariDBDataContext db)
        {
            // idExpect excludes the record being edited, so saving a box with its own unchanged
            // code is not reported as a duplicate.
            return Cashes(db).Any(_ => _.Code == code && _.ID != idExpect && (orgId == 0 || _.Pro_ID_VahedMali == orgId));
        }

        public void Insert(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Overwrites whatever domain the caller set, so an inserted row is always a cash box.
            entity.Dom_ID = CashDomainId;
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Returns false when no row has that ID; otherwise only the listed fields are copied
            // onto the tracked row, and Dom_ID keeps its stored value.
            var item = GetById(entity.ID, db);
            if (item == null) return false;
            item.Code = entity.Code;
            item.Name = entity.Name;
            item.Title = entity.Title;
            item.Price = entity.Price;
            item.flag = entity.flag;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            item.Description = entity.Description;
            item.Taf_ID = entity.Taf_ID;
            db.SaveChanges();
            return true;
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetById(id, db);
            // An unknown id is ignored without error.
            if (item == null) return;
            db.OtherProperties.Remove(item);
            db.SaveChanges();
        }

        public OtherProperty GetByCode(int orgId, long code, HesabdariDBDataContext db)
        {
            return Cashes(db).FirstOrDefault(_ => _.Code == code && (orgId == 0 || _.Pro_ID_VahedMali == orgId));
        }
    }
}
