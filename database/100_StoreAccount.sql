-- Store accounting (src/ALSARIA/Store/Account_BLL): the procedures the given SQL names and no file defines. Callers:
--   USP_REGISTERATION_UNCONFIRMED_LIST       <- Dal/Official/RegisterationUnconfirmedDal.GetListView
--                                               (`EXEC name fcId, proIdAnbar, tarikh, orgId`; rows as
--                                               Models.RegisterationUnconfirmedView, read by 005 frmRegisterationUnconfirmed)
--   USP_REGISTERATION_UNCONFIRMED_LIST_COUNT <- Dal/Official/RegisterationUnconfirmedDal.GetListCount (same arguments)
-- An unconfirmed movement of a store up to a date: a line of an invoice (BargehDetail) or an opening stock row
-- (KalaDarAnbar) of the store that no store document of that store references yet (StoreDocumentItemRefrenceID, as
-- the reception/draft source lists of 030/167 read it). Dom_ID_StoreType 886 = receipt, 887 = draft; Dom_ID_DocumentType
-- is the StoreReceiptType / StoreDraftType member by which frmRegisterationUnconfirmed.btnAccept_Click picks the caption
-- combo of that kind (e.g. purchase invoice -> RequestToDepartment, its combo lists the purchase receipt captions 897).
-- A zero date takes all dates. Written in PostgreSQL's own form: the SQL Server stand-in turns `EXEC name a, b` into
-- `SELECT * FROM name(a, b)`.
CREATE OR REPLACE FUNCTION dbo.USP_REGISTERATION_UNCONFIRMED_LIST(p_fc integer, p_anbar integer, p_tarikh integer, p_org integer)
RETURNS TABLE(id integer, bar_code integer, tarikh integer, saat integer, kal_id integer, dom_title_noe text, dom_id_noe integer,
    dom_id_documenttype integer, dom_id_storetype integer, price numeric, kal_code text, kal_title text, pro_id_unit integer,
    pro_title_unit text, dom_id_restorationcode integer, dom_title_restorationcode text, quantity double precision)
LANGUAGE sql STABLE AS
$$
WITH m AS (
    -- invoice lines: the line's store, or the target store of a transfer for its receipt
    SELECT d.id, b.code, b.tarikh, b.saat, d.kal_id, b.dom_id_noe::integer AS noe, d.pro_id_unit,
           COALESCE(d.dom_id_restoration, 0) AS restoration, d.tedad AS quantity, d.mablagh AS price, t.storetype, t.doctype
      FROM bargehdetail d
      JOIN bargeh b ON b.id = d.bar_id
      JOIN (VALUES (31, 886, 2634, FALSE), (29, 886, 2638, FALSE), (36, 886, 2635, TRUE), (791, 886, 2640, FALSE),
                   (1158, 886, 2641, FALSE), (1276, 886, 2642, FALSE),
                   (28, 887, 2605, FALSE), (36, 887, 2606, FALSE), (32, 887, 2607, FALSE), (792, 887, 2609, FALSE),
                   (1275, 887, 2612, FALSE)) AS t(noe, storetype, doctype, bytarget) ON t.noe = b.dom_id_noe
     WHERE d.kal_id IS NOT NULL AND b.fc_id = p_fc AND b.pro_id_vahedmali = p_org
       AND (CASE WHEN t.bytarget THEN d.pro_id_anbarmaghsad ELSE d.pro_id_anbar END) = p_anbar
       AND (p_tarikh = 0 OR b.tarikh <= p_tarikh)
       AND NOT EXISTS (SELECT 1 FROM storedocumentitemrefrenceid r
                         JOIN storedocumentitem i ON i.id = r.sdi_id
                         JOIN storedocument s ON s.id = i.sd_id
                        WHERE r.bd_id = d.id AND s.pro_id_anbar = p_anbar)
    UNION ALL
    -- opening stock of the store (kardex kind 213 MojoodyAvalDoreh), a receipt
    SELECT k.id, 0, k.tarikh, 0, k.kal_id, 213, k.pro_id_unit, COALESCE(k.dom_id_restorationcode, 0), k.mojoodiavaldoreh,
           COALESCE(k.gheymatavaldoreh, 0), 886, 2633
      FROM kaladaranbar k
     WHERE k.fc_id = p_fc AND k.pro_id_vahedmali = p_org AND k.pro_id_anbar = p_anbar
       AND (p_tarikh = 0 OR k.tarikh <= p_tarikh)
       AND NOT EXISTS (SELECT 1 FROM storedocumentitemrefrenceid r WHERE r.kda_id = k.id)
)
SELECT m.id, m.code, m.tarikh, m.saat, m.kal_id, COALESCE(n.title, '')::text, m.noe, m.doctype, m.storetype, m.price::numeric,
       g.code::text, g.name::text, m.pro_id_unit, COALESCE(u.title, '')::text, m.restoration, COALESCE(r.title, '')::text,
       m.quantity::double precision
  FROM m
  JOIN kala g ON g.id = m.kal_id
  LEFT JOIN dbo.domain n ON n.id = m.noe
  LEFT JOIN otherproperties u ON u.id = m.pro_id_unit
  LEFT JOIN dbo.domain r ON r.id = m.restoration
 ORDER BY m.tarikh, m.saat, m.id
$$
GO
CREATE OR REPLACE FUNCTION dbo.USP_REGISTERATION_UNCONFIRMED_LIST_COUNT(p_fc integer, p_anbar integer, p_tarikh integer, p_org integer)
RETURNS integer
LANGUAGE sql STABLE AS
$$
SELECT COUNT(*)::integer FROM dbo.USP_REGISTERATION_UNCONFIRMED_LIST(p_fc, p_anbar, p_tarikh, p_org)
$$
GO
