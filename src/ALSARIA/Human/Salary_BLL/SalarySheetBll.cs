/*
 * Wraps one salary-sheet data-access object and forwards each query to it. The caller passes the
 * database context on every call, so the caller decides which context each query runs against.
 */
using ALSARIA.Entity;
using System.Linq.Expressions;
using ALSARIA.Human.Salary_BLL.Dal;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;

namespace ALSARIA.Human.Salary_BLL
{
    public class SalarySheetBll : ALSARIA.Entity.BLL
    {
        #region @@ Constructor @@
        /// <summary>
        /// Created once per instance and reused by every method here; nothing replaces it
        /// afterwards.
        /// </summary>
        SalarySheetDal salarysheetDal;

        public SalarySheetBll(ALSARIA.Entity.CurrentUserView currentUser)
            : base(currentUser)
        {
            salarysheetDal = new SalarySheetDal();
        }
        #endregion
        #region @@ Exists,GetByID,GetByCode @@
        /// <summary>
        /// بررسی حضور یک آیتم بر اساس شماره
        /// </summary>
        public bool Exists(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {


            return salarysheetDal.Exists(id, db);
        }
        /// <summary>
        /// گرفتن یک آیتم بر اساس شماره
        /// </summary>
        public ALSARIA.Entity.SalarySheet GetByID(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {

            return salarysheetDal.GetByID(id, db);
        }
        /// <summary>
        /// گرفتن یک آیتم بر اساس کد
        /// </summary>
        public ALSARIA.Entity.SalarySheet GetByCode(int code, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Code lookup is always limited to the Pardakht sheet kind, so sheets of other kinds
            // with the same code are not returned.
            return salarysheetDal.GetByCode(code, NoeBargehHoghoogh.Pardakht, db);
        }
        #endregion
        #region @@ Validation @@
        /// <summary>
        /// پر کردن مقادیر و تصدیق صحت یک آیتم جهت ثبت تغییرات
        /// </summary>
        public void Validate(SalarySheet entity)
        {

            // Overwrites any existing status with 100 unconditionally. No other field is checked,
            // and a null entity throws here.
            entity.Dom_ID_Vaziat = 100;
        }

        /// <summary>
        /// بررسی اینکه ایا برای فیش مورد نظر در تنظیمات مالیات ردیفی ثبت شده یا خیر
        /// </summary>
        public bool SalarySheetInUse(int id, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // The answer comes entirely from the data layer's query, unchanged by this method.
            return salarysheetDal.SalarySheetInUse(id, db);
        }
        #endregion
    }
}
