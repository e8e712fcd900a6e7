/*
 * Writes and reads one contract's ContractHistory rows. Add and Update save at once, and
 * GetLastHistoryHeader picks the newest header row. GetAllView lists the history with its
 * action-type title, creator name and a formatted record time. Update loads the row through
 * GetByID in the same context, so SaveChanges persists the copied fields.
 */
using System.Collections.Generic;
using ALSARIA.Company_BLL.Models;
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

        /// <summary>Copies what the finish form edits onto the stored row.</summary>
        public bool Update(ContractHistory entity, HesabdariDBDataContext db)
        {
            // GetByID returns null for an unknown ID, so the first assignment then throws.
            var item = GetByID(entity.ID, db);
            item.Con_ID = entity.Con_ID;
            item.Tarikh = entity.Tarikh;
            item.Description = entity.Description;
            item.Mat_ID = entity.Mat_ID;
            item.FC_ID = entity.FC_ID;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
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
            // "Latest" means the highest ID, not the latest Tarikh; FirstOrDefault on the selected
            // int is what yields 0.
            return db.ContractHistories.Where(h => h.Con_ID == conId && h.Dom_ID_RowType == (int)ALSARIA.Enums.ContractHistoryRowType.HeaderHistory)
                .OrderByDescending(h => h.ID).Select(h => h.ID).FirstOrDefault();
        }

        public List<ContractHistoryView> GetAllView(int conId, HesabdariDBDataContext db)
        {
            // Left joins keep history rows whose action type or creator has no match. Their title
            // and name come back null, and a null CH_ID, Mat_ID or Tarikh becomes 0.
            var list = (from h in db.ContractHistories
                        join d in db.Domains on h.Dom_ID_ActionType equals d.ID into ds
                        from d in ds.DefaultIfEmpty()
                        join k in db.Karbars on h.Kar_ID_Creator equals k.ID into ks
                        from k in ks.DefaultIfEmpty()
                        where h.Con_ID == conId
                        orderby h.ID
                        select new ContractHistoryView
                        {
                            ID = h.ID,
                            CH_ID = h.CH_ID ?? 0,
                            Mat_ID = h.Mat_ID ?? 0,
                            Tarikh = h.Tarikh ?? 0,
                            Dom_Title_ActionType = d.Title,
                            Description = h.Description,
                            Creator_Name = k.Name,
                            TarikhSabt = h.TarikhSabt,
                            SaatSabt = h.SaatSabt
                        }).ToList();
            // Runs on the loaded list. TarikhSabt 12345678 prints as 1234/56/78, and SaatSabt is
            // split as minutes: 615 gives 10:15.
            foreach (var h in list)
                h.CreateDateTime = h.TarikhSabt.ToString("0000/00/00") + " " + (h.SaatSabt / 60).ToString("00") + ":" + (h.SaatSabt % 60).ToString("00");
            return list;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Highest ID plus one, or 1 when the table is empty, so ID gaps are never refilled.
            return db.ContractHistories.Any() ? db.ContractHistories.Max(h => h.ID) + 1 : 1;
        }
    }
}
