using Dapper;
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Properties_BLL;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Transactions;
using ALSARIA.PaymentGateway_BLL.Models;

namespace ALSARIA.PaymentGateway_BLL
{
    /// <summary>
    /// This class has all the necessary functionality to Create / Read / Update / Delete records in the OnlineInvoiceParameter table.
    /// </summary>
    public class OnlineInvoiceParameterBll : BLL
    {
        /// <summary>
        /// Parameter rows belong to an online invoice through OI_ID.
        /// </summary>
        OnlineInvoiceParameterDal dal;
        public OnlineInvoiceParameterBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new OnlineInvoiceParameterDal();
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
        public bool Add(OnlineInvoiceParameter entity, HesabdariDBDataContext db)
        {
            // Adding and updating parameters need the payment module active outside develop mode.
            // Delete does not.
            if (!CurrentUser.Current.IsDevelopMode)
                new SystemActivationBll(CurrentUser).IsActivePaymentGateway(db);

            CheckFormFields(entity, false, db);
            if (dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }

            dal.Add(entity, db);
            res.FarsiMessage = FarsiMessages.RecordAdded;
            return true;
        }
        /// <summary>
        /// این متد برای ویرایش  رکوردهای جدول  می باشد
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public bool Update(OnlineInvoiceParameter entity, HesabdariDBDataContext db)
        {
            if (!CurrentUser.Current.IsDevelopMode)
                new SystemActivationBll(CurrentUser).IsActivePaymentGateway(db);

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
        /// این متد برای حذف  رکورد  از جدول با استفاده از شماره یک  رکورد انجام می شود
        /// </summary>
        /// <param name="oiId"></param>
        /// <returns></returns>
        public bool DeleteByOI_ID(int oiId, HesabdariDBDataContext db)
        {
            dal.DeleteByOI_ID(oiId, db);
            res.FarsiMessage = FarsiMessages.RecordDeleted;
            return true;
        }

        /// <summary>
        /// این متد برای بازیابی رکورد با استفاده از شماره سطر جدول  می باشد
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public OnlineInvoiceParameter GetByID(long id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        /// <summary>
        /// این متد برای چک مربوط به فیلدها  می باشد
        /// </summary>
        /// <returns></returns>
        public bool CheckFormFields(OnlineInvoiceParameter model, bool foredit, HesabdariDBDataContext db)
        {
            if (model == null)
            {
                res.FarsiMessage = FarsiMessages.NoDataIsNull;
                res.EnglishMessage = FarsiMessages.NoDataIsNull;
                throw new HiException(res);
            }
            if (!(model.Dom_ID_Type > 0))
            {
                res.FarsiMessage = "نوع پارامتر مشخص نشده است";
                res.EnglishMessage = "Type is not specified.";
                throw new HiException(res);
            }
            return true;
        }

        public List<OnlineInvoiceParameterView> GetListView(int oiId, SqlConnection cnn)
        {
            return dal.GetListView(oiId, cnn);
        }
    }

}
