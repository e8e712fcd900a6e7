/*
 * Reads and writes store receipt documents through an EF Core context the caller passes in and
 * owns. Add, Update and Delete commit at once with SaveChanges on that context, and Add and Update
 * rebuild TarikhSaatKey so that lists can sort by date and then time. FindFreeCode and FindFreeID
 * propose the next number as the current maximum plus one, and ExistsCode checks a chosen code
 * against the other documents. GetAllView narrows the documents to receipt types and then resolves
 * their titles with one batch lookup per source table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using System.Linq.Expressions;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using static ALSARIA.Utility.Types;

namespace ALSARIA.Store.Document_BLL.Dal
{
    public class StoreDocumentReceptionDal
    {
        #region -------------  സ Add സ  ------------

        public void Add(StoreDocument entity, HesabdariDBDataContext db)
        {
            // The key is the date times 10000 plus the time, so sorting by it orders by date and
            // then by time; with Tarikh 5 and Saat 1230 it is 51230. Saat must stay below 10000 or
            // it spills into the date part.
            entity.TarikhSaatKey = entity.Tarikh.ToLong() * 10000 + entity.Saat;

            db.StoreDocuments.Add(entity);
            db.SaveChanges();
        }

        #endregion

        #region -------------  സ Update സ  ------------

        public bool Update(StoreDocument entity, HesabdariDBDataContext db)
        {
            // If no document has this ID, item is null and the first assignment throws. GetByID
            // loads the items, so the tracked document has its current items before the collection
            // is swapped.
            var item = GetByID(entity.ID, db);

            item.Code = entity.Code;
            item.Mat_ID = entity.Mat_ID;
            item.FC_ID = entity.FC_ID;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            item.Tarikh = entity.Tarikh;
            item.Pro_ID_Anbar = entity.Pro_ID_Anbar;
            item.Pro_ID_DocType = entity.Pro_ID_DocType;
            item.Description = entity.Description;

            item.StoreDocumentItems = entity.StoreDocumentItems;
            item.Saat = entity.Saat;
            // This runs after Tarikh and Saat are copied, so the key uses the new values.
            item.TarikhSaatKey = item.Tarikh.ToLong() * 10000 + item.Saat;
            db.SaveChanges();
            return true;
        }

        #endregion

        #region -------------  സ Delete സ  ------------

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // For an unknown id FirstOrDefault gives null, and EF Core's Remove throws on null
            // instead of doing nothing.
            db.StoreDocuments.Remove(
                db.StoreDocuments.FirstOrDefault(
                        e => e.ID == id
                    )
                );
            db.SaveChanges();
            return true;
        }

        #endregion

        #region -------------  സ FindFreeCode സ  ------------

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // The Count check keeps Max off an empty table, where it would throw. Codes span all
            // store documents, and gaps are not reused: with codes 3 and 7 the result is 8.
            if (db.StoreDocuments.Count() == 0) return 1;
            else return db.StoreDocuments.Max(e => e.Code) + 1;
        }

        #endregion

        #region -------------  സ ExistsCode സ  ------------

        public bool ExistsCode(long code, long id, HesabdariDBDataContext db)
        {
            // The document's own ID is left out, so an edited document does not clash with its own
            // code. For a new document, pass an ID that no row has.
            return db.StoreDocuments.Count(e => e.ID != id && e.Code == code) > 0;
        }

        #endregion

        #region -------------  സ GetAllView സ  ------------

        /// <summary>
        /// Store receipts with the titles the list shows; a zero argument disables that filter.
        /// </summary>
        public List<Models.StoreDocumentReceptionView> GetAllView(int fcId, int OrgId, int proIdAnbar, int proIdDocType, int domIdRowType, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Receipts are the documents whose type is a receipt caption (drafts have draft captions).
            var captionIds = db.OtherProperties.Where(o => o.Dom_ID == (int)NoeRadifProperties.StoreReceiptCaption).Select(o => o.ID).ToList();
            // A zero argument turns its filter off, and for the row type any value of zero or
            // below does. The date bounds are integer comparisons and include both ends.
            var docs = db.StoreDocuments.AsNoTracking()
                .Where(e => captionIds.Contains(e.Pro_ID_DocType) && (fcId == 0 || e.FC_ID == fcId) && (OrgId == 0 || e.Pro_ID_VahedMali == OrgId)
                            && (proIdAnbar == 0 || e.Pro_ID_Anbar == proIdAnbar) && (proIdDocType == 0 || e.Pro_ID_DocType == proIdDocType)
                            && (domIdRowType <= 0 || e.Dom_ID_RowType == domIdRowType)
                            && (sDate == 0 || e.Tarikh >= sDate) && (eDate == 0 || e.Tarikh <= eDate))
                .OrderBy(e => e.TarikhSaatKey).ThenBy(e => e.Code).ToList();
            // All the property, domain and cycle titles are fetched in three queries rather than
            // one per row. An ID with no match gives a null title or an FC_Code of 0.
            var proIds = docs.SelectMany(d => new[] { d.Pro_ID_VahedMali, d.Pro_ID_Anbar, d.Pro_ID_DocType }).Distinct().ToList();
            var props = db.OtherProperties.Where(p => proIds.Contains(p.ID)).ToDictionary(p => p.ID, p => p.Title);
            var domIds = docs.Select(d => d.Dom_ID_RowType).Distinct().ToList();
            var domains = db.Domains.Where(d => domIds.Contains(d.ID)).ToDictionary(d => d.ID, d => d.Title);
            var fcIds = docs.Select(d => d.FC_ID).Distinct().ToList();
            var cycles = db.Finance_Cycles.Where(f => fcIds.Contains(f.ID)).ToDictionary(f => f.ID, f => f.Code);
            return docs.Select(d => new Models.StoreDocumentReceptionView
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
                TarikhSabt = d.TarikhSabt
            }).ToList();
        }

        #endregion

        #region -------------  സ ParticipationInStoreFlow സ  ------------

        /// <summary>
        /// The stock take of the document's store and fiscal year whose period reaches the
        /// document's date (the document has fed its counts), or null.
        /// </summary>
        public StockTaking ParticipationInStoreFlow(int id, HesabdariDBDataContext db)
        {
            // A missing document gives null before the stock takes are queried.
            var doc = db.StoreDocuments.AsNoTracking().FirstOrDefault(e => e.ID == id);
            if (doc == null) return null;
            // Of the stock takes for the same store and cycle whose ToDate is on or after the
            // document date, this returns the one that ends first.
            return db.StockTakings.AsNoTracking()
                .Where(s => s.Pro_ID_Anbar == doc.Pro_ID_Anbar && s.FC_ID == doc.FC_ID && s.ToDate >= doc.Tarikh)
                .OrderBy(s => s.ToDate).FirstOrDefault();
        }

        #endregion

        #region -------------  സ CountByFcOrUnit സ  ------------

        /// <summary>
        /// Counts store documents of every type, not only receipts, and a zero argument drops that
        /// filter.
        /// </summary>
        internal int CountByFcOrUnit(int fC_ID, int pro_ID_VahedMali, HesabdariDBDataContext db)
        {
            return db.StoreDocuments.Where(e => (fC_ID == 0 || e.FC_ID == fC_ID) &&
                                                (pro_ID_VahedMali == 0 || e.Pro_ID_VahedMali == pro_ID_VahedMali)
                                           ).Count();
        }

        #endregion

        #region -------------  സ FindFreeID സ  ------------

        /// <summary>
        /// Uses the same empty-table guard and maximum-plus-one rule as FindFreeCode, here applied
        /// to IDs.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.StoreDocuments.Count() == 0) return 1;
            else return db.StoreDocuments.Max(e => e.ID) + 1;
        }
        #endregion

        #region -------------  സ Exists سObject سExists سForسType سByسGivenسWhere స-----------------

        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.StoreDocuments.Count(e => e.ID == id) > 0;
        }

        #endregion

        #region -------------  സ GetByID സ  ------------

        public StoreDocument GetByID(int id, HesabdariDBDataContext db)
        {
            return db.StoreDocuments
                .Where(e => e.ID == id)
                .Include(e => e.StoreDocumentItems)
                .FirstOrDefault();
        }

        /// <summary>
        /// If several documents share the code, this returns whichever matching row the query gives
        /// first, with no ordering applied.
        /// </summary>
        public StoreDocument GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.StoreDocuments
              .Where(e => e.Code == code)
                .Include(e => e.StoreDocumentItems)
              .FirstOrDefault();
        }
        #endregion

        #region -------------  സ GetRowType സ  ------------

        public StoreDocumentRowType GetRowType(int id, HesabdariDBDataContext db)
        {
            // An unknown id throws, because the null result is dereferenced. The integer is cast
            // to the enum without checking that it is a defined value.
            return (StoreDocumentRowType)db.StoreDocuments.FirstOrDefault(e => e.ID == id).Dom_ID_RowType;

        }
        #endregion
    }
}
