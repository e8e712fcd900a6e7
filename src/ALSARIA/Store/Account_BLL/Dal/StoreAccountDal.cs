// Store accounting documents (StoreDocumentAccount): written from the calls of StoreAccountBll (005 frmStoreAccountView,
// frmStoreAccountAdd, frmStoreAccountDetailView, frmSortedDates), in the manner of 138 StoreDocumentReceptionDal.
using ALSARIA.Entity;
using ALSARIA.Store.Account.Dependency_BLL.Models;
using ALSARIA.Store.Account_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Account_BLL.Dal
{
    /// <summary>
    /// Every method works on the caller's context. Add, Update and Delete each call SaveChanges
    /// themselves, so each write is committed on its own.
    /// </summary>
    public class StoreAccountDal
    {
        public StoreDocumentAccount GetByID(int id, HesabdariDBDataContext db)
        {
            // Returns null when no row has the id. Update and Delete both go through this lookup.
            return db.StoreDocumentAccounts.FirstOrDefault(e => e.ID == id);
        }

        public List<StoreDocumentAccountView> GetAllView(int fcId, int orgId, HesabdariDBDataContext db)
        {
            // An orgId of zero or less matches any organisation. The titles, item count and first
            // linked voucher come from correlated subqueries, so a missing organisation, store,
            // status, creator or voucher gives null instead of dropping the document.
            var rows = (from sda in db.StoreDocumentAccounts
                        where sda.FC_ID == fcId && (orgId <= 0 || sda.Pro_ID_VahedMali == orgId)
                        orderby sda.TarikhSaatKey, sda.Code
                        select new
                        {
                            // Keeps the whole entity so its fields can be copied after the query
                            // has run.
                            sda,
                            Org = db.OtherProperties.Where(p => p.ID == sda.Pro_ID_VahedMali).Select(p => p.Title).FirstOrDefault(),
                            Anbar = db.OtherProperties.Where(p => p.ID == sda.Pro_ID_Anbar).Select(p => p.Title).FirstOrDefault(),
                            Status = db.Domains.Where(d => d.ID == sda.Dom_ID_Status).Select(d => d.Title).FirstOrDefault(),
                            Creator = db.Karbars.Where(k => k.ID == sda.Kar_ID_Creator).Select(k => k.Name).FirstOrDefault(),
                            ItemCount = db.StoreDocumentAccountItems.Count(i => i.SDA_ID == sda.ID),
                            Voucher = (from r in db.VoucherRefrenceIDs
                                       join v in db.Vouchers on r.Vou_ID equals v.ID
                                       where r.StoreDocumentAccount_ID == sda.ID
                                       select v).FirstOrDefault()
                        }).ToList();
            // This mapping runs in memory after ToList, which is what allows the null-conditional
            // voucher reads. A document with no voucher gets null Vou_ID, Vou_Code and Vou_Tarikh,
            // and Tarikh is taken from ToDate.
            return rows.Select(n => new StoreDocumentAccountView
            {
                ID = n.sda.ID,
                Code = n.sda.Code,
                Tarikh = n.sda.ToDate,
                Saat = n.sda.Saat,
                Pro_Title_VahedMali = n.Org,
                Pro_Title_Anbar = n.Anbar,
                ItemCount = n.ItemCount,
                Description = n.sda.Description,
                Dom_Title_Status = n.Status,
                Vou_ID = n.Voucher?.ID,
                Vou_Code = n.Voucher?.Code,
                Vou_Tarikh = n.Voucher?.Tarikh,
                KarbarCreator = n.Creator,
                TarikhSabt = n.sda.TarikhSabt
            }).ToList();
        }

        public List<StoreDocumentAccountDetailView> GetDetailView(int sdaId, HesabdariDBDataContext db)
        {
            // These are inner joins, so an accounting line whose store line or goods row is
            // missing is left out. Quantity, unit and restoration come from the store document
            // line, while Price and pricing type come from the accounting line.
            return (from i in db.StoreDocumentAccountItems
                    join sdi in db.StoreDocumentItems on i.SDI_ID equals sdi.ID
                    join k in db.kalas on sdi.Kal_ID equals k.ID
                    where i.SDA_ID == sdaId
                    select new StoreDocumentAccountDetailView
                    {
                        ID = i.ID,
                        Dom_Title_PricingType = db.Domains.Where(d => d.ID == i.Dom_ID_PriceType).Select(d => d.Title).FirstOrDefault(),
                        Price = i.Price,
                        Quantity = sdi.Quantity,
                        Kal_Code = k.Code,
                        Kal_Title = k.Name,
                        Pro_Title_Unit = db.OtherProperties.Where(p => p.ID == sdi.Pro_ID_Unit).Select(p => p.Title).FirstOrDefault(),
                        Dom_Title_Restoration = db.Domains.Where(d => d.ID == sdi.Dom_ID_Restoration).Select(d => d.Title).FirstOrDefault()
                    }).ToList();
        }

        /// <summary>
        /// Returns the first voucher linked to the document through VoucherRefrenceIDs, or null
        /// when none is linked.
        /// </summary>
        public Voucher GetVoucher(int id, HesabdariDBDataContext db)
        {
            return (from r in db.VoucherRefrenceIDs
                    join vou in db.Vouchers on r.Vou_ID equals vou.ID
                    where r.StoreDocumentAccount_ID == id
                    select vou).FirstOrDefault();
        }

        /// <summary>The dates and times of the store documents of a year, organisation and store, in order.</summary>
        public List<SortedDateView> GetSortedDate(int fcId, int orgId, int proIdAnbar, HesabdariDBDataContext db)
        {
            // A filter value of zero or less drops that filter. Distinct covers date, time and key
            // together, so documents sharing a moment appear once. Rows are ordered by key, and
            // the key is dropped only after ToList.
            return db.StoreDocuments
                .Where(sd => sd.FC_ID == fcId && (orgId <= 0 || sd.Pro_ID_VahedMali == orgId) && (proIdAnbar <= 0 || sd.Pro_ID_Anbar == proIdAnbar))
                .Select(sd => new { sd.Tarikh, sd.Saat, sd.TarikhSaatKey }).Distinct()
                .OrderBy(n => n.TarikhSaatKey).ToList()
                .Select(n => new SortedDateView { Tarikh = n.Tarikh, Saat = n.Saat }).ToList();
        }

        /// <summary>
        /// Codes run per financial year: one past the year's highest code, or 1 when the year has
        /// none. For example, existing codes 3 and 7 give 8, and gaps are never refilled.
        /// </summary>
        public int FindFreeCode(int fcId, HesabdariDBDataContext db)
        {
            var codes = db.StoreDocumentAccounts.Where(e => e.FC_ID == fcId).Select(e => e.Code);
            return codes.Any() ? codes.Max() + 1 : 1;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // IDs run across the whole table: the highest plus one, or 1 when the table is empty.
            return db.StoreDocumentAccounts.Any() ? db.StoreDocumentAccounts.Max(e => e.ID) + 1 : 1;
        }

        public bool ExistsCode(int fcId, int code, int id, HesabdariDBDataContext db)
        {
            // Skipping the row's own id lets an edit keep its code. A new row with ID 0 is checked
            // against every row of the year.
            return db.StoreDocumentAccounts.Any(e => e.FC_ID == fcId && e.Code == code && e.ID != id);
        }

        public void Add(StoreDocumentAccount entity, HesabdariDBDataContext db)
        {
            // The sort key places ToDate ahead of four digits for Saat; for example, ToDate 5 with
            // Saat 1230 gives 51230. Casting to long before multiplying keeps large ToDate values
            // from overflowing int.
            entity.TarikhSaatKey = (long)entity.ToDate * 10000 + entity.Saat;
            db.StoreDocumentAccounts.Add(entity);
            db.SaveChanges();
        }

        public void Update(StoreDocumentAccount entity, HesabdariDBDataContext db)
        {
            // An unknown id leaves row null, and the first assignment then throws.
            var row = GetByID(entity.ID, db);
            // Only code, description, organisation, store, date and time are copied. Status,
            // creator and registration date keep their stored values.
            row.Code = entity.Code;
            row.Description = entity.Description;
            row.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            row.Pro_ID_Anbar = entity.Pro_ID_Anbar;
            row.ToDate = entity.ToDate;
            row.Saat = entity.Saat;
            // Recomputed here so the sort key follows the new date and time.
            row.TarikhSaatKey = (long)entity.ToDate * 10000 + entity.Saat;
            db.SaveChanges();
        }

        public void Delete(int id, HesabdariDBDataContext db)
        {
            // The lines are queued for removal before the header, and both removals commit in the
            // single SaveChanges below. Lines with this SDA_ID are removed even when no header row
            // exists.
            db.StoreDocumentAccountItems.RemoveRange(db.StoreDocumentAccountItems.Where(i => i.SDA_ID == id));
            var row = GetByID(id, db);
            if (row != null)
                db.StoreDocumentAccounts.Remove(row);
            db.SaveChanges();
        }
    }
}
