/*
 * Adds, updates, deletes and reads ContractProperty rows through a caller-supplied
 * HesabdariDBDataContext. Every write method calls SaveChanges itself, so each call commits at
 * once and then returns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractPropertyDal
    {
        public bool Add(ALSARIA.Entity.ContractProperty entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.ContractProperties.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(ALSARIA.Entity.ContractProperty entity, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            // Loads the tracked row by ID and copies only these seven columns onto it, so
            // SaveChanges writes just those fields and any other value on the passed entity is
            // ignored.
            var OldEntity = GetByID(entity.ID, db);
            OldEntity.CSD_ID = entity.CSD_ID;
            OldEntity.Con_ID = entity.Con_ID;
            OldEntity.Dom_ID = entity.Dom_ID;
            OldEntity.Value = entity.Value;
            OldEntity.Acc_ID = entity.Acc_ID;
            OldEntity.AI_ID = entity.AI_ID;
            OldEntity.Pro_ID = entity.Pro_ID;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.ContractProperties.Remove(db.ContractProperties.FirstOrDefault(p => p.ID == id));
            db.SaveChanges();
            return true;
        }

        public bool Delete(List<int> lstIds, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            db.ContractProperties.RemoveRange(db.ContractProperties.Where(p => lstIds.Contains(p.ID)));
            db.SaveChanges();
            return true;
        }
        public bool DeleteByCon_ID(int conId, int domIdRowType, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // A domIdRowType of zero or less drops the Dom_ID filter: conId 7 with domIdRowType 0
            // removes every row with Con_ID 7, while domIdRowType 2 removes only those rows that
            // also have Dom_ID 2.
            db.ContractProperties.RemoveRange(db.ContractProperties.Where(p => p.Con_ID == conId && (domIdRowType > 0 ? p.Dom_ID == domIdRowType : true)));
            db.SaveChanges();
            return true;
        }
        public List<ALSARIA.Entity.ContractProperty> GetByCon_ID(int conId, int domIdRowType, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Uses the same filter rule as DeleteByCon_ID, so a domIdRowType above zero narrows
            // the result to that Dom_ID.
            return db.ContractProperties.Where(p => p.Con_ID == conId && (domIdRowType > 0 ? p.Dom_ID == domIdRowType : true)).ToList();
        }
        public ALSARIA.Entity.ContractProperty GetByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return db.ContractProperties.FirstOrDefault(p => p.ID == id);
        }

        public int FindFreeID(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // An empty table gives 1, otherwise the highest ID plus one (IDs 3 and 9 give 10); the
            // Any check comes first because Max over no rows fails.
            if (db.ContractProperties.Any() == false)
            {
                return 1;
            }
            return db.ContractProperties.Max(x => x.ID) + 1;
        }

    }
}
