// Written for ALSARIA from its caller (102 frmSearchPhone, the call history of a searched number):
// the calls of the phone system's call-record table (cdr) in which one of the numbers is the caller
// or the called party, read over the report connection of the VoIP settings (VoipConfigBll).
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityMySql;
using ALSARIA.ViewEntity;
using ALSARIA.Voip.Report_BLL.Models;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Voip.Report_BLL
{
    public class CrmReportBll : BLL
    {
        public CrmReportBll(CurrentUserView currentUser) : base(currentUser)
        { }

        /// <summary>The calls of the given numbers; none when the phone system's database is not set.</summary>
        public List<CrmReport> GetAllCalls(List<string> lstNumber, HesabdariDBDataContext db)
        {
            var result = new List<CrmReport>();
            var numbers = (lstNumber ?? new List<string>()).Where(a => !String.IsNullOrWhiteSpace(a)).Select(a => a.Trim()).Distinct().ToList();
            if (numbers.Count == 0)
                return result;

            string strCon = new VoipConfigBll(CurrentUser).GetConnectionStringReports(db);
            if (String.IsNullOrEmpty(strCon))
                return result;

            using (var mysql = new MySqlDataContext(strCon))
            {
                var connection = mysql.Database.GetDbConnection();
                using (var command = connection.CreateCommand())
                {
                    var names = new List<string>();
                    for (int i = 0; i < numbers.Count; i++)
                    {
                        var p = command.CreateParameter();
                        p.ParameterName = "@n" + i;
                        p.Value = numbers[i];
                        command.Parameters.Add(p);
                        names.Add(p.ParameterName);
                    }
                    string inList = String.Join(",", names);
                    command.CommandText = "SELECT cnam, cnum, src, dst, calldate, duration, billsec, disposition, recordingfile FROM cdr WHERE src IN (" + inList + ") OR dst IN (" + inList + ")";
                    if (connection.State != System.Data.ConnectionState.Open)
                        connection.Open();
                    using (var reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            result.Add(new CrmReport
                            {
                                cnam = reader["cnam"] as string,
                                cnum = reader["cnum"] as string,
                                src = reader["src"] as string,
                                dst = reader["dst"] as string,
                                calldate = Convert.ToDateTime(reader["calldate"]),
                                duration = reader["duration"] == DBNull.Value ? 0 : Convert.ToInt32(reader["duration"]),
                                billsec = reader["billsec"] == DBNull.Value ? 0 : Convert.ToInt32(reader["billsec"]),
                                disposition = reader["disposition"] as string ?? String.Empty,
                                recordingfile = reader["recordingfile"] as string
                            });
                        }
                    }
                }
            }
            return result;
        }
    }
}
