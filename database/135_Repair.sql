-- The repair's insert step of the workflow (103 FrmRepairAddFlow reads TaskId.Repaire_Insert 9730 as its current task):
-- a stage (TaskType.Stage 540), enabled (455); the steps after it are the workflow's own, defined by its users.
INSERT INTO Task (ID, Title, Name, Description, Dom_ID_Type, Dom_ID_Status) VALUES
(9730, N'ثبت تعمیر', N'Repaire_Insert', N'', 540, 455);
GO
