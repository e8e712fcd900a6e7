/*
 * Serves the first-period remittance report. Init describes the grid columns, GetAllView returns
 * the filtered rows, and GetListKala returns a goods list. GetAllView first checks the current
 * user's permission for this report over the given connection. It then replaces any null filter
 * list with an empty one and hands all filters and the date range to the data-access object built
 * in the constructor. GetListKala runs a stored procedure through Dapper directly on the caller's
 * connection, without that object.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Gold_BLL.Models;
using World_Gold_BLL = ALSARIA.Trade.Gold_BLL;
using ALSARIA.Base.Goods_BLL;
using ALSARIA.WorkflowManagement_BLL;
using System.Data.SqlClient;
using ALSARIA.Enums;
using System.Data.Common;
using Dapper;
using ALSARIA.Authentication_BLL;



namespace ALSARIA.Trade.Gold_BLL
{
    /// <summary>
    /// گزارش دوره اول حواله
    /// </summary>
    public class FirstPeriodRemindBll : World_Gold_BLL.FactorGoldBll
    {
        /// <summary>
        /// Data-access object created with the same user, and used only by GetAllView to run the
        /// filtered query.
        /// </summary>
        FirstPeriodRemind.FirstPeriodRemindDal rpFactorGoldReportBll;


        /// <summary>
        ///  سازنده کلاس
        /// </summary>
        /// <param name="currentUser">امکانات پایه جاری</param>
        public FirstPeriodRemindBll(Entity.CurrentUserView currentUser) : base(currentUser)
        {
            rpFactorGoldReportBll = new FirstPeriodRemind.FirstPeriodRemindDal(currentUser);
        }



        /// <summary>
        /// آماده سازی شی گرید
        /// </summary>
        public List<IntializeGrid> Init()
        {
            var lstreturn = new List<IntializeGrid>();

            lstreturn.Add(new IntializeGrid { NameEnglishCol = "ID", NameFarsiCol = "شماره ردیف" });
            lstreturn.Add(new IntializeGrid { NameEnglishCol = "Bar_Tarikh", NameFarsiCol = "تاریخ حواله", ColumnFormat = "{0:n0}" });
            lstreturn.Add(new IntializeGrid { NameEnglishCol = "Krs_Shomare", NameFarsiCol = "شماره حواله" });

            // These two address columns set Width 200 together with IsPercentWidth, so they skip
            // the default applied in the loop below.
            lstreturn.Add(new IntializeGrid { NameEnglishCol = "Bar_FromAddress", NameFarsiCol = "انبار مبدا", Width = 200, IsPercentWidth = true });
            lstreturn.Add(new IntializeGrid { NameEnglishCol = "Bar_ToAddress", NameFarsiCol = "انبار مقصد", Width = 200, IsPercentWidth = true });

            lstreturn.Add(new IntializeGrid { NameEnglishCol = "Dom_Vaziat_Name", NameFarsiCol = "وضعیت حواله" });
            lstreturn.Add(new IntializeGrid { NameEnglishCol = "DomVaz_Name", NameFarsiCol = "وضعیت نهایی", ColumnFormat = "{0:n0}" });

            lstreturn.Add(new IntializeGrid { NameEnglishCol = "KBMBSum", NameFarsiCol = "مبلغ کل فاکتورها", SumCol = true });
            lstreturn.Add(new IntializeGrid { NameEnglishCol = "Bar_Shomare", NameFarsiCol = "شماره حواله" });
            // Bar_Tozihat is marked percent-width but has no Width, so the loop below gives it
            // 100.
            lstreturn.Add(new IntializeGrid { NameEnglishCol = "Bar_Tozihat", NameFarsiCol = "توضیحات", IsPercentWidth = true });


            // Any column still at Width 0 gets a default of 100. For example, ID, Bar_Tarikh and
            // KBMBSum end at 100, while Bar_FromAddress and Bar_ToAddress keep 200.
            foreach (IntializeGrid ig in lstreturn)
            {
                if (ig.Width == 0)
                {
                    ig.Width = 100;
                }
            }

            return lstreturn;
        }





        /// <summary>
        /// بازیابی اطلاعات
        /// </summary>
        public List<FirstPeriodRemindView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, List<int> lstIds, int sDate, int eDate, SqlConnection cnn)
        {
            AuthenticationBll rpAuthenticationBll = new AuthenticationBll(base.CurrentUser);
            // Permission is checked before anything else, so a user without access gets
            // HiException with UserCannotView and no query runs.
            if (!rpAuthenticationBll.UserAllowed(T_GOLD_NET_PARTNERS_MANUAL_VOUCHER.FIRST_PERIOD_REMIND_REPORT, cnn))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView; // کاربر دسترسی ندارد
                throw new HiException(res);
            }


            // Each null list becomes empty, so the query always receives four non-null lists. What
            // an empty list means to the query is decided by QueryFirstPeriodRemindFiltered.
            if (lstFc_IDs == null)
            {
                lstFc_IDs = new List<int>();
            }

            if (lstOrg_IDs == null)
            {
                lstOrg_IDs = new List<int>();
            }

            if (lstUser_IDs == null)
            {
                lstUser_IDs = new List<int>();
            }

            if (lstIds == null)
            {
                lstIds = new List<int>();
            }



            // sDate and eDate are passed through as given, with no range or order check here.
            return rpFactorGoldReportBll.QueryFirstPeriodRemindFiltered(lstFc_IDs, lstOrg_IDs, lstUser_IDs, lstIds, sDate, eDate, cnn);
        }



		/// <summary>
		/// لیست کالا
		/// </summary>
		/// <param name="cnn">کانکشن</param>
		public List<RemittanceKalaView> GetListKala(SqlConnection cnn)
		{
			string sproc = "T_NET_GOLD_BARG_GetListKala";
			// Dapper maps each returned row to a RemittanceKalaView by column name, and no
			// parameters are sent. This local res is the result list, not the inherited res that
			// GetAllView uses for error messages.
			var res = cnn.Query<RemittanceKalaView>(sproc, null).ToList();
			return res;
		}


    }
}
