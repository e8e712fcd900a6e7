using ALSARIA.Entity;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace ALSARIA.Trade.Contractor_BLL.Dal
{
    public class ContractFinishedDal
    {
        public bool Add(ContractHistory entity, HesabdariDBDataContext db)
        {
            db.ContractHistories.Add(entity);
            db.SaveChanges();
            return true;
        }

        public ContractHistory GetByID(int id, HesabdariDBDataContext db)
        {
            return db.ContractHistories.FirstOrDefault(h => h.ID == id);
        }

        /// <summary>Id of the contract's latest header row (0 when it has none).</summary>
        public int GetLastHistoryHeader(int conId, HesabdariDBDataContext db)
        {
            return db.ContractHistories.Where(h => h.Con_ID == conId && h.Dom_ID_RowType == (int)ALSARIA.Enums.ContractHistoryRowType.HeaderHistory)
                .OrderByDescending(h => h.ID).Select(h => h.ID).FirstOrDefault();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            return db.ContractHistories.Any() ? db.ContractHistories.Max(h => h.ID) + 1 : 1;
        }
    }
}
