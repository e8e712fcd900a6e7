using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.ReportGenerator_BLL.Dal
{
    /// <summary>
    /// ID/ATT_ID اطلاعات مربوط به جدول تصاویر پیوست داشبورد وب
    /// </summary>
    public class AttachmentImageDal
    {
        /// <summary>
        /// Insert یک رکورد از جدول تصاویر پیوست داشبورد وب
        /// </summary>
        public void Add(AttachmentImag entity, HesabdariDBDataContext db)
        {
            db.AttachmentImags.Add(entity);
            db.SaveChanges();
        }
        /// <summary>
        /// Update یک رکورد از جدول تصاویر پیوست داشبورد وب
        /// </summary>
        public bool Update(AttachmentImag entity, HesabdariDBDataContext db)
        {
            // GetByID returns null when no row has this ID, so the assignment below throws on an
            // unknown id.
            var obDB = GetByID(entity.ID, db);
            obDB.ATT_ID = entity.ATT_ID;
            obDB.Value = entity.Value;
            // Only ATT_ID and Value are copied onto the tracked row; other fields of the passed
            // entity are ignored.
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Delete یک رکورد از جدول تصاویر پیوست داشبورد وب
        /// </summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // An id that matches no row passes null to Remove, which throws rather than returning
            // false.
            db.AttachmentImags.Remove(db.AttachmentImags.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Delete مربوط به جدول تصاویر پیوست داشبورد وب ATT_ID بر اساس فیلد
        /// </summary>
        public bool DeleteByAtt_ID(int attId, HesabdariDBDataContext db)
        {
            // Removes every image with this attachment id; none matching still saves and returns
            // true.
            db.AttachmentImags.RemoveRange(db.AttachmentImags.Where(x => x.ATT_ID == attId));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// Find free id برای افزودن رکوردهای جدید به جدول تصاویر پیوست داشبورد وب
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // An empty table has no Max, so ids start at 1.
            if (!db.AttachmentImags.Any())
                return 1;

            // Gives one past the highest id, e.g. ids 3 and 7 give 8; gaps are never reused.
            var freeId = db.AttachmentImags.Max(x => x.ID) + 1;
            return freeId;
        }
        /// <summary>
        /// Exists یک رکورد از جدول تصاویر پیوست داشبورد وب
        /// </summary>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.AttachmentImags.Any(x => x.ID == id);
        }
        /// <summary>
        /// Get یک رکورد از جدول تصاویر پیوست داشبورد وب
        /// </summary>
        public AttachmentImag GetByID(int id, HesabdariDBDataContext db)
        {
            return db.AttachmentImags.FirstOrDefault(x => x.ID == id);
        }
        /// <summary>
        /// Get یک رکورد از جدول تصاویر پیوست داشبورد وب
        /// </summary>
        public AttachmentImag GetByAtt_ID(int attId, HesabdariDBDataContext db)
        {
            // Gives only the first of several images sharing this attachment id, or null if none.
            return db.AttachmentImags.FirstOrDefault(x => x.ATT_ID == attId);
        }
        /// <summary>
        /// GetAll مربوط به Dbset جدول تصاویر پیوست داشبورد وب
        /// </summary>
        public List<AttachmentImag> GetAll(HesabdariDBDataContext db)
        {
            return db.AttachmentImags.ToList();
        }
    }
}
