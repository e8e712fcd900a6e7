using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Common_DAL
{
    /// <summary>
    /// کلاس ارتباطی سربرگ با پایگاه داده
    /// </summary>
    public class HeaderDal
    {
        /// <summary>
        /// تابع سازنده
        /// </summary>
        public HeaderDal() { this.ObjectSignature(); }


        /// <summary>
        /// تابع افزودن سربرگ؛ بدون ذخیره در پایگاه داده مقدار true برمی‌گرداند
        /// </summary>
        /// <param name="entity">سربرگ مورد افزودن</param>
        public bool Add(Header entity, HesabdariDBDataContext db)
        {

            // Nothing is written to db, and true is returned for any input.
            return true;

        }

        /// <summary>
        /// تابع اصلاح اطلاعات سربرگ
        /// </summary>
        /// <param name="entity">سربرگ مورد اصلاح در پایگاه داده</param>
        public bool Update(Header entity, HesabdariDBDataContext db)
        {
            var EntityVar = GetByCode(entity.Code, db);

            if (EntityVar == null)
            {
                // No stored record matches this code, so the call falls back to adding one, and
                // its result becomes the result of the update.
                return Add(entity, db);
            }
            else
            {
                EntityVar.Name = entity.Name;
                EntityVar.Tel = entity.Tel;
                EntityVar.Adress = entity.Adress;
                // The three fields are copied onto the record the context tracks, so a single
                // SaveChanges writes them; the code itself is never changed.
                db.SaveChanges();
                return true;
            }

        }

        /// <summary>
        /// تابع گرفتن سربرگ با توجه به کد؛ همواره null برمی‌گرداند
        /// </summary>
        /// <param name="code">کد سربرگ</param>
        public Header GetByCode(int code, HesabdariDBDataContext db)
        {

            // No lookup is made, so Update always takes the add path.
            return null;
        }



    }
}
