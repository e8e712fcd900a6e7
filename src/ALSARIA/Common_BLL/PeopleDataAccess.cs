/*
 * Reads and writes People rows and the data tied to them. It numbers ids, and it checks and finds
 * text codes within one organization through ByOrg. It also keeps the phone numbers bound to a
 * person's detail account (Taf_ID), and lists the documents that use that account. The EF reads
 * are tracked, which is what lets Update, UpdateTaf_ID and Delete change or remove the row that
 * GetById returns. GetByTaf_ID(SqlConnection) and GetAllView use Dapper instead.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Common_BLL.Models;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// A document that uses a person's detail account, listed when the person cannot be deleted.
    /// </summary>
    public class PeopleDocumentUsage
    {
        public long Code { get; set; }
        public string Title { get; set; }
    }

    /// <summary>
    /// People rows; codes are text, numbered per organization (Pro_ID_VahedMali) when coding by
    /// organization is on (orgId 0 otherwise).
    /// </summary>
    public class PeopleDataAccess
    {
        /// <summary>
        /// An orgId of 0 applies no filter. For example, orgId 0 returns every person, and orgId 3
        /// returns only rows with Pro_ID_VahedMali 3. Code, name, national code and mobile checks
        /// all go through this, so a duplicate is judged within one organization.
        /// </summary>
        private IQueryable<People> ByOrg(int orgId, HesabdariDBDataContext db)
        {
            return db.Peoples.Where(_ => orgId == 0 || _.Pro_ID_VahedMali == orgId);
        }

        public int TedadShakhsForShort(HesabdariDBDataContext db)
        {
            return db.Peoples.Count();
        }

        public int GetNewId(HesabdariDBDataContext db)
        {
            // Max over an empty table throws, so an empty table returns 1 first.
            if (!db.Peoples.Any()) return 1;
            return db.Peoples.Max(_ => _.ID) + 1;
        }

        public bool IsDuplicateID(int id, HesabdariDBDataContext db)
        {
            return db.Peoples.Any(_ => _.ID == id);
        }

        /// <summary>
        /// The next free numeric code; codes that are not numbers are skipped.
        /// </summary>
        public long GetNewCode(int orgId, HesabdariDBDataContext db)
        {
            // Code is text, so a MAX in SQL would compare alphabetically ("9" above "10").
            // Instead, all codes in the organization are loaded and parsed here. For example, "7",
            // "12" and "A3" give 13; no numeric code at all gives 1.
            long max = 0;
            foreach (var c in ByOrg(orgId, db).Select(_ => _.Code).ToList())
                if (long.TryParse(c, out long n) && n > max) max = n;
            return max + 1;
        }

        public bool IsDuplicateCode(string code, int idExpect, int orgId, HesabdariDBDataContext db)
        {
            // The person's own row (idExpect) is left out, so saving it under its current code is
            // not a duplicate.
            return ByOrg(orgId, db).Any(_ => _.Code == code && _.ID != idExpect);
        }

        /// <summary>
        /// Adds the person and its phone numbers (bound to the person's detail account).
        /// </summary>
        public void Add(People entity, List<PhoneNumber> lstPhoneNumbers, HesabdariDBDataContext db)
        {
            // The person is saved first. Phone numbers bind to entity.Taf_ID, not to the person's
            // ID, so phones are stored only if Taf_ID is already set.
            db.Peoples.Add(entity);
            db.SaveChanges();
            SavePhoneNumbers(entity, lstPhoneNumbers, db);
        }

        /// <summary>
        /// Updates the person; a given phone list replaces the numbers of its detail account.
        /// </summary>
        public void Update(People entity, List<PhoneNumber> lstPhoneNumbers, HesabdariDBDataContext db)
        {
            // entity.ID must name an existing row. SetValues then copies every scalar property of
            // entity onto the tracked row, so the caller must pass a fully filled entity, not just
            // the changed fields.
            var item = GetById(entity.ID, db);
            db.Entry(item).CurrentValues.SetValues(entity);
            db.SaveChanges();
            SavePhoneNumbers(item, lstPhoneNumbers, db);
        }

        private void SavePhoneNumbers(People entity, List<PhoneNumber> lstPhoneNumbers, HesabdariDBDataContext db)
        {
            // A null list leaves the stored numbers untouched, while an empty list deletes them
            // all. A person without a detail account gets nothing saved.
            if (lstPhoneNumbers == null || entity.Taf_ID == null) return;
            db.PhoneNumbers.RemoveRange(db.PhoneNumbers.Where(_ => _.Taf_ID == entity.Taf_ID));
            foreach (var p in lstPhoneNumbers)
            {
                // Each number is added as a new row: its ID is cleared and it is bound to the
                // person's account, whatever the caller's object held.
                p.ID = 0;
                p.Taf_ID = entity.Taf_ID;
                p.IsBindedTafsili = true;
                db.PhoneNumbers.Add(p);
            }
            // The removals and the additions are written in a single SaveChanges.
            db.SaveChanges();
        }

        public bool UpdateTaf_ID(int id, long tafId, HesabdariDBDataContext db)
        {
            // Returns false when no row has this id. The change is saved because GetById returns a
            // tracked row.
            var item = GetById(id, db);
            if (item == null) return false;
            item.Taf_ID = tafId;
            db.SaveChanges();
            return true;
        }

        private long? TafIdOf(int id, HesabdariDBDataContext db)
        {
            // Null both when no row has this id and when the person has no detail account. The
            // four usage lookups below then return an empty list.
            return db.Peoples.Where(_ => _.ID == id).Select(_ => _.Taf_ID).FirstOrDefault();
        }

        /// <summary>Accounting documents whose lines use the person's detail account.</summary>
        public List<PeopleDocumentUsage> GetFinance_HesabDocumentItem_TafsiliByPeopleId(int id, HesabdariDBDataContext db)
        {
            var tafId = TafIdOf(id, db);
            if (tafId == null) return new List<PeopleDocumentUsage>();
            // One document can have several lines on the same account, so Distinct lists each
            // document once.
            return (from d in db.SanadDetails
                    join s in db.Sanads on d.San_ID equals s.ID
                    where d.Taf_ID == tafId
                    select new PeopleDocumentUsage { Code = s.Code, Title = s.Title }).Distinct().ToList();
        }

        /// <summary>Receipts and payments with the person as debtor or creditor.</summary>
        public List<PeopleDocumentUsage> GetBankCash_HesabDocumentItem_TafsiliByPeopleId(int id, HesabdariDBDataContext db)
        {
            var tafId = TafIdOf(id, db);
            if (tafId == null) return new List<PeopleDocumentUsage>();
            // Matches the person on either side of the movement, as debtor or as creditor.
            return db.DaryaftPardakhts.Where(_ => _.Taf_ID_BedehKar == tafId || _.Taf_ID_BestanKar == tafId)
                .Select(_ => new PeopleDocumentUsage { Code = _.Code, Title = _.Sharh }).ToList();
        }

        /// <summary>Receipts and payments made out to the person.</summary>
        public List<PeopleDocumentUsage> GetBankCashHead_TafsiliByPeopleId(int id, HesabdariDBDataContext db)
        {
            var tafId = TafIdOf(id, db);
            if (tafId == null) return new List<PeopleDocumentUsage>();
            return db.DaryaftPardakhts.Where(_ => _.Taf_ID == tafId)
                .Select(_ => new PeopleDocumentUsage { Code = _.Code, Title = _.Sharh }).ToList();
        }

        /// <summary>Accounting documents using the person as second or third detail level.</summary>
        public List<PeopleDocumentUsage> GetImprest_HesabDocumentItem_TafsiliByPeopleId(int id, HesabdariDBDataContext db)
        {
            var tafId = TafIdOf(id, db);
            if (tafId == null) return new List<PeopleDocumentUsage>();
            // Same as the finance lookup, but it matches the second and third detail levels
            // instead of the first.
            return (from d in db.SanadDetails
                    join s in db.Sanads on d.San_ID equals s.ID
                    where d.Taf2_ID == tafId || d.Taf3_ID == tafId
                    select new PeopleDocumentUsage { Code = s.Code, Title = s.Title }).Distinct().ToList();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetById(id, db);
            // A missing id is ignored, not reported.
            if (item == null) return;
            db.Peoples.Remove(item);
            db.SaveChanges();
        }

        public int GetCodeCount(long code, int orgId, HesabdariDBDataContext db)
        {
            // The numeric code is compared as text. For example, 7 matches a stored "7" but not
            // "007".
            string c = code.ToString();
            return ByOrg(orgId, db).Count(_ => _.Code == c);
        }

        public People GetByCode(long code, int orgId, HesabdariDBDataContext db)
        {
            string c = code.ToString();
            return ByOrg(orgId, db).FirstOrDefault(_ => _.Code == c);
        }

        public People GetByTaf_ID(long tafId, HesabdariDBDataContext db)
        {
            // Searches all organizations and returns the first match.
            return db.Peoples.FirstOrDefault(_ => _.Taf_ID == tafId);
        }

        public People GetByTaf_ID(long tafId, SqlConnection cnn)
        {
            return cnn.QueryFirstOrDefault<People>("select * from People where Taf_ID = @tafId", new { tafId });
        }

        public People GetById(int id, HesabdariDBDataContext db)
        {
            return db.Peoples.FirstOrDefault(_ => _.ID == id);
        }

        public People GetByName(string name, int orgId, HesabdariDBDataContext db)
        {
            return ByOrg(orgId, db).FirstOrDefault(_ => _.Name == name);
        }

        public List<People> GetAll(HesabdariDBDataContext db)
        {
            return db.Peoples.ToList();
        }

        /// <summary>
        /// The people list with each person's balance in the financial cycle fcId; lstIds, when
        /// not empty, limits the list to those people. The customer-club flags do not change the
        /// columns of this list.
        /// </summary>
        public List<PeopleView> GetAllView(int fcId, int orgId, List<int> lstIds, bool activeCustomerClubSystem, bool seperateWalletBasedOnOrg, SqlConnection cnn)
        {
            // Mandeh is the sum of Debit minus Credit over the document lines on the person's
            // account, only in documents of cycle fcId. For example, debit 500 and credit 200 give
            // 300. It is 0 when there are no lines. CodeHesab is 0 when the person has no detail
            // account, because of the left join.
            const string sql = @"select p.ID, p.Code, isnull(t.Code, 0) as CodeHesab, p.Name, p.FirstName, p.LastName, p.Mobile, p.Tel1,
 p.NationalCode, p.Taf_ID, p.Pro_ID_VahedMali,
 (select isnull(sum(sd.Debit - sd.Credit), 0) from SanadDetail sd join Sanad s on s.ID = sd.San_ID
   where sd.Taf_ID = p.Taf_ID and s.FC_ID = @fcId) as Mandeh, p.Dom_ID_Active
 from People p left join Tafsili t on t.ID = p.Taf_ID
 where (@orgId = 0 or p.Pro_ID_VahedMali = @orgId)
 order by p.ID";
            var list = cnn.Query<PeopleView>(sql, new { fcId, orgId }).ToList();
            // A null or empty lstIds means no filter. Otherwise the whole organization is queried
            // first and filtered in memory.
            if (lstIds != null && lstIds.Count > 0)
                list = list.Where(_ => lstIds.Contains(_.ID)).ToList();
            return list;
        }

        public bool ExistsNationalCode(string nationalCode, int idExcept, int orgId, HesabdariDBDataContext db)
        {
            return ByOrg(orgId, db).Any(_ => _.NationalCode == nationalCode && _.ID != idExcept);
        }

        public People GetByNationalCode(string nationalCode, int orgId, HesabdariDBDataContext db)
        {
            return ByOrg(orgId, db).FirstOrDefault(_ => _.NationalCode == nationalCode);
        }

        /// <summary>
        /// Returns another person with the same mobile; the person being edited (idExpect) is
        /// skipped.
        /// </summary>
        public People GetByMobile(string mobile, int idExpect, int orgId, HesabdariDBDataContext db)
        {
            return ByOrg(orgId, db).FirstOrDefault(_ => _.Mobile == mobile && _.ID != idExpect);
        }
    }
}
