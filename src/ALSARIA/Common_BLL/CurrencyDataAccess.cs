/*
 * Reads and writes currency records kept in the shared OtherProperties table; list, code and
 * duplicate checks are narrowed to the currency domain through Currencies, while ID lookups span
 * the whole table. Each write calls SaveChanges at once, and Update and Delete return false when
 * the ID is not found.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Common_BLL
{
    /// <summary>
    /// Currencies are OtherProperty records of the Currency domain; Dom_ID_Detail holds the
    /// currency type.
    /// </summary>
    public class CurrencyDataAccess
    {
        private const int CurrencyDomainId = (int)NoeRadifProperties.Currency;

        private IQueryable<OtherProperty> Currencies(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(_ => _.Dom_ID == CurrencyDomainId);
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Any(_ => _.ID == id);
        }

        public List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            // AsNoTracking means changing these records and calling SaveChanges stores nothing;
            // edits go through GetById, whose result is tracked.
            return Currencies(db).AsNoTracking().ToList();
        }

        public OtherProperty GetById(int id, HesabdariDBDataContext db)
        {
            // Not narrowed to currencies: any OtherProperty with this ID is returned, or null.
            return db.OtherProperties.FirstOrDefault(_ => _.ID == id);
        }

        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return Currencies(db).FirstOrDefault(_ => _.Code == code);
        }

        public bool ExistsTitle(string title, int idExpect, HesabdariDBDataContext db)
        {
            // idExpect leaves out the record being edited, so saving a currency with its own
            // unchanged title gives false.
            return Currencies(db).Any(_ => _.Title == title && _.ID != idExpect);
        }

        public bool ExistsName(string name, int idExpect, HesabdariDBDataContext db)
        {
            return Currencies(db).Any(_ => _.Name == name && _.ID != idExpect);
        }

        public bool ExistsCurrencyType(int domIdCurrency, int idExpect, HesabdariDBDataContext db)
        {
            // True when another currency already holds this currency type in Dom_ID_Detail.
            return Currencies(db).Any(_ => _.Dom_ID_Detail == domIdCurrency && _.ID != idExpect);
        }

        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            // Unlike the other checks this has no idExpect, so a currency's own code counts as
            // taken.
            return Currencies(db).Any(_ => _.Code == code);
        }

        public int NextId(HesabdariDBDataContext db)
        {
            if (!db.OtherProperties.Any()) return 1;
            // IDs are numbered over the whole table, not only currencies; an empty table gives 1.
            return db.OtherProperties.Max(_ => _.ID) + 1;
        }

        public int NextCode(HesabdariDBDataContext db)
        {
            if (!Currencies(db).Any()) return 1;
            // Runs two queries: currency codes 3 and 9 give 10, and no currencies give 1.
            return Currencies(db).Max(_ => _.Code) + 1;
        }

        public void Insert(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Forcing the domain here makes the record visible to Currencies whatever Dom_ID the
            // caller set.
            entity.Dom_ID = CurrencyDomainId;
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            var item = GetById(entity.ID, db);
            if (item == null) return false;
            item.Code = entity.Code;
            item.Name = entity.Name;
            item.Title = entity.Title;
            item.Value = entity.Value;
            item.Dom_ID_Detail = entity.Dom_ID_Detail;
            item.Description = entity.Description;
            item.Taf_ID = entity.Taf_ID;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetById(id, db);
            if (item == null) return false;
            db.OtherProperties.Remove(item);
            db.SaveChanges();
            return true;
        }

        public string GetTitle(int id, HesabdariDBDataContext db)
        {
            // Returns an empty string both when the ID is missing and when its Title is null.
            return db.OtherProperties.Where(_ => _.ID == id).Select(_ => _.Title).FirstOrDefault() ?? string.Empty;
        }

        public string GetName(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(_ => _.ID == id).Select(_ => _.Name).FirstOrDefault() ?? string.Empty;
        }
    }
}
