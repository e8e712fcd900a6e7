/*
 * Reads and writes commercial store records, their items and the items' reference IDs through a
 * context the caller supplies, and each write method saves on that context at once. Update and
 * UpdateStatus load the record through GetByID and change that tracked instance, so only the
 * fields they assign reach the database. FindFreeCode and FindFreeID hand out the next number as
 * the current maximum plus one. ExistsCode, ConflictDate, GetLastFollow, HasChildFollow and
 * HasNormalStatusFollow check records grouped by FC_ID and Pro_ID_Anbar or linked through CS_ID,
 * and GetFreeGoodsForKartexAnbar runs a stored procedure for the warehouse ledger report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Account_BLL.Models.Referentail;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Store.Account_BLL.Dal.Referential
{
    public class CommercialStoreDal
    {
        #region add description
        /// <summary>
        ///     افزودن
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        public void Add(CommercialStore entity, HesabdariDBDataContext db)
        {
            // Add tracks the whole object graph, so any items and reference IDs already attached
            // to the entity are inserted along with it when SaveChanges runs on the next line.
            db.CommercialStores.Add(entity);
            db.SaveChanges();
        }
        #endregion

        #region add description
        /// <summary>
        /// ویرایش
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Update(CommercialStore entity, HesabdariDBDataContext db)
        {
            // GetByID returns the tracked record with its items and references loaded, so the
            // assignments below change that instance and SaveChanges writes only the columns whose
            // values differ.
            var editEntity = GetByID(entity.ID, db);
            // Only these scalar fields are copied. ID and the item collections keep their stored
            // values, so item changes have to go through DeleteItems and Add-style calls on the
            // context.
            editEntity.CS_ID = entity.CS_ID;
            editEntity.Code = entity.Code;
            editEntity.Mat_ID = entity.Mat_ID;
            editEntity.FC_ID = entity.FC_ID;
            editEntity.Pro_ID_Anbar = entity.Pro_ID_Anbar;
            editEntity.Dom_ID_Status = entity.Dom_ID_Status;
            editEntity.ToDate = entity.ToDate;
            editEntity.Description = entity.Description;
            db.SaveChanges();
            // The result is always true, because nothing in this method returns false.
            return true;
        }
        #endregion

        #region add description
        /// <summary>
        /// حذف تعرفه خدمات بندری
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Looks the record up by ID and removes it. Items and references are separate rows
            // that DeleteItems and DeleteItemRefrenceID remove by their parent key.
            db.CommercialStores.Remove(db.CommercialStores.FirstOrDefault(u => u.ID == id));
            db.SaveChanges();
            return true;
        }
        #endregion

        #region add description
        /// <summary>
        /// حدف ایتم های تعرفه مالی
        /// </summary>
        /// <param name="csId"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool DeleteItems(int csId, HesabdariDBDataContext db)
        {
            // Removes every item whose CS_ID matches. When no rows match, nothing is deleted and
            // the method still returns true.
            db.CommercialStoreItems.RemoveRange(db.CommercialStoreItems.Where(u => u.CS_ID == csId));
            db.SaveChanges();
            return true;
        }
        #endregion

        #region add description
        /// <summary>
        /// حدف ایتم های تعرفه مالی
        /// </summary>
        /// <param name="csiId"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool DeleteItemRefrenceID(int csiId, HesabdariDBDataContext db)
        {
            // Removes every reference row attached to the item with this CSI_ID. It works the same
            // way as DeleteItems, one level lower in the hierarchy.
            db.CommercialStoreItemRefrenceIDs.RemoveRange(db.CommercialStoreItemRefrenceIDs.Where(u => u.CSI_ID == csiId));
            db.SaveChanges();
            return true;
        }
        #endregion

        #region add description
        /// <summary>
        /// دریافت لیست تعرفه مالی
        /// </summary>
        /// <param name="fcId"></param>
        /// <param name="toDate"></param>
        /// <param name="proIdAnbar"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<FreeGoodsReferentailForKartexAnbarModelView> GetFreeGoodsForKartexAnbar(int fcId, int toDate, int proIdAnbar, HesabdariDBDataContext db)
        {
            // The three integers are joined into the command text in the order fcId, toDate,
            // proIdAnbar, and the rows are mapped by column onto the model view.
            var res = db.ExecuteQuery<FreeGoodsReferentailForKartexAnbarModelView>(
                         "exec Fc.Referential.GetFreeGoodsCIForDailyAnbarKartex " + fcId + "," + toDate + "," + proIdAnbar).ToList();

            return res;
        }
        #endregion

        #region add description
        /// <summary>
        /// پیدا کردن کد تعرفه مالی آزاد
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // With an empty table the first code is 1. Otherwise the result is the highest Code
            // plus one, so codes 3, 7 and 9 give 10, and the gaps are never reused.
            if (db.CommercialStores.Count() == 0)
            {
                return 1;
            }
            else
            {
                return db.CommercialStores.Max(u => u.Code) + 1;
            }
        }
        #endregion

        #region add description
        /// <summary>
        /// چک میکند کد تعرفه مالی تکراری نباشد
        /// </summary>
        /// <param name="code"></param>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool ExistsCode(long code, long id, HesabdariDBDataContext db)
        {
            // Leaves out the row with this ID, so a record being edited does not clash with its
            // own code. Passing an ID that no row has checks the code against every record.
            return db.CommercialStores.Count(u => u.ID != id && u.Code == code) > 0;
        }
        #endregion

        #region add description
        /// <summary>
        /// چک میکند که برای همپوشانی تاریخ
        /// </summary>
        /// <param name="fcId"></param>
        /// <param name="proIdAnbar"></param>
        /// <param name="toDate"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool ConflictDate(int fcId, int proIdAnbar, int toDate, HesabdariDBDataContext db)
        {
            // Reports a conflict when a record for the same FC_ID and Pro_ID_Anbar already has a
            // ToDate on or after the given one. For example, a stored 500 with an argument of 400
            // gives true, and an argument of 600 gives false.
            return db.CommercialStores.Any(u => u.FC_ID == fcId && u.Pro_ID_Anbar == proIdAnbar && u.ToDate >= toDate);
        }
        #endregion
        #region add description
        /// <summary>
        /// Increment پیدا کردن
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Works like FindFreeCode but on ID: an empty table gives 1, and IDs 1, 2 and 8 give
            // 9.
            return db.CommercialStores.Count() == 0 ? 1 : (db.CommercialStores.Max(u => u.ID) + 1);
        }
        #endregion

        #region add description
        /// <summary>
        /// چک میکند تعرفه مالی که وجود دارد
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.CommercialStores.Count(u => u.ID == id) > 0;
        }
        #endregion

        #region add description
        /// <summary>
        /// دریافت تعرفه خدمات بندری بر اساس آی دی
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public CommercialStore GetByID(int id, HesabdariDBDataContext db)
        {
            // Include and ThenInclude load the items and each item's reference IDs in the same
            // query. The result is null when no record has this ID.
            return db.CommercialStores.Where(u => u.ID == id).Include(u => u.CommercialStoreItems).ThenInclude(u => u.CommercialStoreItemRefrenceIDs).FirstOrDefault();
        }
        #endregion

        #region add description
        /// <summary>
        /// دریافت تعرفه خدمات بندری بر اساس کد
        /// </summary>
        /// <param name="code"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public CommercialStore GetByCode(int code, HesabdariDBDataContext db)
        {
            // Code is not unique at this level, so when several records share a code,
            // FirstOrDefault returns one of them.
            return db.CommercialStores.Where(u => u.Code == code).Include(u => u.CommercialStoreItems).ThenInclude(u => u.CommercialStoreItemRefrenceIDs).FirstOrDefault();
        }
        #endregion

        #region add description
        /// <summary>
        /// دریافت آخرین پیگیری برای مرجوعی
        /// </summary>
        /// <param name="fcId"></param>
        /// <param name="proIdAnbar"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public int GetLastFollow(int fcId, int proIdAnbar, HesabdariDBDataContext db)
        {
            // The query is deferred. Any and Max each send a separate query, and together they
            // return the highest ID for this FC_ID and warehouse, so IDs 4 and 12 give 12.
            var query = db.CommercialStores
                .Where(u => u.FC_ID == fcId && u.Pro_ID_Anbar == proIdAnbar)
                .Select(u => u.ID);

            if (query != null && query.Any())
            {
                return query.Max();
            }

            // Zero means no record exists yet for this FC_ID and warehouse pair.
            return 0;
        }
        #endregion

        #region add description
        /// <summary>
        /// چک میکند پیگیرده مرجوعی فرزند وجود دارد
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool HasChildFollow(int id, HesabdariDBDataContext db)
        {
            // A record whose CS_ID equals the given ID is its follow-up, so true means at least
            // one record points back to this one.
            return db.CommercialStores.Any(u => u.CS_ID != null && u.CS_ID == id);
        }
        #endregion

        #region add description
        /// <summary>
        /// چک میکند وضعیت غیر نرمال وجود     ندارد
        /// </summary>
        /// <param name="fcId"></param>
        /// <param name="proIdAnbar"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool HasNormalStatusFollow(int fcId, int proIdAnbar, HesabdariDBDataContext db)
        {
            // Returns true when at least one record for this FC_ID and warehouse has a status
            // other than VaziatBargeh.Normal.
            return db.CommercialStores.Any(u => u.FC_ID == fcId && u.Pro_ID_Anbar == proIdAnbar && u.Dom_ID_Status != (int)VaziatBargeh.Normal);
        }
        #endregion
        #region add description
        /// <summary>
        /// ویرایش وضعیت
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool UpdateStatus(int id, VaziatBargeh status, HesabdariDBDataContext db)
        {
            CommercialStore entity = GetByID(id, db);
            // The enum is stored by its integer value in Dom_ID_Status, the same column that
            // HasNormalStatusFollow compares against VaziatBargeh.Normal.
            entity.Dom_ID_Status = (int)status;
            db.SaveChanges();
            return true;
        }
        #endregion
    }
}
