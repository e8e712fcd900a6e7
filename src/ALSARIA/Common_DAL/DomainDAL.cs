/*
 * Data-access helpers for the Domains table, each working through a caller-supplied context and
 * saving right away on writes. FindFreeID can supply the next ID before Add.
 */
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_DAL
{
    public class DomainDal
    {
        public void Add(ALSARIA.Entity.Domain entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.Domains.Add(entity);
            db.SaveChanges();
        }

        public bool Update(ALSARIA.Entity.Domain entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The row is fetched from the context, so the copied fields are saved by SaveChanges;
            // if no row has this ID, GetByID returns null and the first assignment throws.
            ALSARIA.Entity.Domain ps = GetByID(entity.ID, db);
            ps.Dom_ID = entity.Dom_ID;
            ps.Title = entity.Title;
            ps.Name = entity.Name;
            ps.Priority = entity.Priority;
            ps.IsActive = entity.IsActive;
            ps.Description = entity.Description;
            ps.Dom_ID_Type = entity.Dom_ID_Type;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Returns true on every path that completes; a missing ID does not return false.
            db.Domains.Remove(db.Domains.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<ALSARIA.Entity.Domain> GetAllView(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Domains.ToList();
        }

        public int FindFreeID(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // An empty table yields 1, because Max over no rows cannot give a value.
            if (db.Domains.Any() == false)
                return 1;
            // With IDs 3 and 7 this returns 8; gaps below the maximum are never reused.
            return db.Domains.Max(x => x.ID) + 1;
        }

        public bool Exists(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Domains.Any(x => x.ID == id);
        }

        public ALSARIA.Entity.Domain GetByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Domains.FirstOrDefault(x => x.ID == id);
        }

        public string GetTitleByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Only the Title column is selected; an unknown ID gives null.
            return db.Domains.Where(x => x.ID == id).Select(x => x.Title).FirstOrDefault();
        }

        public string GetNameByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.Domains.Where(x => x.ID == id).Select(x => x.Name).FirstOrDefault();
        }

    }
}
