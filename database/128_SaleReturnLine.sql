-- The permissions the sale return's goods-line dialog (007 frmKalaItemAddBargashAzForoosh.CheckMahdoodiat) looks up by
-- name in the sale invoice group (OperationSystem.frmSaleFaktorForoosh 4176), which no permission enum of 128 fills:
-- without them its Save and Setting buttons stay disabled and no hand-typed line reaches the return.
INSERT INTO AmaliateSystem (ID, Name, Sharh, AS_ID) VALUES
(991301, N'Add_Bargeh_AzForoosh', N'Add_Bargeh_AzForoosh', 4176),
(991302, N'Mod_Bargeh_AzForoosh', N'Mod_Bargeh_AzForoosh', 4176),
(991303, N'Edit_Bargeh_AzForoosh', N'Edit_Bargeh_AzForoosh', 4176);
GO
