/*
 * Builds a list of route entries, one for each OtherProperties row whose Name is not empty, and
 * titles each with a fixed label chosen by that Name. The query runs through Dapper on the
 * caller's connection.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using System.Data.SqlClient;
using Dapper;
using ALSARIA.Common_BLL.Models;

namespace Accounting.Routes
{
    internal class RouteRepository : BaseClass<OtherProperty>
    {
        public List<RouteView> GetRouteViews(SqlConnection con)
        {
            // Each CASE branch maps one known Name to its display label. A Name that matches no
            // branch gets an empty Title, so that row is still returned and sorts ahead of the
            // labelled ones.
            var sql = string.Format(@"SELECT Title = CASE 
                    WHEN name LIKE 'HR' THEN N'واحد منابع انسانی' 
                    WHEN name LIKE 'General' THEN N'واحد عمومی' 
                    WHEN name LIKE 'Internal' THEN N'واحد عمران' 
                    WHEN name LIKE 'AcountingPlatoon' THEN N'گروهان حسابداری'
                    WHEN name LIKE 'Sal' THEN N'واحد سالن' 
                    WHEN name LIKE 'electronics' THEN N'واحد برق' 
                    WHEN name LIKE 'ControlRoom' THEN N'اتاق کنترل' 
                    WHEN name LIKE 'InternalAffairs' THEN N'امور داخلی' 
                    WHEN name LIKE 'StoreRoom' THEN N'واحد انبار جنگ افزار' 
                    WHEN name LIKE 'PettyCash' THEN N'تنخواه گردان' 
                    WHEN name LIKE 'SecondaryCanteen' THEN N'کانتین تخصصی' 
                    WHEN name LIKE 'LocalGaurd' THEN N'پاسداری محلی' 
                    WHEN name LIKE 'ComputerRoom' THEN N'انفورماتیک' 
                    WHEN name LIKE 'BranchD' THEN N'شعبه د' 
                    WHEN name LIKE 'BranchB' THEN N'شعبه ب' 
                    WHEN name LIKE 'Supervision' THEN N'ناظرین' 
                    WHEN name LIKE 'BranchA' THEN N'شعبه الف' 
                    ELSE '' END FROM OtherProperties WHERE [Name] != '' ORDER BY Title", 809, 502, 878, 1946);
            // Dapper binds the Title column to RouteView.Title by name. The in-memory OrderBy
            // re-sorts with the .NET default string comparer, so the final order follows that
            // comparer rather than the database collation.
            return con.Query<RouteView>(sql).OrderBy(x => x.Title).ToList();
        }
    }
}
