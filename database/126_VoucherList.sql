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

-- Hi_Prc_GetVoucherDeleteConfirmInfo (154 VoucherService.GetVoucherDeleteConfirmInfo: exec [Hi_Prc_GetVoucherDeleteConfirmInfo] id,
-- which the delete confirmation 123 frmVoucherDeleteConfirm shows): the voucher with the titles of its year, financial
-- unit, subject, state, source and kind.
CREATE OR REPLACE FUNCTION dbo.Hi_Prc_GetVoucherDeleteConfirmInfo(p_id integer)
RETURNS TABLE(id integer, code integer, tarikh integer, mat_id bigint, fc_title text, pro_title_vahedmali text,
    pro_title_subject text, dom_title_vazait text, dom_title_marja text, dom_title_type text)
LANGUAGE sql STABLE AS
$$
SELECT v.id, v.code, v.tarikh, v.mat_id, fc.title::text, o.name::text, v.subjecttitle::text, dv.title::text, dm.title::text,
       dn.title::text
  FROM voucher v
  LEFT JOIN finance_cycle fc ON fc.id = v.fc_id
  LEFT JOIN otherproperties o ON o.id = v.pro_id_vahedmali
  LEFT JOIN domain dv ON dv.id = v.dom_id_vaziat
  LEFT JOIN domain dm ON dm.id = v.dom_id_marja
  LEFT JOIN domain dn ON dn.id = v.dom_id_noe
 WHERE v.id = p_id
$$
GO
