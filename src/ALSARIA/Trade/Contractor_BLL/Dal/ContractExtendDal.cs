/*
 * Adds ContractHistory rows, saving each at once, and computes the next free history ID.
 */
using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractExtendDal
    {
        public bool Add(ContractHistory entity, HesabdariDBDataContext db)
        {
            db.ContractHistories.Add(entity);
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Highest history ID plus one, or 1 for an empty table. ContractFinishedDal does the
            // same over the same table.
            return db.ContractHistories.Any() ? db.ContractHistories.Max(h => h.ID) + 1 : 1;
        }
    }
}
