/*
 * Reads and writes KarbarProperty rows through the EF Core data context, each row filed under a
 * kind (Dom_ID_RowType) and, in GetByType, under a user (Kar_ID). Each write calls SaveChanges at
 * once, and a new row takes its ID from FindFreeID before it goes to Add.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Users_DAL
{
    public class KarbarPropertyDal
    {
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.KarbarProperties.Any(_ => _.ID == id);
        }

        public List<KarbarProperty> GetAll(KarbarPropertyType type, HesabdariDBDataContext db)
        {
            int t = (int)type;
            // Returns the rows of every user for this kind; GetByType narrows them to one user.
            return db.KarbarProperties.Where(_ => _.Dom_ID_RowType == t).ToList();
        }

        public KarbarProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.KarbarProperties.FirstOrDefault(_ => _.ID == id);
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Starts at 1 on an empty table; otherwise it is the highest ID plus one.
            if (!db.KarbarProperties.Any()) return 1;
            return db.KarbarProperties.Max(_ => _.ID) + 1;
        }

        public void Add(KarbarProperty entity, HesabdariDBDataContext db)
        {
            db.KarbarProperties.Add(entity);
            db.SaveChanges();
        }

        public void Update(KarbarProperty entity, HesabdariDBDataContext db)
        {
            var item = GetByID(entity.ID, db);
            // Copies the passed values onto the tracked row with the same ID.
            db.Entry(item).CurrentValues.SetValues(entity);
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            var item = GetByID(id, db);
            // An unknown ID is ignored without error.
            if (item == null) return;
            db.KarbarProperties.Remove(item);
            db.SaveChanges();
        }

        public List<KarbarProperty> GetByType(int karId, KarbarPropertyType type, HesabdariDBDataContext db)
        {
            int t = (int)type;
            return db.KarbarProperties.Where(_ => _.Kar_ID == karId && _.Dom_ID_RowType == t).ToList();
        }
    }
}
