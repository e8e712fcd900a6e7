-- Time-card objects the given SQL reads and no entity defines (AttendanceDevices.AttendanceDeviceQuery in 058, read by
-- AttendanceDeviceBll.GetTafsiliByEmploymentCode when frmGetInfoFromDevice maps the clock's user codes to people):
-- Useful.Tbl_AttendanceDevice_Map_Code and Basic.Tbl_Person, the people's employment codes (PrescriptionPeopleInfo.EmploymentCode,
-- the code the time clock knows a person by) with their detail account; and OtherProperty, the name under which
-- BaseClass<OtherProperty>.GetByID(id, cnn) (006) reads the OtherProperties rows (the device frmGetInfoFromDevice reads).
CREATE VIEW OtherProperty AS
SELECT * FROM OtherProperties
GO
CREATE SCHEMA Useful
GO
CREATE SCHEMA Basic
GO
CREATE VIEW Useful.Tbl_AttendanceDevice_Map_Code AS
SELECT ID, EmploymentCode AS PersonelCode, EmploymentCode, Taf_ID, 0 AS DeleteFlag FROM PrescriptionPeopleInfo WHERE EmploymentCode IS NOT NULL
GO
CREATE VIEW Basic.Tbl_Person AS
SELECT EmploymentCode AS Code, EmploymentCode AS Number FROM PrescriptionPeopleInfo WHERE EmploymentCode IS NOT NULL
GO
