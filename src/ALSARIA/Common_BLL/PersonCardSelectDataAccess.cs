/*
 * Adds, updates, finds and deletes PersonCardSelect rows through the EF context, and each write is
 * saved at once. There are two Delete overloads, one by id and one by detail account and movement
 * key. Both return false when nothing matched.
 */
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Common_BLL
{
    public class PersonCardSelectDataAccess
    {
        public bool Exists(long id, HesabdariDBDataContext db)
        {
            return db.PersonCardSelects.Any(_ => _.ID == id);
        }

        public PersonCardSelect GetByID(long id, HesabdariDBDataContext db)
        {
            return db.PersonCardSelects.FirstOrDefault(_ => _.ID == id);
        }

        public void Add(PersonCardSelect entity, HesabdariDBDataContext db)
        {
            db.PersonCardSelects.Add(entity);
            db.SaveChanges();
        }

        public void Update(PersonCardSelect entity, HesabdariDBDataContext db)
        {
            // entity.ID must name an existing row. SetValues copies every scalar property of
            // entity onto the tracked row.
            var item = GetByID(entity.ID, db);
            db.Entry(item).CurrentValues.SetValues(entity);
            db.SaveChanges();
        }

        public bool Delete(long id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            if (item == null) return false;
            db.PersonCardSelects.Remove(item);
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// Removes the selections of one detail account under one movement key.
        /// </summary>
        public bool Delete(long tafId, string key, HesabdariDBDataContext db)
        {
            // Every row for this account under this exact key is removed in one save. False means
            // there was nothing to remove.
            var items = db.PersonCardSelects.Where(_ => _.Taf_ID == tafId && _.MovementKey == key).ToList();
            if (items.Count == 0) return false;
            db.PersonCardSelects.RemoveRange(items);
            db.SaveChanges();
            return true;
        }
    }
}
