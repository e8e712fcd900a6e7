using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// کلاس واسط بین سانت و کلاس دیتابیس
    /// </summary>
    public partial class SanadDal
    {
        /// <summary>
        /// متد اضافه کردن سانت
        /// </summary>
        /// <param name="entity">سانت مورد نظر</param>
        public void Add(Sanad entity, HesabdariDBDataContext db)
        {
            db.Sanads.Add(entity);
            db.SaveChanges();
            
        }
       
        /// <summary>
        /// متد ویرایش سانت
        /// </summary>
        /// <param name="entity">سانت مورد نظر</param>
        /// <returns>موفقیت یا عدم موفقیت متد</returns>
        public bool Update(Sanad entity, HesabdariDBDataContext db)
        {
            // GetByID loads the voucher with its SanadDetails tracked by this same context, so the
            // field copies below are saved as changes to the tracked row. If no voucher has this
            // ID, obj is null and the next line throws instead of returning false.
            var obj = GetByID(entity.ID, db);

            obj.Mat_ID = entity.Mat_ID;
            obj.Code = entity.Code;
            obj.FC_ID = entity.FC_ID;
            obj.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            obj.Description = entity.Description;
            obj.Pro_ID_Subject = entity.Pro_ID_Subject;
            obj.Tarikh = entity.Tarikh;
            obj.Saat = entity.Saat;
            obj.Dom_ID_Vaziat = entity.Dom_ID_Vaziat;
            obj.Dom_ID_Marja = entity.Dom_ID_Marja;
            obj.Dom_ID_Noe = entity.Dom_ID_Noe;
            obj.TarikhSabt = entity.TarikhSabt;
            obj.SaatSabt = entity.SaatSabt;
            obj.CodeKarbar = entity.CodeKarbar;
            // Assigning a new collection replaces the tracked SanadDetails. Lines left out of
            // entity.SanadDetails are no longer attached to this voucher when SaveChanges runs;
            // what happens to them depends on the model's relationship configuration.
            obj.SanadDetails = entity.SanadDetails;
            // Every field above is written in one SaveChanges call, so the header fields and the
            // line items are saved together.
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// متد حذف سانت
        /// </summary>
        /// <param name="id">کد شناسایی سانت</param>
        /// <returns>موفقیت یا عدم موفقیت متد</returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // If no voucher matches, FirstOrDefault returns null and Remove throws, so callers
            // should check Exists first. Removing the voucher while it still has line items
            // depends on the configured delete behaviour; DeleteDetail removes them explicitly.
            db.Sanads.Remove(db.Sanads.FirstOrDefault(i => i.ID == id));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// متد پیدا کردن کد خالی برای سانت
        /// </summary>
        /// <returns>کد سانت</returns>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            // On an empty table the first ID is 1. Otherwise the next ID is one above the current
            // maximum, so with IDs 1, 2 and 7 it returns 8. Gaps are never reused, and two callers
            // reading before either saves get the same value.
            if (db.Sanads.Any() == false)
                return 1;
            else
            {
                return db.Sanads.Max(t => t.ID) + 1;
            }
        }

        /// <summary>
        /// متد پیدا کردن کد خالی برای سانت
        /// </summary>
        /// <returns>کد سانت</returns>
        public int FindFreeCode(int Fc_ID,int Pro_ID_VahedMali, HesabdariDBDataContext db)
        {
            // Codes are numbered separately for each pair of fiscal year (FC_ID) and unit
            // (Pro_ID_VahedMali). The first code in a pair is 1. If codes 1 to 5 exist for year 3,
            // unit 10, the result is 6, whatever codes other years or units hold.
            if (db.Sanads.Any(t=>t.FC_ID==Fc_ID && t.Pro_ID_VahedMali==Pro_ID_VahedMali) == false)
                return 1;
            else
            {
                return db.Sanads.Where(t => t.FC_ID == Fc_ID && t.Pro_ID_VahedMali == Pro_ID_VahedMali).Max(t => t.Code) + 1;
            }
        }

        /// <summary>
        /// متد بررسی وجود داشتن سانت
        /// </summary>
        /// <param name="id">کد سانت</param>
        /// <returns>وضعیت موجود بودن سانت</returns>
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.Sanads.Any(t => t.ID == id);
        }
        /// <summary>
        /// متد بررسی وجود داشتن کدد سانت
        /// </summary>
        /// <param name="id">کد سانت</param>
        /// <returns>وضعیت موجود بودن سانت</returns>
        public bool ExistsCode(int code,int Fc_ID, int Pro_ID_VahedMali, HesabdariDBDataContext db)
        {
            // A code is unique only within its fiscal year and unit, so the same code can exist in
            // another year or unit without a match here.
            return db.Sanads.Where(t=>t.FC_ID==Fc_ID && t.Pro_ID_VahedMali==Pro_ID_VahedMali).Any(t => t.Code == code);
        }

        /// <summary>
        /// متد دریافت اطلاعات سانت از طریق کد
        /// </summary>
        /// <param name="id">کد سانت</param>
        /// <returns>اطلاعات سانت</returns>
        public Sanad GetByID(int id, HesabdariDBDataContext db)
        {
            // Include loads the line items in the same query, which Update relies on when it
            // replaces SanadDetails. Returns null when the ID is not found.
            return db.Sanads.Where(t => t.ID == id).Include(t=>t.SanadDetails).FirstOrDefault();
        }

        /// <summary>
        /// متد دریافت اطلاعات سانت از طریق کد
        /// </summary>
        /// <param name="id">کد سانت</param>
        /// <returns>اطلاعات سانت</returns>
        public Sanad GetByCode(int code, int Fc_ID, int Pro_ID_VahedMali, HesabdariDBDataContext db)
        {
            // The code alone is not enough to find a voucher; the fiscal year and unit must also
            // match, as in FindFreeCode.
            return db.Sanads.Where(t => t.FC_ID == Fc_ID && t.Pro_ID_VahedMali == Pro_ID_VahedMali && t.Code==code).Include(t => t.SanadDetails).FirstOrDefault();
        }

        /// <summary>
        /// متد دریافت همه سانت ها
        /// </summary>
        /// <returns>لیست اطلاعات</returns>
        public List<Sanad> GetAllList(HesabdariDBDataContext db)
        {
          
            // Line items are not included here, so SanadDetails is left unloaded in this list.
            return db.Sanads.ToList();
        }

        /// <summary>
        /// تابع حذف آرتیکل های مربوط به سند
        /// </summary>
        /// <param name="San_ID">کد سند</param>
        /// <returns>نتیجه</returns>
        public bool DeleteDetail(int San_ID, HesabdariDBDataContext db)
        {
            // This removes only the line items and keeps the voucher header. An ID with no line
            // items still saves and returns true.
            db.SanadDetails.RemoveRange(db.SanadDetails.Where(t => t.San_ID == San_ID));
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// تابع دریافت آرتیکل های مربوط به سند
        /// </summary>
        /// <param name="San_ID">کد سند</param>
        /// <returns>لیست اطلاعات</returns>
        public List<SanadDetail> GetDetail(int San_ID, HesabdariDBDataContext db)
        {
            return db.SanadDetails.Where(t => t.San_ID == San_ID).ToList();
        }

        /// <summary>
        /// تابع ممهور کردن سند
        /// </summary>
        /// <param name="id">کد شناسایی سند</param>
        /// <returns>نتیجه</returns>
        public bool Stamp(int id, HesabdariDBDataContext db)
        {
            var obj = db.Sanads.FirstOrDefault(t => t.ID == id);
            if (obj != null)
            {
                // Sets the voucher status to 163 and returns false when the voucher is not found,
                // without throwing.
                obj.Dom_ID_Vaziat = 163;
                db.SaveChanges();
                return true;
            }
            return false;
        }

        /// <summary>
        /// متد تغییر دادن کد سند
        /// </summary>
        /// <param name="id">کد سند</param>
        /// <param name="CodeSanad">کد جدید سند</param>
        /// <returns>نتیجه</returns>
        public bool MorattabSazi(int id,int CodeSanad, HesabdariDBDataContext db)
        {
            var obj = db.Sanads.FirstOrDefault(t => t.ID == id);
            // This does not check whether another voucher in the same fiscal year and unit already
            // holds CodeSanad. A missing ID makes obj null, which throws here.
            obj.Code = CodeSanad;
            db.SaveChanges();
            return true;
        }

        /// <summary>
        /// متد دریافت سانتها
        /// </summary>
        /// <returns>لیست سانت ها</returns>
        public List<PrcGetSaalMaliSanadDaemResult> GetSaalMaliDaem(HesabdariDBDataContext db)
        {
            // The procedure name is read from the project resources and appended after "Exec", so
            // the resource must hold only a procedure name.
            var obj = db.ExecuteQuery<PrcGetSaalMaliSanadDaemResult>("Exec " + ALSARIA.Finance.CorporateAccounting_BLL.Properties.Resources.SpGetSaalMaliSanadDaem).ToList();
            return obj;
        }

        /// <summary>
        /// متد دریافت سانتهای موقت
        /// </summary>
        /// <returns>لیست سانت ها</returns>
        public List<PrcGetSaalMaliSanadMovaghatResult> GetSaalMaliMovaghat(HesabdariDBDataContext db)
        {
            return db.ExecuteQuery<PrcGetSaalMaliSanadMovaghatResult>("Exec " + ALSARIA.Finance.CorporateAccounting_BLL.Properties.Resources.SpGetSaalMaliSanadMovaghat).ToList();
           
        }

        /// <summary>
        /// متد تغییر دادن وضعیت برگه سند حسابداری
        /// </summary>
        /// <param name="Bar_ID">کد شناسایی برگه سند حسابداری</param>
        /// <returns>نتیجه</returns>
        public bool StampBargeh(int Bar_ID, HesabdariDBDataContext db)
        {
            var obj = db.Bargehs.FirstOrDefault(t => t.ID == Bar_ID);
            if (obj != null)
            {
                // The sheet status is 102, not the 163 used for vouchers.
                obj.Dom_ID_Vaziat = 102;
                db.SaveChanges();
                return true;
            }
            return false;
        }

        /// <summary>
        /// متد تغییر دادن وضعیت برگه سند با وضعیت دریافت پرداخت
        /// </summary>
        /// <param name="DaryaftPardakht_ID">کد شناسایی برگه سند حسابداری</param>
        /// <returns>نتیجه</returns>
        public bool StampDaryaftPardakht(int DaryaftPardakht_ID, HesabdariDBDataContext db)
        {
            var obj = db.DaryaftPardakhts.FirstOrDefault(t => t.ID == DaryaftPardakht_ID);
            if (obj != null)
            {
                obj.Dom_ID_Vaziat = 102;
                db.SaveChanges();
                return true;
            }
            return false;
        }

        /// <summary>
        /// متد تغییر دادن وضعیت برگه سند با وضعیت گردش چک
        /// </summary>
        /// <param name="GardesheChek_ID">کد شناسایی برگه سند حسابداری</param>
        /// <returns>نتیجه</returns>
        public bool StampGardesheChek(int GardesheChek_ID, HesabdariDBDataContext db)
        {
            var obj = db.GardesheCheks.FirstOrDefault(t => t.ID == GardesheChek_ID);
            if (obj != null)
            {
                // This entity stores its status in Dom_ID_VaziatSanad rather than Dom_ID_Vaziat.
                obj.Dom_ID_VaziatSanad = 102;
                db.SaveChanges();
                return true;
            }
            return false;
        }

        /// <summary>
        /// تابع ممهوز کردن حواله های انبارگردانی
        /// </summary>
        /// <param name="AnbarGardani_ID">کد شناسایی حواله</param>
        /// <returns>نتیجه</returns>
        public bool StampAnbarGardani(int AnbarGardani_ID, HesabdariDBDataContext db)
        {
            return false;
        }

        /// <summary>
        /// متد تغییر دادن وضعیت برگه سند با وضعیت حقوق
        /// </summary>
        /// <param name="Hoghoogh_ID">کد شناسایی حقوق</param>
        /// <returns>نتیجه</returns>
        public bool StampHoghoogh(int Hoghoogh_ID, HesabdariDBDataContext db)
        {
            return false;
        }

        /// <summary>
        /// تابع ممهوز کردن حواله های استفاده از کالای انبار
        /// </summary>
        /// <param name="useProduct_ID">کد شناسایی حواله</param>
        /// <returns>نتیجه</returns>
        public bool StampUseProductKala(int useProduct_ID, HesabdariDBDataContext db)
        {
            return false;
        }

        /// <summary>
        /// تابع گرفتن تعداد تمامی سند ها
        /// </summary>
        /// <returns>تعداد تمامی سند ها</returns>
        public int GetAllCount(HesabdariDBDataContext db)
        {
            return db.Sanads.Count();
        }

        public bool UpdateMarjaSanad(int San_ID, HesabdariDBDataContext db)
        {
            var obj = db.Sanads.FirstOrDefault(t => t.ID == San_ID);
            if (obj != null)
            {
                // Sets the voucher's reference (Dom_ID_Marja) to 127 and returns false when San_ID
                // is not found.
                obj.Dom_ID_Marja = 127;
                db.SaveChanges();
                return true;
            }
            return false;
        }
    }
}
