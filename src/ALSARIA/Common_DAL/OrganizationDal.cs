/*
 * Provides add, update, delete and lookup operations for OtherProperty rows on a caller-supplied
 * HesabdariDBDataContext, and each write saves at once. Update fetches the tracked row via GetByID
 * and overwrites its fields from the incoming entity, so the entity's ID must already exist.
 * FindFreeID and FindFreeCode derive the next number from the current maximum.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Common_DAL
{
    public class OrganizationDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();

        }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            OtherProperty currentEntity = this.GetByID(entity.ID, db);
            currentEntity.Code = entity.Code;
            currentEntity.CodeKarbar = entity.CodeKarbar;
            currentEntity.Description = entity.Description;
            currentEntity.Dom_ID = entity.Dom_ID;
            currentEntity.Name = entity.Name;
            currentEntity.Price = entity.Price;
            currentEntity.Priority = entity.Priority;
            currentEntity.Pro_ID = entity.Pro_ID;
            currentEntity.SaatSabt = entity.SaatSabt;
            currentEntity.Tarikh = entity.Tarikh;
            currentEntity.TarikhSabt = entity.TarikhSabt;
            currentEntity.Title = entity.Title;
            currentEntity.Value = entity.Value;
            currentEntity.Dom_ID_Status = entity.Dom_ID_Status;
            currentEntity.TarikhAz = entity.TarikhAz;
            currentEntity.TarikhEla = entity.TarikhEla;
            db.SaveChanges();
            return true;
        }
        public bool Delete(long ID, HesabdariDBDataContext db)
        {
            // Loads the row by ID so it can be removed and the change saved.
            OtherProperty Property = db.OtherProperties.FirstOrDefault(c => c.ID == ID);

            db.OtherProperties.Remove(Property);
            db.SaveChanges();

            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Count() == 0)
                return 1;

            // With no rows the first ID is 1; otherwise the next ID is the highest ID plus one.
            return db.OtherProperties.Max(t => t.ID) + 1;
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // Codes are numbered only among rows whose Dom_ID is 444, e.g. codes 3 and 5 there
            // give 6, and no such rows give 1.
            if (db.OtherProperties.Any(c => c.Dom_ID == 444) == false)
                return 1;
            return db.OtherProperties.Where(c => c.Dom_ID == 444).Max(t => t.Code) + 1;
        }

        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            // Counts matching rows, so true means at least one row has this ID.
            return db.OtherProperties.Count(t => t.ID == ID) > 0;

        }
        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(c => c.ID == ID);
        }
        public List<OtherProperty> GetByDom_ID(int Dom_ID, HesabdariDBDataContext db)
        {
            // Returns an empty list when no row has the given Dom_ID.
            return db.OtherProperties.Where(c => c.Dom_ID == Dom_ID).ToList();
        }

        public OrganizationDal()
        {

        }
    }

}
