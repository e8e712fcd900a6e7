/*
 * Reads and writes voucher-format rows and their detail rows through a HesabdariDBDataContext
 * passed in by the caller, and each write method saves before returning true. Update and
 * UpdateUserParameter load the stored row through GetByID, copy the new values onto it and save,
 * so the row must already exist. FindFreeID derives the next ID from the current maximum, and
 * DeleteDetail clears all details of one format.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Finance.VoucherTemplate_BLL.Models;
using ALSARIA.Enums;

namespace ALSARIA.Finance.VoucherTemplate_BLL.Dal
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
            // GetByID returns the tracked row with its details included, so the copied fields and
            // the replaced detail collection are saved as changes to that row.
            var dbEntity = GetByID(entity.ID, db);
            dbEntity.Dom_ID = entity.Dom_ID;
            dbEntity.Dom_ID_Status = entity.Dom_ID_Status;
            dbEntity.Dom_ID_RowType = entity.Dom_ID_RowType;
            dbEntity.Title = entity.Title;
            dbEntity.UserParameter = entity.UserParameter;
            dbEntity.SanadFormatDetails = entity.SanadFormatDetails;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.SanadFormats.Remove(db.SanadFormats.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }
        public List<PatternView> GetPatternListByDom_ID(SanadFormatRowType rowType, SanadPatternType type, HesabdariDBDataContext db)
        {
            // Only rows whose Dom_ID_Status equals 455 are returned, and each is reduced to its ID
            // and Title.
            return db.SanadFormats.Where(x => x.Dom_ID == (int)type && x.Dom_ID_RowType == (int)rowType && x.Dom_ID_Status == 455).Select(x => new PatternView { ID = x.ID, Title = x.Title }).ToList();
        }
        public List<SanadFormatDetail> GetItems(int id, HesabdariDBDataContext db)
        {
            return db.SanadFormatDetails.Where(x => x.SF_ID == id).ToList();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table yields 1; with IDs 3 and 7 the result is 8, so gaps below the maximum
            // are never reused.
            if (!db.SanadFormats.Any())
                return 1;
            else
                return db.SanadFormats.Max(x => x.ID) + 1;
        }
        public bool DeleteDetail(int SF_ID, HesabdariDBDataContext db)
        {
            db.SanadFormatDetails.RemoveRange(db.SanadFormatDetails.Where(x => x.SF_ID == SF_ID));
            db.SaveChanges();
            return true;
        }
        public SanadFormat GetByID(int id, HesabdariDBDataContext db)
        {
            // Include loads the format's details with it, and the result is null when no row has
            // the ID.
            return db.SanadFormats.Where(x => x.ID == id).Include(x => x.SanadFormatDetails).FirstOrDefault();
        }
        public bool UpdateUserParameter( int id, string newVal, HesabdariDBDataContext db)
        {
            var dbEntity = GetByID(id, db);
            dbEntity.UserParameter = newVal;
            db.SaveChanges();
            return true;
        }
    }
}
