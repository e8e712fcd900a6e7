/*
 * Runs a stored procedure for the user audit flow report and maps each row to
 * UserAuditFlowReportView through Dapper, passing only the filters that are above zero as
 * positional arguments.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Human.UserAudit_BLL.Models;

namespace ALSARIA.Human.UserAudit_BLL.Dal;

public class UserAuditFlowReportDal
{
    public List<UserAuditFlowReportView> GetUserAuditFlow(int karId, int sDate, int eDate, SqlConnection cnn)
    {
     string sql = "EXEC view_report_userauditflow_ask N'1'";
        var parameters = new DynamicParameters();

        if (karId > 0)
        {
           sql += " ,@karId";
           // Filter values are sent as strings, not integers.
           parameters.Add("@karId", karId.ToString());
        }
        else if (sDate > 0 || eDate > 0)
        {
           // NULL holds karId's position so later dates stay in place; for example karId=0,
           // sDate=0, eDate=5 gives "N'1' ,NULL,NULL,@eDate".
           sql += " ,NULL";
        }
        if (sDate > 0)
        {
            sql +=   ",@sDate";
            parameters.Add("@sDate", sDate.ToString());
        }
        else if (eDate > 0)
        {
            sql +=   ",NULL";
        }
        if (eDate > 0)
        {
            sql +=   ",@eDate";
            parameters.Add("@eDate", eDate.ToString());
        }
        sql += " ";
        return cnn.Query<UserAuditFlowReportView>(sql, parameters).ToList();
    }
}
