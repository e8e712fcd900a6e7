-- Time-card device list (AttendanceDevices.AttendanceDeviceQuery.GetAttendanceDevices in 058, read by frmDeviceView through
-- AttendanceDeviceBll.GetListView): Useful.Tbl_AttendanceDevice stands for the attendance devices that AttendanceDeviceBll
-- keeps as OtherProperties rows (NoeRadifProperties.AttendanceDevice 1957; IP and port stay in the row's JSON Value, which the
-- list does not show). AttendanceDeviceBll accepts only the network (TCP/IP, Lan 1961) connection; the query asks for the
-- network connection by the code RJ45 (2735), so Useful.Tbl_Domain gives the Lan domain that code.
CREATE VIEW Useful.Tbl_AttendanceDevice AS
SELECT ID, Code, Title, 1961 AS Dom_ID_ConnectionType, CAST(NULL AS nvarchar(50)) AS IP, CAST(NULL AS nvarchar(10)) AS [Port],
       Description, 0 AS DeleteFlag, CAST(NULL AS datetime) AS Export_Date
FROM OtherProperties WHERE Dom_ID = 1957
GO
CREATE VIEW Useful.Tbl_Domain AS
SELECT ID, CASE WHEN ID = 1961 THEN 2735 ELSE ID END AS Code, Title, 0 AS DeleteFlag FROM Domain
GO
