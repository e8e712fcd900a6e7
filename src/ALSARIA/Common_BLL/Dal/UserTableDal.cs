/*
 * Reads and writes UserTable rows through a context that the caller owns. Add, Update and Delete
 * save immediately, which also commits anything else pending in that context. Update looks up the
 * tracked row with GetByID and copies Name, Title, Description and CommandText onto it, so other
 * fields keep their stored values.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_BLL.Dal
{
    public class UserTableDal
    { 
        public void Add(ALSARIA.Entity.UserTable entity, HesabdariDBDataContext db)
        {
            db.UserTables.Add(entity);
            db.SaveChanges();
        }

        public bool Update(ALSARIA.Entity.UserTable entity, HesabdariDBDataContext db)
        {
            ALSARIA.Entity.UserTable Current = GetByID(entity.ID, db);
            Current.Name = entity.Name;
            Current.Title = entity.Title;
            Current.Description = entity.Description;
            Current.CommandText = entity.CommandText;
              db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.UserTables.Remove(db.UserTables.FirstOrDefault(r => r.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<ALSARIA.Entity.UserTable> GetAll(HesabdariDBDataContext db)
        {
            // There is no filter, so every UserTable row is returned.
            return db.UserTables
               .ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The next ID is the highest existing ID plus one, so IDs 2 and 5 give 6. An empty set
            // starts at 1, and gaps left by Delete are not reused.
            if (db.UserTables.Count() == 0)
                return 1;
            else
                return db.UserTables.Max(p => p.ID) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db
              .UserTables.Count(z => z.ID == id) > 0;

        }
        public ALSARIA.Entity.UserTable GetByID(int id, HesabdariDBDataContext db)
        {
            return db.UserTables.FirstOrDefault(z => z.ID == id);
        }
    }
}
