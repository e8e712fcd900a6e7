/*
 * Reads attendance-device data from the master database through Dapper, using a connection the
 * caller passes in. One query lists active devices whose connection-type domain row is the RJ45
 * type. The other maps a set of person numbers to their device code mappings. Both return fully
 * built lists.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
using ALSARIA.Entity;

namespace AttendanceDevices
{
    internal class AttendanceDeviceQuery : BaseClass<OtherProperty>
    {
        public List<ALSARIA.TimeCard_BLL.Models.AttendanceDeviceView> GetAttendanceDevices(SqlConnection con_master)
        {
            // The CROSS APPLY takes the one undeleted domain row whose ID equals the device's
            // Dom_ID_ConnectionType, so a device without such a row is dropped. The RJ45 enum is
            // written into the SQL as an integer literal, not passed as a parameter.
            var sql = @$"
                    SELECT
                        t1.ID, t1.Code, t1.Title, 
                        t2.ID AS Dom_ID_ConnectionType,
                        t2.Code AS Dom_Code_ConnectionType,
                        t2.Title AS Dom_Title_ConnectionType,
                        t1.IP, t1.[Port], t1.Description,
                        t1.DeleteFlag, t1.Export_Date
                    FROM     
	                    [Useful].[Tbl_AttendanceDevice] t1
                    CROSS APPLY
                       (
	                    SELECT
		                    *
	                    FROM
		                    [Useful].[Tbl_Domain]
	                    WHERE
		                    ID IN (
				                    SELECT TOP (1) ID 
				                    FROM [Useful].[Tbl_Domain]
				                    WHERE ([Tbl_Domain].[ID] = t1.Dom_ID_ConnectionType))
	                 AND Tbl_Domain.DeleteFlag = 0) AS t2
                    WHERE      
	                    (1 = 1) 
	                    AND (t2.Code = {(int)ALSARIA.Enums.AttendanceDeviceConnectionType.RJ45}) 
	                    AND (t1.DeleteFlag = 0) 
	                    AND (t2.DeleteFlag = 0)
                    ORDER BY t1.Code ASC";


            // ToList loads every row before returning; an empty table gives an empty list.
            return con_master.Query<ALSARIA.TimeCard_BLL.Models.AttendanceDeviceView>(sql).ToList();
        }

        public List<ALSARIA.TimeCard_BLL.Models.AttendanceDeviceMapCode> GetAttendanceDeviceMapCodes(List<string> lstCode, SqlConnection con_master)
        {
            // The join matches person Code to the map row's PersonelCode, then filters on person
            // Number, which is returned as PersonnelCode.
            var sql = @"
                    SELECT   
	                Tbl_Person.Number AS PersonnelCode,
	                Tbl_AttendanceDevice_Map_Code.*
                    FROM     
	                [Useful].[Tbl_AttendanceDevice_Map_Code]
	                INNER JOIN [Basic].[Tbl_Person] ON Tbl_Person.Code = Tbl_AttendanceDevice_Map_Code.PersonelCode
                    WHERE      
	                (1 = 1) AND (Tbl_Person.Number IN @Codes) AND (Tbl_AttendanceDevice_Map_Code.DeleteFlag = 0)";


            // Dapper expands @Codes into one value per list entry for the IN clause; a person with
            // several undeleted map rows yields several results.
            return con_master.Query<ALSARIA.TimeCard_BLL.Models.AttendanceDeviceMapCode>(sql, new { Codes = lstCode }).ToList();
        }
    }
}
