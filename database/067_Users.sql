-- Karbar.RowVersion: the user list's given SQL (032 KarbarDal.GetAllView, behind frmUsersView) selects it and no
-- entity defines it. SQL Server stamps a rowversion itself; nothing here reads it (KarbarView has no member for it).
ALTER TABLE Karbar ADD RowVersion varbinary(8) NULL
GO
