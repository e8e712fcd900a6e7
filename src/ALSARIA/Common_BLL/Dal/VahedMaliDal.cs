/*
 * Reads and writes OtherProperty rows through a caller-supplied HesabdariDBDataContext, and Add,
 * Update and Delete save as soon as they change it. Lookup by code, listing, counting and
 * FindFreeCode only see rows whose Dom_ID is 444. GetByID, Exists, FindFreeID and Delete match on
 * ID across all OtherProperty rows. Update loads the stored row through GetByID on the same
 * context before copying values onto it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Common_BLL.Dal
{
    public class VahedMaliDal
    {

        /// <summary>
        /// اضافه کردن یک واحد مالی جدید به بانک اطلاعاتی
        /// </summary>
        public void Add(OtherProperty entity , HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }


        /// <summary>
        /// بروزرسانی کردن یک واحد مالی
        /// </summary>
        public bool Update(OtherProperty entity , HesabdariDBDataContext db)
        {
            // Fields are copied onto the row read from this context so SaveChanges writes them; ID
            // and Dom_ID are not copied and keep their stored values, and if no row has entity.ID
            // the first assignment throws.
            OtherProperty oldItem = GetByID(entity.ID, db);

            oldItem.Code = entity.Code;
            oldItem.Title = entity.Title;
            oldItem.Name = entity.Name;
            oldItem.Value = entity.Value;
            oldItem.Pro_ID_Parent = entity.Pro_ID_Parent;
            oldItem.Description = entity.Description;

            db.SaveChanges();
            return true;
        }


        public bool Delete(int code , HesabdariDBDataContext db)
        {
            // The parameter named code is matched against ID, not Code.
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(a => a.ID == code));
            db.SaveChanges();
            return true;

        }

        /// <summary>
        /// یافتن کدینگ آزاد این فرم
        /// </summary>
        /// <returns></returns>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Any() == false)
                return 1;
            
            // The next ID is the highest existing ID plus one, so IDs 1, 2 and 7 give 8 and gaps
            // are not reused; an empty table returns 1 before Max is reached.
            return db.OtherProperties.Max(a => a.ID) + 1;
        }

        /// <summary>
        /// بررسی وجود آیتمی با شماره مورد نظر
        /// </summary>
        public bool Exists(int Id, HesabdariDBDataContext db)
        {
            return
                db.OtherProperties.Any(a => a.ID == Id);

        }


        /// <summary>
        /// پیدا کردن آیتم براساس شماره مورد نظر
        /// </summary>
        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(a => a.ID == ID);
        }


        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(a => a.Code == code && a.Dom_ID == 444);
        }

        /// <summary>
        /// برگرداندن لیست تمام آنها 
        /// </summary>
        public List<OtherProperty> GetAll(List<int> lstIds, HesabdariDBDataContext db)
        {
            // An empty lstIds applies no ID filter; otherwise only the listed IDs can match, and
            // rows with ID 0 or below are always excluded.
            return
               db.OtherProperties.Where(a => a.Dom_ID == 444 && (lstIds.Any() == false || lstIds.Contains(a.ID)) && a.ID > 0).ToList();
        }

        /// <summary>
        /// یافتن کد آزاد بعدی
        /// </summary>
        /// <returns></returns>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (db.OtherProperties.Where(a => a.Dom_ID == 444).Any() == false)
                return 1;

            // With codes 1 and 4 among Dom_ID 444 rows this returns 5.
            return db.OtherProperties.Where(a => a.Dom_ID == 444).Max(a => a.Code) + 1;
        }

        public int GetOrganizationCount(HesabdariDBDataContext db)
        {
            // Unlike GetAll, this count also includes rows whose ID is 0 or below.
            return
                   db.OtherProperties.Count(a => a.Dom_ID == 444);
        }
    }

}
