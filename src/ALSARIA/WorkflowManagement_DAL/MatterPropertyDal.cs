/*
 * Adds, deletes and fetches MatterProperty rows on the caller's context, and saves right after
 * each change.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.WorkflowManagement_DAL
{
    public class MatterPropertyDal
    {
        public bool Add(MatterProperty entity, HesabdariDBDataContext db)
        {
            db.MatterProperties.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Finds the tracked row by id first, because Remove needs an entity instance rather
            // than a key.
            db.MatterProperties.Remove(db.MatterProperties.FirstOrDefault(a => a.ID == id));
            db.SaveChanges();
            return true;
        }

        public MatterProperty GetByID(long id, HesabdariDBDataContext db)
        {
            return (db.MatterProperties.FirstOrDefault(a => a.ID == id));
        }
    }
}
