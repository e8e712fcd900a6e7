-- The operations 093 FrmJadvalFareeView (the sub-table list) shows its Add, Edit, Delete and Refresh buttons by: it
-- reads them by these names among the operations of OperationSystem.Coding (4227), and no enum or file holds them.
INSERT INTO AmaliateSystem (ID, Name, Sharh, AS_ID) VALUES
(42271, N'FrmJadvalFareeView_btnAdd', N'FrmJadvalFareeView_btnAdd', 4227),
(42272, N'FrmJadvalFareeView_btnEdit', N'FrmJadvalFareeView_btnEdit', 4227),
(42273, N'FrmJadvalFareeView_btnDelete', N'FrmJadvalFareeView_btnDelete', 4227),
(42274, N'FrmJadvalFareeView_btnRefresh', N'FrmJadvalFareeView_btnRefresh', 4227);
GO
