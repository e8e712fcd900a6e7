/*
 * Data access for TariffPrice rows through a HesabdariDBDataContext supplied by the caller. Each
 * write method saves at once. The queries filter either by ID or by Kar_ID together with
 * Pro_ID_VahedMali. The context is never created or disposed here, so the caller owns its lifetime
 * and any surrounding transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.Trade.Tariff.Dal
{
    public class TariffPriceDal
    {


        public void Add(TariffPrice entity, HesabdariDBDataContext db)
        {
            db.TariffPrices.Add(entity);
            db.SaveChanges();
        }


        public bool Update(TariffPrice entity, HesabdariDBDataContext db)
        {
            // Loads the tracked row and copies only the editable fields onto it, so ID, Guid and
            // Mat_ID keep their stored values when SaveChanges runs.
            TariffPrice update = GetByID(entity.ID, db);
            update.Tarikh = entity.Tarikh;
            update.Kar_ID = entity.Kar_ID;
            update.ToDate = entity.ToDate;
            update.Quantity = entity.Quantity;
            update.Price = entity.Price;
            update.Description = entity.Description;
            update.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;

            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.TariffPrices.Remove(db.TariffPrices.FirstOrDefault(c => c.ID == id));
            db.SaveChanges();
            return true;
        }


        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table gives 1; otherwise the result is one past the highest ID, e.g. IDs 3
            // and 7 give 8.
            if (db.TariffPrices.Count() == 0)
                return 1;
            return db.TariffPrices.Max(c => c.ID) + 1;
        }


        public bool Exists(int id,HesabdariDBDataContext db)
        {
            return db.TariffPrices.Count(c => c.ID == id) > 0;
        }


        public TariffPrice GetByID(int id,HesabdariDBDataContext db)
        {
            return db.TariffPrices.FirstOrDefault(c => c.ID == id);
        }


        public int GetSumCreditOfUser(int userId ,List<int> lstProIdVahedMali, HesabdariDBDataContext db)
        {
            // Sums Quantity over the user's rows whose Pro_ID_VahedMali is in the list; an empty
            // list matches no row.
            var query = db.TariffPrices.Where(c => c.Kar_ID == userId && lstProIdVahedMali.Contains(c.Pro_ID_VahedMali));
            return query.Select(c => c.Quantity).Sum();
        }


        public int GetCreditCharjOfUser(int userId ,int proIdVahedMali ,HesabdariDBDataContext db)
        {
            var query = db.TariffPrices.Where(c => c.Kar_ID == userId && c.Pro_ID_VahedMali==proIdVahedMali);
            // Casting to int? lets Max yield null when no row matches, which becomes 0; otherwise
            // the latest ToDate among the matching rows is returned.
            return query.Select(c => (int?)c.ToDate).Max() ?? 0;
        }
    }
}
