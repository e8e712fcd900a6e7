using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Common_DAL
{
    /// <summary>
    /// Class> AreaDal
    /// این کلاس بصورت توکار برای مدیریت داده های جدول موضعیت حساب بعنوان دال ایجاد شده است 
    /// کاربر برای مدیریت داده های این جدول تشکیل یک نمونه از این کلاس را داده و متودهای مورد احتیاج خود را اجرا می نماید 
    /// </summary>
    public class AreaDal
    {

        /// <summary>
        /// متد Add این کلاس برای اضافه کردن داده های جدید در جدول موضعیت حساب ایجاد شده است
        /// پارامترهای ورودی این متد 
        /// entity : پارامتر entity باید یک آبجکت از نوع OtherProperty را با خصوصیات اختیاری آن مورد استفاده قرار گیرد 
        /// 
        /// </summary>   
        /// <param name="entity"></param>
        /// <param name="db"></param>
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            
            // The entity is saved as given; the caller must set Dom_ID to 809 or the row will not
            // appear in GetAll, FindFreeCode, ExistsCode or GetByCode.
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }

        /// <summary>
        /// متد Update این کلاس برای به روز رسانی یک رکورد در جدول موضعیت حساب ایجاد شده است
        /// پارامترهای ورودی این متد 
        /// entity : پارامتر entity باید یک آبجکت از نوع OtherProperty را با خصوصیات اختیاری آن مورد استفاده قرار گیرد 
        /// 
        /// </summary>   
        /// <param name="entity"></param>
        /// <param name="db"></param>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // GetByID returns null for an unknown ID, so the caller should check Exists first.
            OtherProperty e = GetByID(entity.ID ,db);
            // Dom_ID is not copied, so an update can never move a row to or from the 809 group.
            e.Code = entity.Code;            
            e.Pro_ID = entity.Pro_ID;
            e.Name = entity.Name;
            e.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// متد Delete این کلاس برای حذف یک یا چند رکورد در جدول موضعیت حساب ایجاد شده است
        /// پارامترهای ورودی این متد 
        /// id : ایدی یا کد رکوردی که باید حذف گردد
        /// </summary>   
        /// <param name="id"></param>
        /// <param name="db"></param>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // Matches on ID only, without the Dom_ID filter, so any row in the shared table with
            // this ID is removed.
            OtherProperty entity = db.OtherProperties.FirstOrDefault(a => a.ID == id );           
            db.OtherProperties.Remove(entity);
            db.SaveChanges();
            return true;
        }


        /// <summary>
        /// متد GetAll این کلاس برای بازیابی تمامی رکوردهای جدول موضعیت حساب ایجاد شده است
        /// </summary>   
        /// <param name="db"></param>
        /// <returns></returns>

        public System.Collections.Generic.List<OtherProperty> GetAll(HesabdariDBDataContext db)
        {

            // The properties table is shared; 809 selects the rows this class manages, and every
            // code lookup must use the same filter.
            return db.OtherProperties.Where(a => a.Dom_ID == 809).ToList();
        }


        /// <summary>
        /// متد FindFreeID این کلاس برای بازیابی اولین ایدی غیر مشغول در جدول موضعیت حساب ایجاد شده است
        /// </summary>   
        /// <param name="db"></param>
        /// <returns></returns>

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // وجود یک رکورد در جدول برای جلوگیری از خطا
            if (db.OtherProperties.Count() == 0)
                return 1;
            // Uses the maximum over the whole table, not only the 809 rows, because ID is unique
            // across every group. With IDs 3, 7 and 12 this gives 13; gaps are never reused.
            return db.OtherProperties.Max(a => a.ID) + 1;
        }

        /// <summary>
        /// متد FindFreeCode این کلاس برای بازیابی یک کد آزاد در جدول موضعیت حساب ایجاد شده است
        /// </summary>   
        /// <param name="db"></param>
        /// <returns></returns>
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            // The empty check comes first because Max over an empty set would fail; an empty group
            // starts at code 1.
            if (db.OtherProperties.Where(a => a.Dom_ID == 809).Count() == 0)
                return 1;

            // Codes are numbered per group; with codes 1, 2 and 5 under 809 this gives 6.
            return db.OtherProperties.Where(a => a.Dom_ID == 809).Max(a => a.Code) + 1;
        }

        /// <summary>
        /// متد Exists این کلاس برای چک کردن وجود یک رکورد با ایدی خاص در جدول موضعیت حساب ایجاد شده است
        /// </summary>   
        /// <param name="ID"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            // Checks every group, matching the ID space used by FindFreeID.
            return db.OtherProperties.Count(a => a.ID == ID) > 0;
        }

        /// <summary>
        /// متد ExistsCode این کلاس برای چک کردن وجود یک رکورد با کد خاص در جدول موضعیت حساب ایجاد شده است
        /// </summary>   
        /// <param name="code"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            // A code taken in another group does not count as a duplicate here.
            return db.OtherProperties.Where(a=>a.Dom_ID == 809).Count(a => a.Code == code) > 0;
        }

        /// <summary>
        /// متد GetByID این کلاس برای بازیابی یک رکورد با شماره ایدی خاص در جدول موضعیت حساب ایجاد شده است
        /// </summary>   
        /// <param name="code"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public OtherProperty GetByID(int code, HesabdariDBDataContext db)
        {
            // The parameter is compared with ID, not Code; returns null when nothing matches.
            return db.OtherProperties.FirstOrDefault(a => a.ID == code);
        }

        /// <summary>
        /// متد GetByCode این کلاس برای بازیابی یک رکورد با کد خاص در جدول موضعیت حساب ایجاد شده است
        /// </summary>   
        /// <param name="code"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            // Returns the first match if several rows share the code.
            return db.OtherProperties.FirstOrDefault(a => a.Code == code && a.Dom_ID == 809);
        }
        
    }
}
