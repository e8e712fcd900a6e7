/*
 * Reads active store deduction records for the project module through Dapper on a connection the
 * caller supplies. The one query method joins each deduction to its site, contract, customer,
 * deduction type and latest flow-history row. It then narrows the results by an optional Fc_ID
 * list and an optional integer date range.
 */
using Dapper;
using ALSARIA.Entity;
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Trade.Project_BLL.Models;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Trade.Project_BLL.DAL
{
    /// <summary>
    /// 工程處理(扣款)
    /// </summary>
    public class DeductionProjectDal : BargehDal
    {
        public DeductionProjectDal(CurrentUserView currentUser) : base(currentUser)
        {
        }
        public List<StoreDeductionView> GetAllView(List<int> lstFc_IDs, int sDate, int eDate, bool loadVoucher, SqlConnection cnn)
        {
            // TOP caps the result at 1275 rows. Subquery t7 numbers the 'Pro_Store' flow-history
            // rows per MasID, newest CreateTime first, and keeps row 1, so each deduction joins at
            // most one history row through Vo_ID. All joins are LEFT, so a deduction with no match
            // still comes back, with nulls in those columns.
            var sql = string.Format(@"
                SELECT TOP({0}) 
                t1.Fc_ID,t1.Sd_ID,t1.Fj_ID,t1.Fs_ID,t1.Dp_ID,t1.Vo_ID,t1.S_Date,t1.E_Date,t1.Deduction_No,t1.Site_Area,t1.Contact_Memo
                                ,t1.LinkMan,t1.Give_Money,t1.Idle_Meony,t1.Check_Money,t1.Request_Money,t1.Purchase_Money,t1.System_Money
                                ,t1.Idle_Start,t1.Idle_End,t1.Deduction_Setting
                                ,t1.Review_Money,t1.Team_Id,t1.Verify_Money,t1.ClearSured_Money,t1.Amount_issue,t1.SDateTime,t1.EDateTime,t1.Lat,t1.Lon,t1.LocationAddress,t1.AppAccount
                                ,t1.CreateTime,t1.Creator,t1.CreateName,t1.CreateDeptName,t1.Active,t1.Remark,t1.User_Defined1,t1.User_Defined2
                                ,t2.[FjName],t6.[FkName]	
                                ,t3.Fs_Name,t4.Contract_StartDate,t4.Contract_EndDate
                                ,t5.Cus_Code,t5.Cus_Short AS Cus_Short_Name
                                ,t7.ProcessInstID,t7.ActInstID							
                                ,t3.Fs_Code
                FROM Pro_StoreDeduction t1
                LEFT JOIN SFD_SiteDeduction AS t2 ON t1.Sd_ID = t2.Sd_ID AND t1.Fj_ID=t2.Fj_ID
                LEFT JOIN Store_Site AS t3 ON t1.Fs_ID = t3.Fs_ID
                LEFT JOIN SM_Contract AS t4 ON t3.Contract_ID = t4.Contract_ID
                LEFT JOIN MS_Customer AS t5 ON t1.Cus_ID = t5.Cus_ID
                LEFT JOIN SFD_Deduction AS t6 ON t1.Dp_ID = t6.Dp_ID
                LEFT JOIN  (SELECT * FROM (select ROW_NUMBER() OVER(PARTITION BY h.MasID order by h.CreateTime DESC)  AS row_ ,h.* from FlowInstanceHistory h where h.MasTableName='Pro_Store') t where t.row_=1) t7 ON t1.Vo_ID = t7.MasID
                WHERE t1.Active=1", 1275);
            // An empty list adds no Fc_ID filter, so rows for every Fc_ID are returned. The list
            // holds ints, so the joined text is comma-separated numbers, e.g. [3,7] gives "in
            // (3,7)".
            if (lstFc_IDs.Count > 0) sql += " and t1.Fc_ID in (" + string.Join(",", lstFc_IDs) + ")";
            // A value of 0 or less skips the lower bound. The same rule applies to eDate below.
            if (sDate > 0) sql += " and   t1.S_Date >= " + sDate.ToString();
            if (eDate > 0) sql += " and   t1.E_Date <= " + eDate.ToString();
            // Dapper maps each column to the StoreDeductionView property with the same name, which
            // is why Cus_Short is aliased to Cus_Short_Name.
            var lstStoreDeductions = cnn.Query<StoreDeductionView>(sql).ToList();
            return lstStoreDeductions;
        }
    }
}
