/*
 * Create, update, delete and lookup for RepairProperty rows on a caller-supplied
 * HesabdariDBDataContext, with each write saving at once and no change log kept.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Repaire_DAL
{
    public class RepairPropertyDal
    {
        public bool Add(RepairProperty entity, HesabdariDBDataContext db)
        {
            db.RepairProperties.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Update(RepairProperty entity, HesabdariDBDataContext db)
        {
            // Only CSD_ID, Rep_ID and Value are copied onto the tracked row; every other column
            // keeps its stored value.
            var repair = GetByID(entity.ID, db);

            repair.CSD_ID = entity.CSD_ID;
            repair.Rep_ID = entity.Rep_ID;
            repair.Value = entity.Value;

            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.RepairProperties.Remove(db.RepairProperties.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();
            return true;
        }
        public List<RepairProperty> GetByRep_ID(int Rep_ID, HesabdariDBDataContext db)
        {
            return db.RepairProperties.Where(p => p.Rep_ID == Rep_ID).ToList();
        }
        public RepairProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.RepairProperties.FirstOrDefault(p => p.ID == id);
        }
        /// <summary>
        /// Next ID is the current maximum plus one, or 1 for an empty table; with IDs 1, 2 and 5 it
        /// returns 6.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.RepairProperties.Any())
            {
                return 1;
            }
            return db.RepairProperties.Max(p => p.ID) + 1;
        }
    }
}
