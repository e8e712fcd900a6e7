-- The operations the user screens (067) read by name: frmUsersView shows its Add, Edit, Delete, Refresh and settings
-- buttons by these names among the operations of OperationSystem.ADMIN (4189), and frmUsersAdd enables Save by
-- "ثبت کاربر" (add) or "تغییر کاربر" (edit) among those of OperationSystem.حسابداری (4188); no enum or file holds them.
INSERT INTO AmaliateSystem (ID, Name, Sharh, AS_ID) VALUES
(41891, N'Add_New_User', N'Add_New_User', 4189),
(41892, N'Edit_User', N'Edit_User', 4189),
(41893, N'Delete_User', N'Delete_User', 4189),
(41894, N'Edit_Mahdoodiat_User', N'Edit_Mahdoodiat_User', 4189),
(41881, N'ثبت کاربر', N'ثبت کاربر', 4188),
(41882, N'تغییر کاربر', N'تغییر کاربر', 4188);
GO
-- Karbar.RowVersion: the user list's given SQL (032 KarbarDal.GetAllView, behind frmUsersView) selects it and no
-- entity defines it. SQL Server stamps a rowversion itself; nothing here reads it (KarbarView has no member for it).
ALTER TABLE Karbar ADD RowVersion varbinary(8) NULL
GO
-- The operations 102 FrmFiscalYearView (the fiscal-year list) shows its Find, close-year and open-year buttons by,
-- among those of OperationSystem.Common (4231); no enum or file holds them.
INSERT INTO AmaliateSystem (ID, Name, Sharh, AS_ID) VALUES
(42311, N'Find', N'Find', 4231),
(42312, N'closefinacialyear', N'closefinacialyear', 4231),
(42313, N'openfinacialyear', N'openfinacialyear', 4231);
GO
