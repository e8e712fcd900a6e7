/*
 * Reads and writes SanadFormat rows and their SanadFormatDetail children through a
 * HesabdariDBDataContext that the caller supplies, and each write method commits at once with
 * SaveChanges. Update loads the stored row with GetByID and copies the incoming fields onto it.
 * GetListView resolves both domain titles by joining Domains twice.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    public class SanadFormatDal
    {
        public bool Add(SanadFormat entity, HesabdariDBDataContext db)
        {
            db.SanadFormats.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Update(SanadFormat entity, HesabdariDBDataContext db)
        {
            // If no row has entity.ID, GetByID returns null and the next assignment throws.
            var tmp = GetByID(entity.ID, db);
            tmp.Dom_ID = entity.Dom_ID;
            tmp.Dom_ID_Status = entity.Dom_ID_Status;
            tmp.Title = entity.Title;
            tmp.SanadFormatDetails = entity.SanadFormatDetails;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.SanadFormats.Remove(db.SanadFormats.FirstOrDefault(c => c.ID == id));
            db.SaveChanges();
            return true;

        }
        public List<SanadFormatView> GetListView(HesabdariDBDataContext db)
        {
            var query = from sf in db.SanadFormats
                        join dom in db.Domains on sf.Dom_ID equals dom.ID
                        select new { sf, dom };
            // Both joins are inner joins, so a format is left out of the list when its Dom_ID or
            // its Dom_ID_Status has no matching Domains row.
            return query.Join(db.Domains, c => c.sf.Dom_ID_Status, dd => dd.ID, (c, dd) => new SanadFormatView
            {
                ID = c.sf.ID,
                Title = c.sf.Title,
                Dom_Title = c.dom.Title,
                Dom_Status_Title = dd.Title,
            }).ToList();
        }
        public List<SanadFormatDetail> GetItems(int id, HesabdariDBDataContext db)
        {
            return db.SanadFormatDetails.Where(c => c.SF_ID == id).ToList();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Any() guards against calling Max on an empty table. For example, IDs 3 and 7 give 8,
            // and an empty table gives 1.
            return db.SanadFormats.Any() ? db.SanadFormats.Max(c => c.ID) + 1 : 1;
        }
        public bool DeleteDetail(int SF_ID, HesabdariDBDataContext db)
        {
            // Removes only the details and keeps the header row. When nothing matches, it still
            // saves and returns true.
            db.SanadFormatDetails.RemoveRange(db.SanadFormatDetails.Where(c => c.SF_ID == SF_ID));
            db.SaveChanges();
            return true;
        }
        public SanadFormat GetByID(int id, HesabdariDBDataContext db)
        {
            return db.SanadFormats.FirstOrDefault(c => c.ID == id);
        }
    }
}
