/*
 * Data access for Configuration rows on the supplied context. Each Add, Update and Delete calls
 * SaveChanges at once, so each commits on its own. GetConfig finds the caller-ID row by Dom_ID
 * 1056, while the other methods work by ID.
 */
using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.CallerId_BLL.Dal
{
    public class CallerIdConfigDal
    {
        public void Add(Configuration entity, HesabdariDBDataContext db)
        {
            db.Configurations.Add(entity);
            db.SaveChanges();
        }

        public bool Update(Configuration entity, HesabdariDBDataContext db)
        {
            // Precondition: a row with entity.ID must exist, since the result is dereferenced
            // without a check; only Dom_ID and Value are copied onto it.
            var item = this.GetByID(entity.ID, db);
            item.Dom_ID = entity.Dom_ID;
            item.Value = entity.Value;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.Configurations.Remove(db.Configurations.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();
            return true;
        } 
        public Configuration GetConfig(HesabdariDBDataContext db)
        {
            // Returns the first match when several rows share Dom_ID 1056, or null when none do.
            return db.Configurations.FirstOrDefault(p => p.Dom_ID == 1056);
        }

        public Configuration GetByID(int id, HesabdariDBDataContext db)
        {
            return db.Configurations.FirstOrDefault(p => p.ID == id);
        }


        /// <summary>
        /// Takes the maximum over all rows, not only caller-ID ones: a maximum of 7 gives 8, and an
        /// empty table gives 1.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.Configurations.Any())
                return 1;
            return db.Configurations.Max(p => p.ID) + 1;
        }
    }
}
