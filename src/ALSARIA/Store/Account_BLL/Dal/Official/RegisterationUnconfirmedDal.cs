using ALSARIA.Entity;
using ALSARIA.Store.Account_BLL.Models;
using System.Collections.Generic;

namespace ALSARIA.Store.Account_BLL.Dal.Official
{
    /// <summary>
    /// بیانگر یک
    /// DataAccess برای ثبتهای تایید نشده
    /// میباشد
    /// </summary>
    public class RegisterationUnconfirmedDal
    {
        /// <summary>
        /// یک دستور
        /// sql بر مبنای ورودی های رسیده می سازد و لیست حاصل از
        /// db را به عنوان خروجی باز می گرداند تا برای پر کردن لیست سمت
        /// view مورد استفاده قرار گیرد
        /// </summary>
        /// <param name="orgId">
        /// کد سازمان که ثبتها برای ان ثبت شده
        /// </param>
        /// <param name="db">
        /// session
        /// انجام عملیات در پایگاه داده که از طریق ان مکانیزم
        /// </param>
        public List<RegisterationUnconfirmedView> GetListView(int fcId, int proIdAnbar, int orgId, int tarikh, HesabdariDBDataContext db)
        {
            string strSqlData = this.GenerateSqlStatement(fcId, proIdAnbar, orgId, tarikh, Resource.USP_REGISTERATION_UNCONFIRMED_LIST, db);
            // Each result row maps to RegisterationUnconfirmedView by column.
            return db.ExecuteQuery<RegisterationUnconfirmedView>(strSqlData);
        }




        public int GetListCount(int fcId, int proIdAnbar, int orgId, int tarikh, HesabdariDBDataContext db)
        {
            // This uses the same template and filter values as GetListView and changes only the
            // procedure name, so the count matches the rows the list returns.
            string strSqlData = this.GenerateSqlStatement(fcId, proIdAnbar, orgId, tarikh, Resource.USP_REGISTERATION_UNCONFIRMED_LIST_COUNT, db);
            return db.ExecuteScalarInt(strSqlData);
        }

        private string GenerateSqlStatement(int fcId, int proIdAnbar, int orgId, int tarikh, string spName, HesabdariDBDataContext db)
        {
            // The format arguments go in the order fcId, proIdAnbar, tarikh, orgId, spName, not
            // the parameter order, so the numbered placeholders in the template must follow this
            // order. Reordering either side silently swaps the filters.
            string sql = string.Format(Resource.USP_REGISTERATION_UNCONFIRMED_EXEC_SQLDATA,fcId, proIdAnbar, tarikh, orgId, spName);

            return sql;
        }
    }
}
