/*
 * Gathers tills, treasuries, shops, banks, virtual banks, departments and financial units into one
 * flat list through a single Dapper query on the caller's connection. Each row gets a literal type
 * string and, for tills, shops, virtual banks and financial units, a parent ID from a column of
 * its own table, so a caller can rebuild a tree. The rows are then sorted by title in memory.
 */
using Dapper;
using ALSARIA.Common_BLL.Models;
using ALSARIA.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LocationQueries
{
    internal class LocationViewLoader: BaseClass<OtherProperty>
    {

        public List<LocationView> GetLocationViews(System.Data.SqlClient.SqlConnection Connection)
        {
            // UNION, not UNION ALL, drops fully identical rows; since each branch has its own Type
            // literal, this can only merge duplicates within one table.
            string qry = string.Format(
@"SELECT Till_ID AS ID,RecourceID as ParentID
	,Title,Till.C_Till AS Code,'Till' AS Type
	FROM Till 
	union 
	select Treasury_ID AS ID,null AS ParentID
	,Title as Title,C_Treasury AS Code,'Treasury' AS Type from Treasury
	union 
	select  Shops_ID as ID ,Till_ID as ParentID
	, Title,C_Shops  AS Code,'Shop' AS Type	from Shops
	union 
	select Bank_ID AS ID,null AS ParentID
	,Title as Title,Bank.C_Bank AS Code,'Bank' AS Type from Bank
	union 
	select Virtual_Bank_ID  AS ID ,Treasury_ID as ParentID
	, Title ,C_Virtual_Bank  AS Code,'VirtualBank' AS Type from Virtual_Bank
	union 
	select DepartmentID as ID,null as ParentID,DepartmentTitle as Title,DepartmentCode as Code,'Department' as Type from Department
	union 
	select FinancialUnitID as ID,DepartmentID as ParentID,FinancialUnitTitle as Title,FinancialUnitCode as Code,'FinancialUnit' as Type from FinancialUnit
", 1947);
            // The sort runs client-side after the query returns, so the SQL needs no ORDER BY.
            return Connection.Query<LocationView>(qry)
                .OrderBy(x => x.Title)
                .ToList();

        }

    }
}
