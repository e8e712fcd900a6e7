/*
 * Business rules for product detail records, built on OtherPropertyBll with the ProductDetail
 * kind; each method takes the caller's HesabdariDBDataContext and hands storage to
 * ProductDetailDal. Write methods check their input first and fill defaults, then call the DAL. A
 * failed check sets a Farsi message on the inherited res object and throws HiException, while a
 * successful update or delete leaves its result message in res. UpdateValue also normalises the
 * name and can create a linked matter through MatterBll before saving. Init only describes grid
 * columns and touches no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using ALSARIA.Help_BLL.Dal;
using ALSARIA.Help_BLL.models;
using ALSARIA.Properties_BLL;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.Help_BLL
{
    public class ProductDetailBll : OtherPropertyBll
    {
        /// <summary>
        /// Created once in the constructor and shared by every method of this instance.
        /// </summary>
        private ProductDetailDal Dal;
        /// <summary>
        /// The base class receives the ProductDetail kind; UpdateValue later reads this.Noe and
        /// CurrentUser from the base.
        /// </summary>
        public ProductDetailBll(CurrentUserView currentUser)
            : base(currentUser, NoeRadifProperties.ProductDetail)
        {
            Dal = new ProductDetailDal();
        }
        /// <summary>
        /// ایجاد ستون های معیار گرید
        /// </summary>
        /// <returns></returns>
        public List<EntityView.IntializeGrid> Init()
        {
            // The list order is the column order; the first entry is an edit-button column, and it
            // is the only one marked editable.
            List<EntityView.IntializeGrid> lst = new List<EntityView.IntializeGrid>();
            lst.Add(new EntityView.IntializeGrid
            {
                NameEnglishCol = "cmdAdd",
                NameFarsiCol = "ورودی",
                CanEdit = true,
                ColumnType = JanusColumnType.EditButtonColumn
            });


            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "ID" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Code", NameFarsiCol = "Code" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Name", NameFarsiCol = "Name" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Dom_ID_Status", NameFarsiCol = "وضعیت" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "NoeII", NameFarsiCol = "نوع دوم" });
            // N0 shows whole numbers with group separators, so 1234567.8 appears as 1,234,568
            // under a culture that uses commas, and SumCol totals the column.
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Price", NameFarsiCol = "قیمت", ColumnFormat = "N0", ColumnType = JanusColumnType.FormatNumberColumn, SumCol = true });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "SubType", NameFarsiCol = "سطح دوم" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "NameEN", NameFarsiCol = "نام انگلیسی" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "MD", NameFarsiCol = "ام دی" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Style", NameFarsiCol = "سبک" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "ImageUrl", NameFarsiCol = "آدرس تصویر" });
            lst.Add(new EntityView.IntializeGrid { NameEnglishCol = "Content", NameFarsiCol = "Content" });


            // Every column gets width 100, since none of the entries above sets its own width.
            foreach (var item in lst)
            {
                item.Width = 100;
            }
            return lst;
        }
        /// <summary>
        /// دریافت همه اطلاعات
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public List<ProductDetailView> GetAllView(int id, HesabdariDBDataContext db)
        {
            // Pass-through; filtering by id is up to the DAL.
            return Dal.GetAllView(id, db);
        }
        /// <summary>
        /// افزودن محصول و برگشت گزارش
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            //بررسی صحت پارامترهای ورودی

            CheckFormField(entity, FormActionType.Insert, db);
            //اگر وضعیت مشخص نشده بود
            if (entity.Dom_ID_Status == 0)
            {
                entity.Dom_ID_Status = 100; //فعال
            }

            // An ID of 0 means the caller left it blank, so the DAL picks a free one; any other ID
            // must not exist yet, or the duplicate-code message is thrown.
            if (entity.ID == 0)
            {
                entity.ID = Dal.FindFreeID(db);
            }
            else if (Dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            // Runs after the status default and ID are filled in, so validation sees the final
            // values. Add returns true or throws; it never returns false.
            Validate(entity);
            Dal.Add(entity, db);
            return true;
        }

        /// <summary>
        /// ویرایش محصول و برگشت گزارش
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            //بررسی صحت پارامترهای ورودی
            CheckFormField(entity, FormActionType.Update, db);
            //اگر وضعیت مشخص نشده بود
            if (entity.Dom_ID_Status == 0)
            {
                entity.Dom_ID_Status = 100; //فعال
            }
            //بررسی موجود بودن رکورد
            if (Dal.Exists(entity.ID, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            // The save date and time are overwritten with the current Persian date and time on
            // every update.
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            Dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;

        }
        public bool UpdateValue(int id, long matId, string md, string style, string name, HesabdariDBDataContext db)
        {
            // Checked before the lookup, so a blank or space-only name fails even for an unknown
            // id.
            if (string.IsNullOrWhiteSpace(name))
            {
                res.FarsiMessage = "نام محصول باید وارد شود";
                throw new HiException(res);
            }
            //بررسی موجود بودن رکورد
            if (Dal.Exists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            // The name is stored trimmed, lower-cased and with each space replaced by
            // GlobalInit.AfterVahed, so "Blue Pen" is saved as "blue" + AfterVahed + "pen". The
            // duplicate-name check below runs on this normalised name.
            name = name.Trim().Replace(" ", GlobalInit.AfterVahed).ToLower();
            // The check sees the normalised form, so " Blue Pen" and "blue pen" count as the same
            // name.
            if (Dal.ExistsName(id, name, this.Noe, db))
            {
                res.FarsiMessage = "نام تکراری است.";
                throw new HiException(res);
            }

            // A matId of zero or less means no matter is linked yet, so a new
            // ProductForFactorSellKala matter is created under the current user's FC_ID and
            // Pro_ID_VahedMali, and its ID is stored.
            if (matId <= 0)
            {
                var b = new MatterBll(this.CurrentUser);
                var m = b.Add(this.CurrentUser.Current.FC_ID, this.CurrentUser.Current.Pro_ID_VahedMali, MatterType.ProductForFactorSellKala, db);
                matId = m.ID;
            }
            Dal.UpdateValue(id, matId, md, style, name, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }
        public bool UpdatePrice(int id, decimal price, HesabdariDBDataContext db)
        {
            // No checks run here; the boolean comes straight from the DAL.
            return Dal.UpdatePrice(id, price, db);
        }
        /// <summary>
        /// حذف بر اساس شناسه
        /// </summary>
        /// <param name="id"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (Dal.Exists(id, db) == false)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }
            //حذف در پایگاه داده
            if (Dal.Delete(id, db))


            {
                res.FarsiMessage = FarsiMessages.RecordDeleted;
                return true;

            }
            res.FarsiMessage = FarsiMessages.CannotDeleteRecord;
            return false;

        }

        #region =========  بررسی صحت اطلاعات وارد شده در فرم ========
        /// <summary>
        /// بررسی صحت اطلاعات قسمت های فرم ثبت
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="actionType"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool CheckFormField(OtherProperty entity, FormActionType actionType, HesabdariDBDataContext db)
        {
            //بررسی وجود اطلاعات
            if (entity == null)
            {
                // Null is the only case rejected; this message is the one place in the class that
                // also sets an English text.
                res.FarsiMessage = "اطلاعاتی برای ثبت ارسال نشده است.";
                res.EnglishMessage = "No data has been sent.";
                throw new HiException(res);
            }

            return true;

        }
        #endregion

        /// <summary>
        /// افزایش قیمت محصولات
        /// </summary>
        /// <param name="lstIds"></param>
        /// <param name="percent"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool IncreasePrice(List<int> lstIds, double percent, HesabdariDBDataContext db)
        {
            // Null is treated as an empty list, so it fails with the same "no products" message.
            if (lstIds == null)
            {
                lstIds = new List<int>();
            }
            if (!lstIds.Any())
            {
                res.FarsiMessage = "محصولی برای افزایش درصد ارسال نشده است.";
                throw new HiException(res);
            }
            // Zero or a negative percent is rejected, for example 0 or -5; how the percent is
            // applied to each price is up to the DAL.
            if (percent <= 0)
            {
                res.FarsiMessage = "درصد افزایش قیمت نباید کوچکتر یا مساوی صفر باشد.";
                throw new HiException(res);
            }
            return Dal.IncreasePrice(lstIds, percent, db);
        }
    }
}
