-- HI_Vw_Sanad, the voucher list the given SQL names (154 VoucherService.SearchVoucherViews; VoucherBll.GetAllView, which
-- the voucher list 123 frmVoucherView loads and renumbers by): each Voucher with the VoucherView columns, its
-- financial unit as Pro_ID, its description as Sharh, the year's code, its debit total, the titles of its kind,
-- source and state, and the name of the user who entered it.
CREATE VIEW HI_Vw_Sanad AS
SELECT v.ID, v.Code, v.Mat_ID, v.FC_ID, fc.Code AS FC_Code, v.Pro_ID_VahedMali AS Pro_ID, v.Tarikh, v.Saat,
       v.Description AS Sharh, v.Pro_ID_Subject, v.SubjectTitle AS Pro_Title_Subject,
       (SELECT SUM(i.Debit) FROM VoucherItem i WHERE i.Vou_ID = v.ID) AS SumDebit,
       v.Dom_ID_Noe, v.Dom_ID_Marja, v.Dom_ID_Vaziat,
       dn.Title AS Dom_ID_NoeString, dm.Title AS Dom_ID_MarjaString, dv.Title AS Dom_ID_VaziatString,
       v.CodeKarbar, k.Name AS NameKarbar
FROM Voucher v
LEFT JOIN Finance_Cycle fc ON fc.ID = v.FC_ID
LEFT JOIN Domain dn ON dn.ID = v.Dom_ID_Noe
LEFT JOIN Domain dm ON dm.ID = v.Dom_ID_Marja
LEFT JOIN Domain dv ON dv.ID = v.Dom_ID_Vaziat
LEFT JOIN Karbar k ON k.ID = v.CodeKarbar
GO

-- The permissions the voucher list (123 frmVoucherView.CheckMahdoodiat) looks up by name in the general accounting
-- group (OperationSystem.FinGeneralAccounting 4249), which no permission enum of 128 fills: without them its buttons,
-- Refresh among them, stay hidden and the list never loads.
INSERT INTO AmaliateSystem (ID, Name, Sharh, AS_ID) VALUES
(98421, N'Sharh_Add', N'Sharh_Add', 4249),
(98422, N'Sharh_View', N'Sharh_View', 4249),
(98423, N'Sharh_Delete', N'Sharh_Delete', 4249),
(98424, N'Sharh_Report', N'Sharh_Report', 4249),
(98425, N'Sharh_ReportList', N'Sharh_ReportList', 4249),
(98426, N'Sharh_Refresh', N'Sharh_Refresh', 4249),
(98427, N'Sharh_RemoveSanadSazi', N'Sharh_RemoveSanadSazi', 4249);
GO
