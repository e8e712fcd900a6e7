/*
 * Stores and reads stock counts through a context the caller passes in. Each write saves at once,
 * and each read queries the StockTakings set directly. Update depends on GetByID to load the
 * tracked row it changes. FindFreeID and FindFreeCode work out the next number from the current
 * maximum.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Store.Stock_TakingBll.Models;
namespace ALSARIA.Store.Stock_TakingBll.Dal
{
    public class StockTakingDal
    {
        public void Add(StockTaking entity, HesabdariDBDataContext db)
        {
            db.StockTakings.Add(entity);
            db.SaveChanges();
        }
        public bool Update(StockTaking entity, HesabdariDBDataContext db)
        {
            // Copies the fields onto the tracked row instead of attaching the passed entity, and
            // ID itself is never changed.
            StockTaking pattern = GetByID(entity.ID, db);
            pattern.Code = entity.Code;
            pattern.FC_ID = entity.FC_ID;
            pattern.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            pattern.Pro_ID_Anbar = entity.Pro_ID_Anbar;
            pattern.Title = entity.Title;
            pattern.FromDate = entity.FromDate;
            pattern.ToDate = entity.ToDate;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            db.StockTakings.Remove(db.StockTakings.FirstOrDefault(x => x.ID == code));
            db.SaveChanges();
            return true;
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Example: with IDs 3 and 7 stored, this returns 8, and gaps such as 4 are not reused.
            // An empty table gives 1, so Max is never run on an empty set.
            if (!db.StockTakings.Any()) { return 1; }
            else { return db.StockTakings.Max(x => x.ID) + 1; }
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.StockTakings.Any(x => x.ID == id);
        }
        public StockTaking GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.StockTakings.FirstOrDefault(x => x.ID == ID);
        }
        public StockTaking GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.StockTakings.FirstOrDefault(x => x.Code == code);
        }
        /// <summary>
        /// Stock-take headers with the titles of their fiscal year, organization unit and store.
        /// </summary>
        public List<StockTakingView> GetAllView(HesabdariDBDataContext db)
        {
            var list = db.StockTakings.OrderByDescending(s => s.Code).ToList();
            var fcIds = list.Select(s => s.FC_ID).Distinct().ToList();
            var proIds = list.Select(s => s.Pro_ID_VahedMali).Concat(list.Select(s => s.Pro_ID_Anbar)).Distinct().ToList();
            var cycles = db.Finance_Cycles.Where(f => fcIds.Contains(f.ID)).ToDictionary(f => f.ID, f => f.Title);
            var props = db.OtherProperties.Where(p => proIds.Contains(p.ID)).ToDictionary(p => p.ID, p => p.Title);
            return list.Select(s => new StockTakingView
            {
                ID = s.ID,
                Code = s.Code,
                Fc_Title = cycles.TryGetValue(s.FC_ID, out var fc) ? fc : null,
                Org_Title = props.TryGetValue(s.Pro_ID_VahedMali, out var org) ? org : null,
                Anbar_Title = props.TryGetValue(s.Pro_ID_Anbar, out var anbar) ? anbar : null,
                Title = s.Title,
                FromDate = s.FromDate,
                ToDate = s.ToDate
            }).ToList();
        }

        public List<StockTaking> GetAllList(HesabdariDBDataContext db)
        {
            return db.StockTakings.ToList();
        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // Follows the same rule as FindFreeID, but works over Code, which is separate from ID.
            if (!db.StockTakings.Any()) { return 1; }
            else { return db.StockTakings.Max(x => x.Code) + 1; }
        }
    }
}
