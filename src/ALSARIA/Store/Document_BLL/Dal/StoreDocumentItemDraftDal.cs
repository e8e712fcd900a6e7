using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Store.Document_BLL.Dal
{
    /// <summary>
    /// لایه داده اقلام سند انبار
    /// </summary>
    public class StoreDocumentItemDraftDal
    {
        /// <summary>
        /// افزودن بر اساس موجودیت
        /// </summary>
        /// <param name="entity"> موجوديت مورد نظر</param>
        /// <param name="db">اتزربری به دیتابیس</param>
        public void Add(StoreDocumentItem entity, HesabdariDBDataContext db)
        {
            // The item is written at once, so an insert in one call is never held back for a later
            // save.
            db.StoreDocumentItems.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        ///اصلاح قلم سند انبار
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Update(StoreDocumentItem entity, HesabdariDBDataContext db)
        {
            // GetByID reads through the same context without AsNoTracking, so the loaded row is
            // tracked and the assignments below reach the database on SaveChanges.
            var akharinTamrkozFasl = GetByID(entity.ID, db);
            // Only the fields set here are copied from the given entity; any other column keeps
            // its stored value.
            akharinTamrkozFasl.SD_ID = entity.SD_ID;
            akharinTamrkozFasl.SDI_ID = entity.SDI_ID;
            akharinTamrkozFasl.Kal_ID = entity.Kal_ID;
            akharinTamrkozFasl.Pro_ID_Unit = entity.Pro_ID_Unit;
            akharinTamrkozFasl.Dom_ID_Restoration = entity.Dom_ID_Restoration;
            akharinTamrkozFasl.Quantity = entity.Quantity;
            akharinTamrkozFasl.Price = entity.Price;
            akharinTamrkozFasl.Description = entity.Description;

            db.SaveChanges();
            // Returns true on every path that reaches here.
            return true;
        }



        /// <summary>
        /// حذف بر اساس کد
        /// </summary>
        /// <param name="id">کد مورد نظر</param>
        /// <param name="db">اتزربری به دیتابیس</param>
        /// <returns></returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.StoreDocumentItems.Remove(db.StoreDocumentItems.FirstOrDefault(P => P.ID == id));
            db.SaveChanges();
            return true;
        }
        /// <summary>
        /// حذف اقلام سند انبار با آیدی سند
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool DeleteBySD_ID(int id, HesabdariDBDataContext db)
        {
            // When the document has no items, nothing is removed and the call still returns true.
            db.StoreDocumentItems.RemoveRange(db.StoreDocumentItems.Where(P => P.SD_ID == id));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// گرفتن بر اساس کد
        /// </summary>
        /// <param name="id">کد مورد نظر</param>
        /// <param name="db">اتزربری به دیتابیس</param>
        /// <returns></returns>
        public StoreDocumentItem GetByID(int id, HesabdariDBDataContext db)
        {
            // Returns null when no item has this ID; the result stays tracked by db.
            return db.StoreDocumentItems.FirstOrDefault(P => P.ID == id);
        }

    }
}
