using Dapper;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Properties_BLL;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;

namespace ALSARIA.PaymentGateway_BLL
{
    /// <summary>
    /// This class has all the necessary functionality to Create / Read / Update / Delete records in the OnlineInvoiceLog table.
    /// </summary>
    public class OnlineInvoiceLogBll : BLL
    {
        /// <summary>
        /// Log rows carry no activation check and no duplicate-ID check on Add.
        /// </summary>
        OnlineInvoiceLogDal dal;
        public OnlineInvoiceLogBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new OnlineInvoiceLogDal();
        }
        /// <summary>
        /// The list is created empty, so the loop never runs and an empty list is always returned.
        /// </summary>
        public List<EntityView.IntializeGrid> Init()
        {
            var res = new List<EntityView.IntializeGrid>();
            foreach (var item in res)
            {
                item.Width = 100;
            }
            return res;
        }

        /// <summary>
        /// این متد برای افزودن رکورد به جدول  
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Add(OnlineInvoiceLog entity, HesabdariDBDataContext db)
        {
            // Add does not check Exists, so uniqueness of the ID is left to the data layer.
            CheckFormFields(entity, false, db);
            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.HesabTafsiliAfzoodeShod;
            return true;
        }
        /// <summary>
        /// این متد برای ویرایش  رکوردهای جدول  می باشد
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Update(OnlineInvoiceLog entity, HesabdariDBDataContext db)
        {
            CheckFormFields(entity, true, db);
            if (!dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            dal.Update(entity, db);
            res.FarsiMessage = FarsiMessages.RecordUpdated;
            return true;
        }

        /// <summary>
        /// این متد برای حذف  رکورد  از جدول با استفاده از شماره یک  رکورد انجام می شود
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (!dal.Exists(id, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                throw new HiException(res);
            }

            dal.Delete(id, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// این متد برای بازیابی رکورد با استفاده از شماره سطر جدول  می باشد
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public OnlineInvoiceLog GetByID(long id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        /// <summary>
        /// این متد برای چک مربوط به فیلدها  می باشد
        /// </summary>
        /// <returns></returns>
        public bool CheckFormFields(OnlineInvoiceLog model, bool foredit, HesabdariDBDataContext db)
        {
            if (model == null)
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                res.EnglishMessage = FarsiMessages.NoDataIsNull;
                throw new HiException(res);
            }
            if (!(model.OI_ID > 0))
            {
                res.FarsiMessage = ConstMessageFa.ShomareVeiShariatkardNadarad;
                res.EnglishMessage = ConstMessageEn.PaymentNumberIsNull;
                throw new HiException(res);
            }
            return true;
        }
    }

}
