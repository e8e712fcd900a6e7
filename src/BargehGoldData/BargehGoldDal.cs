/*
 * Reads and updates BargehGold rows on a HesabdariDBDataContext that the caller supplies. It has
 * one read without change tracking and several single-field updates, each of which loads the
 * tracked row, changes it and saves at once. Callers own the context and its lifetime.
 */
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;

namespace BargehGoldData
{
    internal class BargehGoldDal : ALSARIA.Trade.Base_BLL.Dal.BargehDal
    {
        private readonly CurrentUserView _currentUserView;
        public BargehGoldDal(CurrentUserView ObjData) : base(ObjData)
        {
            this._currentUserView = ObjData;
        }

        /// <summary>
        /// Returns null when no row matches; the entity is untracked, so edits to it are not saved
        /// by a later SaveChanges.
        /// </summary>
        public BargehGold FindBargehGoldById(int modelBargehID, HesabdariDBDataContext db)
        {
            return db.BargehGolds.AsNoTracking().FirstOrDefault(t => t.ID == modelBargehID);
        }

        public void UpdateTafId(int BargehGold_ID, long Taf_ID_Moshtari, HesabdariDBDataContext db)
        {
            // If no row has this ID, the next line throws NullReferenceException; the same holds
            // for every update method here.
            var BargehGold = db.BargehGolds.FirstOrDefault(t => t.ID == BargehGold_ID);
            BargehGold.Taf_ID = Taf_ID_Moshtari;
            db.SaveChanges();
        }

        public void UpdatePrice(int BargehGold_ID, decimal Price, HesabdariDBDataContext db)
        {
            var BargehGold = db.BargehGolds.FirstOrDefault(t => t.ID == BargehGold_ID);
            BargehGold.Price = Price;
            // SaveChanges also writes any other pending changes tracked by the shared context.
            db.SaveChanges();
        }

        public void SetBargehGoldPrice(int BargehGold_ID, decimal Price,string SystemTitle, HesabdariDBDataContext db)
        {
            var BargehGold = db.BargehGolds.FirstOrDefault(t => t.ID == BargehGold_ID);
            BargehGold.Price = Price;
            BargehGold.SystemTitle = SystemTitle;
            db.SaveChanges();
        }

        public void UpdateRowType(int BargehGold_ID, BargehGoldRowType Dom_ID_RowType, HesabdariDBDataContext db)
        {
            var BargehGold = db.BargehGolds.FirstOrDefault(t => t.ID == BargehGold_ID);
            BargehGold.Dom_ID_RowType = (int)Dom_ID_RowType;
            db.SaveChanges();
        }
    }
}
