/*
 * Reads and writes OtherProperty rows through a context that the caller supplies and owns, so
 * several calls can share one unit of work. Add, Update and Delete each call SaveChanges at once,
 * which also commits anything else pending in that context. Update fetches the tracked row with
 * GetByID and copies only Code and Name onto it.
 */
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Common_BLL.Dal
{
    public class DataBaseDal
    {
        public void Add(ALSARIA.Entity.OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        public bool Update(ALSARIA.Entity.OtherProperty entity, HesabdariDBDataContext db)
        {
            ALSARIA.Entity.OtherProperty Current = GetByID(entity.ID, db);
            Current.Code=entity.Code;
            Current.Name=entity.Name;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(r => r.ID == code));
            db.SaveChanges();
            return true;
        }

        public List<ALSARIA.Entity.OtherProperty> GetAll(HesabdariDBDataContext db)
        {
            // Only rows whose Dom_ID is 664 are returned, whereas FindFreeID, Exists and GetByID
            // see every row.
            return db
               .OtherProperties.Where(x => x.Dom_ID == 664)
               .ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty set gives 1; otherwise the result is the highest ID plus one, so IDs 3 and
            // 7 give 8.
            if (db.OtherProperties.Count() == 0)
                return 1;
            else
                return db.OtherProperties.Max(p => p.ID) + 1;
        }
    
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db
              .OtherProperties.Count(z => z.ID == id) > 0;

        }
        public ALSARIA.Entity.OtherProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(z => z.ID == id);
        }
    }
}
