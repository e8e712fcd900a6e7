/*
 * Reads and writes store documents and their items through an EF Core context that the caller
 * supplies and keeps ownership of. Add and Update recompute the sortable date-time key and save at
 * once, and Delete also saves at once. Update starts from GetByID, so it edits the tracked row
 * with its items loaded. GetAllView filters drafts and then resolves display titles from lookup
 * tables in batches. The code and ID helpers derive the next number from the current maximum.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using Dapper;
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Document_BLL.Dal
{
    public class StoreDocumentDraftDal
    {
        #region CRUD Basic
        public void Add(StoreDocument entity, HesabdariDBDataContext db)
        {
            // The key is date times 10000 plus time, so Tarikh 123 with Saat 45 gives 1230045;
            // ordering by it only matches date-then-time while Saat stays below 10000.
            entity.TarikhSaatKey = Types.ToLong(entity.Tarikh) * 10000 + entity.Saat;
            db.StoreDocuments.Add(entity);
            db.SaveChanges();
        }

        public bool Update(StoreDocument entity, HesabdariDBDataContext db)
        {
            // Editing the tracked instance lets SaveChanges detect changes to the copied fields;
            // Dom_ID_RowType, Kar_ID_Creator and TarikhSabt are not copied and keep their stored
            // values.
            var oldData = GetByID(entity.ID,db);
            oldData.Code = entity.Code;
            oldData.Mat_ID = entity.Mat_ID;
            oldData.FC_ID = entity.FC_ID;
            oldData.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            oldData.Tarikh = entity.Tarikh;
            oldData.Saat = entity.Saat;
            oldData.Pro_ID_Anbar = entity.Pro_ID_Anbar;
            oldData.Pro_ID_DocType = entity.Pro_ID_DocType;
            oldData.Description = entity.Description;
            // Assigning the incoming collection replaces the loaded items, which Include in
            // GetByID brought into tracking.
            oldData.StoreDocumentItems = entity.StoreDocumentItems;
            // The key is recomputed here because Tarikh or Saat may have changed; otherwise list
            // ordering would use stale values.
            oldData.TarikhSaatKey = Types.ToLong(entity.Tarikh) * 10000 + entity.Saat;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.StoreDocuments.Remove(db.StoreDocuments.FirstOrDefault(d => d.ID == id));
            db.SaveChanges();

            return true;
        }

        #endregion CRUD Basic

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // An empty table yields 1; otherwise the next code is the highest existing code plus
            // one, so gaps left by deletions are not reused.
            if (Queryable.Count(db.StoreDocuments) == 0)
                return 1;
            else
                return db.StoreDocuments.Max(d => d.Code) + 1;
        }

        public bool ExistsCode(long code, long id, HesabdariDBDataContext db)
        {
            // Rows with the given id are excluded, so passing a document's own id lets an edit
            // keep its unchanged code.
            return db.StoreDocuments.Count(d => (d.ID != id && d.Code == code)) > 0;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Same max-plus-one rule as FindFreeCode, applied to ID.
            if (Queryable.Count(db.StoreDocuments) == 0)
                return 1;
            else
                return db.StoreDocuments.Max(d => d.ID) + 1;
        }

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return (db.StoreDocuments.Count(d => d.ID == id)) > 0;
        }

        public StoreDocument GetByID(int id, HesabdariDBDataContext db)
        {
            // Items are eagerly included so callers such as Update can work with the full
            // document; a missing id gives null.
            return db.StoreDocuments.Where(d=>d.ID== id).Include(r=>r.StoreDocumentItems).FirstOrDefault();
        }

        public StoreDocument GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.StoreDocuments.Where(d => d.Code == code).Include(r => r.StoreDocumentItems).FirstOrDefault();
        }

        public bool GetMatIDPro_ID_VahedMaliFC_IDShouldBeConvert(int Pro_ID_VahedMali, int FC_ID, int Mat_ID, HesabdariDBDataContext db)
        {
            return false;
        }

        public ALSARIA.Enums.StoreDocumentRowType GetRowType(int id, HesabdariDBDataContext db)
        {
            // The stored integer is cast directly to the enum.
            return (ALSARIA.Enums.StoreDocumentRowType)((db.StoreDocuments.FirstOrDefault(c => c.ID == id)).Dom_ID_RowType);
        }

        /// <summary>
        /// Store drafts (documents whose type is a draft caption) with the titles the list shows; a zero
        /// argument (or -1 for the row type, "all" in the list) disables that filter.
        /// </summary>
        public List<Models.StoreDocumentDraftView> GetAllView(int fcId, int orgId, int proIdAnbar, int proIdDocType, int domIdRowType, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Only documents whose type is one of these caption property IDs count as drafts.
            var captionIds = db.OtherProperties.Where(o => o.Dom_ID == (int)NoeRadifProperties.StoreDraftCaption).Select(o => o.ID).ToList();
            var docs = db.StoreDocuments.AsNoTracking()
                .Where(e => captionIds.Contains(e.Pro_ID_DocType) && (fcId == 0 || e.FC_ID == fcId) && (orgId == 0 || e.Pro_ID_VahedMali == orgId)
                            && (proIdAnbar == 0 || e.Pro_ID_Anbar == proIdAnbar) && (proIdDocType == 0 || e.Pro_ID_DocType == proIdDocType)
                            && (domIdRowType <= 0 || e.Dom_ID_RowType == domIdRowType)
                            && (sDate == 0 || e.Tarikh >= sDate) && (eDate == 0 || e.Tarikh <= eDate))
                .OrderBy(e => e.TarikhSaatKey).ThenBy(e => e.Code).ToList();
            // Lookup IDs are gathered from the loaded rows so each lookup table is read once, not
            // once per document.
            var proIds = docs.SelectMany(d => new[] { d.Pro_ID_VahedMali, d.Pro_ID_Anbar, d.Pro_ID_DocType }).Distinct().ToList();
            // A null Title falls back to Name.
            var props = db.OtherProperties.Where(p => proIds.Contains(p.ID)).ToDictionary(p => p.ID, p => p.Title ?? p.Name);
            var domIds = docs.Select(d => d.Dom_ID_RowType).Distinct().ToList();
            var domains = db.Domains.Where(d => domIds.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            var fcIds = docs.Select(d => d.FC_ID).Distinct().ToList();
            var cycles = db.Finance_Cycles.Where(f => fcIds.Contains(f.ID)).ToDictionary(f => f.ID, f => f.Code);
            var userIds = docs.Select(d => d.Kar_ID_Creator).Distinct().ToList();
            var users = db.Karbars.Where(k => userIds.Contains(k.ID)).ToDictionary(k => k.ID, k => k.Name);
            // A lookup miss leaves the title null, or 0 for FC_Code, rather than failing the
            // projection.
            return docs.Select(d => new Models.StoreDocumentDraftView
            {
                ID = d.ID,
                Code = d.Code,
                Mat_ID = d.Mat_ID,
                FC_Code = cycles.TryGetValue(d.FC_ID, out var fc) ? fc : 0,
                Org_Title = props.TryGetValue(d.Pro_ID_VahedMali, out var org) ? org : null,
                Tarikh = d.Tarikh,
                Pro_Title_Anbar = props.TryGetValue(d.Pro_ID_Anbar, out var anbar) ? anbar : null,
                Dom_Title_DocType = props.TryGetValue(d.Pro_ID_DocType, out var docType) ? docType : null,
                Dom_Title_RowType = domains.TryGetValue(d.Dom_ID_RowType, out var rowType) ? rowType : null,
                Description = d.Description,
                KarbarCreator = users.TryGetValue(d.Kar_ID_Creator, out var user) ? user : null,
                TarikhSabt = d.TarikhSabt
            }).ToList();
        }

        internal int CountByFcAndUnit(int FC_ID, int Pro_ID_VahedMali, HesabdariDBDataContext db)
        {
            // A zero argument disables that filter; unlike GetAllView, no draft-type filter
            // applies, so all store documents are counted.
            return db.StoreDocuments.Where(c => ((FC_ID == 0 || c.FC_ID == FC_ID) && (Pro_ID_VahedMali == 0 || c.Pro_ID_VahedMali == Pro_ID_VahedMali))).Count();
        }

    }
}
