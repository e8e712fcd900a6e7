/*
 * Runs the Industry_proc_GetUserFactionality stored procedure through Dapper on the caller's
 * connection, passing a performer ID and a date range, and maps each row to a
 * UserFactionalityView.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Human.RequestManagement_BLL.Models;

namespace ALSARIA.Human.RequestManagement_BLL.Dal;

public class TaskRequestReportDal
{
    public List<UserFactionalityView> GetUserFactionality(long tafId, int sDate, int eDate,SqlConnection cnn)
    {
        var quer = @"EXEC [Industry_proc_GetUserFactionality] @Taf_ID_Performer = @tafId,@Start_Tarikh =@sDate,@End_Tarikh=@eDate";
        return cnn.Query<UserFactionalityView>(quer, new { tafId, sDate, eDate }).ToList();
    }
}
