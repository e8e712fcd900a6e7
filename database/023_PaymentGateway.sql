-- Onl_Vw_OnlineInvoiceParameter, the parameters of an online invoice as the given SQL reads them (159
-- OnlineInvoiceParameterProvider.GetViewByOiid, which the parameter list 023 frmOnlineInvoiceParameterList loads): each
-- OnlineInvoiceParameter with its invoice's matter, the title of its kind, its goods serial's matter and its
-- organisation's title (OnlineInvoiceParameterView).
CREATE VIEW Onl_Vw_OnlineInvoiceParameter AS
SELECT p.ID, p.OI_ID, oi.Mat_ID AS Mat_ID_Invoice, p.Dom_ID_Type, d.Title AS Dom_Title_Type,
       ks.Mat_ID AS Mat_ID_KalaSerial, pro.Title AS Pro_Title
FROM OnlineInvoiceParameter p
JOIN OnlineInvoice oi ON oi.ID = p.OI_ID
LEFT JOIN Domain d ON d.ID = p.Dom_ID_Type
LEFT JOIN KalaSerial ks ON ks.ID = p.KS_ID
LEFT JOIN OtherProperties pro ON pro.ID = p.Pro_ID
GO
