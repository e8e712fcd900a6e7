using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// Class CloseFinance_CycleMovaghatDal.
    /// Encapsulates all data access methods for the CloseFinance_CycleMovaghat entity.
    /// </summary>
    public class CloseFinance_CycleMovaghatDal
    {
        #region Get Methods
        /// <summary>
        /// پیدا کردن لیست سند هایی که برای سال مالی جاری موقت هستند
        /// </summary>
        /// <param name="Fc_ID">سال مالی گروه جاری</param>
        /// <param name="Org_ID">حوزه کاری جاری</param>
        /// <param name="db">ایستانس بانک اطلاعاتی حسابداری</param>
        /// <returns>لیست سند های موقت</returns>
        public List<CloseFinance_CycleMovaghatView> GetSaalMaliSanadMovaghat(int Fc_ID, int Org_ID, HesabdariDBDataContext db)
        {
            // متن دستور را با مشخصه های حوزه کار و سال مالی می سازیم
            string query = @"
SELECT        Sanad.*, Sup_TabaghebandiFaaliat.Name AS Name_Depart_FaaliatTitle
FROM            Sanad INNER JOIN
                         Sup_TabaghebandiFaaliat ON Sanad.TabaghebandiFaaliat_ID = Sup_TabaghebandiFaaliat.ID
WHERE        (Sanad.Dom_ID_RadifType = " + 57.ToString() + @") AND (Sanad.Type = " + 160.ToString() + @") AND (Sanad.Type <> " + 440.ToString() + @") AND 
                         ((Sanad.FinanceCycle_ID IN
                             (SELECT        ID
                               FROM            FinanceCycle
                               WHERE        (Grh_ID_FinanceCycle = " + Fc_ID.ToString() + @") AND (Org_ID = " + Org_ID.ToString() + @") AND (Dom_ID_CycleSetting <> @param5))) AND 
                         (Sanad.Dom_ID_Vaziat NOT IN (@param6)))";

            // The query returns vouchers with Dom_ID_RadifType 57 whose FinanceCycle belongs to
            // the given group Fc_ID and Org_ID. Fc_ID and Org_ID are written into the text as
            // plain integers, so a value of 12 appears as 12. The list created here is replaced by
            // the query result, which is an empty list when no voucher matches.
            List<CloseFinance_CycleMovaghatView> CloseFinance_CycleMovaghatViewCol = new List<CloseFinance_CycleMovaghatView>();

            // از دستور تبادل اطلاعات لازم را دریافت و به جدول واسط منتقل می کنیم
            CloseFinance_CycleMovaghatViewCol = db.ExecuteQuery<CloseFinance_CycleMovaghatView>(query).ToList();
            //  لیست را برمی گردانیم
            return CloseFinance_CycleMovaghatViewCol;
        }


        /// <summary>
        /// پیدا کردن لیست سند هایی که برای سال مالی جاری دائم هستند
        /// </summary>
        /// <param name="Fc_ID">سال مالی گروه جاری</param>
        /// <param name="Org_ID">حوزه کاری جاری</param>
        /// <param name="db">ایستانس بانک اطلاعاتی حسابداری</param>
        /// <returns>لیست سند های دائم</returns>
        public List<CloseFinance_CycleMovaghatView> GetSaalMaliSanadDaem(int Fc_ID, int Org_ID, HesabdariDBDataContext db)
        {
            // متن دستور را با مشخصه های حوزه کار و سال مالی می سازیم
            string query = @"
SELECT        Sanad.*, Sup_TabaghebandiFaaliat.Name AS Name_Depart_FaaliatTitle
FROM            Sanad INNER JOIN
                         Sup_TabaghebandiFaaliat ON Sanad.TabaghebandiFaaliat_ID = Sup_TabaghebandiFaaliat.ID
WHERE        (Sanad.Dom_ID_RadifType = " + 58.ToString() + @") AND (Sanad.Type = " + 160.ToString() + @") AND (Sanad.Type <> " + 440.ToString() + @") AND 
                         ((Sanad.FinanceCycle_ID IN
                             (SELECT        ID
                               FROM            FinanceCycle
                               WHERE        (Grh_ID_FinanceCycle = " + Fc_ID.ToString() + @") AND (Org_ID = " + Org_ID.ToString() + @") AND (Dom_ID_CycleSetting <> @param5))) AND 
                         (Sanad.Dom_ID_Vaziat NOT IN (@param6)))";

            // Identical to GetSaalMaliSanadMovaghat except that it filters on Dom_ID_RadifType 58,
            // so an edit to the shared conditions must be made in both queries. The result is an
            // empty list when nothing matches.
            List<CloseFinance_CycleMovaghatView> CloseFinance_CycleMovaghatViewCol = new List<CloseFinance_CycleMovaghatView>();

            // از دستور تبادل اطلاعات لازم را دریافت و به جدول واسط منتقل می کنیم
            CloseFinance_CycleMovaghatViewCol = db.ExecuteQuery<CloseFinance_CycleMovaghatView>(query).ToList();
            //  لیست را برمی گردانیم
            return CloseFinance_CycleMovaghatViewCol;
        }

        #endregion
    }
}
