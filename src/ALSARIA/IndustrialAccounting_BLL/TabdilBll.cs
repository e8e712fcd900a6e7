/*
 * Goods conversion (تبدیل کالا): a ConvertGood header with its consumed goods (KalaMasrafi rows,
 * which 131 StoreDocumentCreator issues a draft for) and produced goods (KalaTolidi rows, its
 * receipt); add with its matter, edit, delete, finalize / undo and the list (FrmTabdilView/Add).
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.IndustrialAccounting_BLL
{
    /// <summary>
    /// A conversion and its detail rows are written together in one SaveChanges per call. Edits and
    /// deletes are refused once the conversion's stored status is Finalized. Each method returns a
    /// bool, and on failure the reason is in res.FarsiMessage.
    /// </summary>
    public class TabdilBll : BLL
    {
        public TabdilBll(CurrentUserView currentUser) : base(currentUser) { }

        public bool Add(ConvertGood entity, List<TabdilKalaView> lstMasrafi, List<TabdilKalaView> lstTolidi, HesabdariDBDataContext db)
        {
            // Check runs first because it may also assign the next code for the year.
            if (!Check(entity, db))
                return false;
            // The highest conversion ID plus one, or 1 when the table is empty.
            entity.ID = db.ConvertGoods.Any() ? db.ConvertGoods.Max(c => c.ID) + 1 : 1;
            // A matter is created through MatterBll only when none is given, using the year and
            // organisation of this conversion.
            if (entity.Mat_ID == 0)
                entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.ConvertGoods, db).ID;
            // Every new conversion starts as Registered, whatever status the caller passed, and is
            // stamped with the current user and the current Persian date and time.
            entity.Dom_ID_Vaziat = (int)ProductStatus.Registered;
            entity.Kar_ID_Creator = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
            db.ConvertGoods.Add(entity);
            AddRows(entity.ID, lstMasrafi, lstTolidi, db);
            db.SaveChanges();
            return true;
        }

        public bool Update(ConvertGood entity, List<TabdilKalaView> lstMasrafi, List<TabdilKalaView> lstTolidi, HesabdariDBDataContext db)
        {
            var old = db.ConvertGoods.FirstOrDefault(c => c.ID == entity.ID);
            if (old == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            // Finalized tests the stored row, not the incoming one, so the caller cannot unlock a
            // finalized conversion by sending a different status.
            if (Finalized(old) || !Check(entity, db))
                return false;
            // Only these header fields are copied. Mat_ID, the status, the creator and the
            // registration stamp stay as they were stored.
            old.FC_ID = entity.FC_ID;
            old.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            old.Code = entity.Code;
            old.Tarikh = entity.Tarikh;
            old.Saat = entity.Saat;
            old.Description = entity.Description;
            old.Taf_ID = entity.Taf_ID;
            old.Price = entity.Price;
            // The detail rows are replaced wholesale: all old rows are removed and both lists are
            // re-added. Empty or null lists leave the conversion with no rows.
            db.ConvertGoodDetails.RemoveRange(db.ConvertGoodDetails.Where(d => d.CG_ID == old.ID).ToList());
            AddRows(old.ID, lstMasrafi, lstTolidi, db);
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var old = db.ConvertGoods.FirstOrDefault(c => c.ID == id);
            // A missing conversion counts as already deleted.
            if (old == null)
                return true;
            if (Finalized(old))
                return false;
            // The detail rows go first, then the header, saved together.
            db.ConvertGoodDetails.RemoveRange(db.ConvertGoodDetails.Where(d => d.CG_ID == id).ToList());
            db.ConvertGoods.Remove(old);
            db.SaveChanges();
            return true;
        }

        public bool Finalize(int id, HesabdariDBDataContext db)
        {
            // SetStatus does not test the current state, so finalizing an already finalized
            // conversion succeeds again.
            return SetStatus(id, ProductStatus.Finalized, db);
        }

        public bool FinalizeBack(int id, HesabdariDBDataContext db)
        {
            // Undoing goes back to Registered, which lets Update and Delete run again.
            return SetStatus(id, ProductStatus.Registered, db);
        }

        /// <summary>The conversion with its rows (the add form fills both grids from them).</summary>
        public ConvertGood GetByID(int id, HesabdariDBDataContext db)
        {
            // Include loads the detail rows in the same query, so the caller gets both grids
            // without further lookups.
            return db.ConvertGoods.Include(c => c.ConvertGoodDetails).FirstOrDefault(c => c.ID == id);
        }

        public List<TabdilView> GetListView(int fcId, int orgId, HesabdariDBDataContext db)
        {
            // The left joins keep conversions whose creator or status has no matching row. In that
            // case the name and the status title are null.
            return (from c in db.ConvertGoods
                    where c.FC_ID == fcId && c.Pro_ID_VahedMali == orgId
                    join k in db.Karbars on c.Kar_ID_Creator equals k.ID into kj
                    from k in kj.DefaultIfEmpty()
                    join d in db.Domains on c.Dom_ID_Vaziat equals d.ID into dj
                    from d in dj.DefaultIfEmpty()
                    orderby c.Code
                    select new TabdilView
                    {
                        ID = c.ID, Code = c.Code, Tarikh = c.Tarikh, Saat = c.Saat, Mat_ID = c.Mat_ID, Sharh = c.Description,
                        Karbar_Creator = k.Name, TarikhSabt = c.TarikhSabt, VaziatString = d.Title
                    }).ToList();
        }

        /// <summary>Year, organisation and cost account are required; the code is unique within the year.</summary>
        private bool Check(ConvertGood entity, HesabdariDBDataContext db)
        {
            // The year, the organisation and the cost account must all be positive.
            if (entity.FC_ID <= 0 || entity.Pro_ID_VahedMali <= 0 || entity.Taf_ID.GetValueOrDefault() <= 0)
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                return false;
            }
            // A code of 0 becomes the highest code in that year plus one: codes 1 to 7 give 8. The
            // (int?) cast makes an empty year give null, which becomes 1.
            if (entity.Code == 0)
                entity.Code = (db.ConvertGoods.Where(c => c.FC_ID == entity.FC_ID).Max(c => (int?)c.Code) ?? 0) + 1;
            else if (db.ConvertGoods.Any(c => c.FC_ID == entity.FC_ID && c.Code == entity.Code && c.ID != entity.ID))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                return false;
            }
            return true;
        }

        private void AddRows(int cgId, List<TabdilKalaView> lstMasrafi, List<TabdilKalaView> lstTolidi, HesabdariDBDataContext db)
        {
            // A null list is treated as empty. Consumed rows are added before produced rows, each
            // marked with its kind.
            foreach (var row in lstMasrafi ?? new List<TabdilKalaView>())
                db.ConvertGoodDetails.Add(ToDetail(cgId, NoeFormulDetail.KalaMasrafi, row));
            foreach (var row in lstTolidi ?? new List<TabdilKalaView>())
                db.ConvertGoodDetails.Add(ToDetail(cgId, NoeFormulDetail.KalaTolidi, row));
        }

        private static ConvertGoodDetail ToDetail(int cgId, NoeFormulDetail noe, TabdilKalaView row)
        {
            // The view's Anb_ID becomes the store field Pro_ID_Anbar. A row's Guid is kept when it
            // has one, so rows re-added by Update keep the same Guid.
            return new ConvertGoodDetail
            {
                CG_ID = cgId, Dom_ID_Noe = (int)noe, Pro_ID_Anbar = row.Anb_ID, Kal_ID = row.Kal_ID, Pro_ID_Unit = row.Pro_ID_Unit,
                Dom_ID_Restoration = row.Dom_ID_Restoration, Tedad = row.Tedad, Price = row.Price, Description = row.Description,
                Percentage = row.Percentage, Guid = string.IsNullOrEmpty(row.Guid) ? System.Guid.NewGuid().ToString() : row.Guid
            };
        }

        private bool SetStatus(int id, ProductStatus status, HesabdariDBDataContext db)
        {
            // Only the status changes here; the finalized check does not apply, so both directions
            // always work on an existing conversion.
            var item = db.ConvertGoods.FirstOrDefault(c => c.ID == id);
            if (item == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            item.Dom_ID_Vaziat = (int)status;
            db.SaveChanges();
            return true;
        }

        private bool Finalized(ConvertGood item)
        {
            // Only the Finalized status blocks a change; any other status lets Update and Delete
            // go ahead.
            if (item.Dom_ID_Vaziat != (int)ProductStatus.Finalized)
                return false;
            res.FarsiMessage = FarsiMessages.CannotEditRecord;
            return true;
        }
    }
}
