-- The follow-up (پرونده) workflow's steps that 111 FrmFollowAddFlow names by number: the process (TaskProcess.ProcessFollow 6,
-- TaskType.Process 539) and its end (TaskEndOfProcess.EndOfProcessFollow 7, TaskType.EndOfProcess 541); the stages
-- (540) TaskStages.Issue 8 (a new follow-up's step), Follow 10 and Evaluation 11 (which show the follow-up's actions);
-- all enabled (455). The routes between them (TaskDependency) and their users are the workflow's own, defined by its users.
INSERT INTO Task (ID, Title, Name, Description, Dom_ID_Type, Dom_ID_Status) VALUES
(6, N'پیگیری', N'ProcessFollow', N'', 539, 455),
(7, N'پایان پیگیری', N'EndOfProcessFollow', N'', 541, 455),
(8, N'صدور', N'Issue', N'', 540, 455),
(10, N'پیگیری', N'Follow', N'', 540, 455),
(11, N'ارزیابی', N'Evaluation', N'', 540, 455);
GO
