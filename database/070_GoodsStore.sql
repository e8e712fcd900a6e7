-- Goods and store objects the given SQL names and no file defines: acc.prk_mojoodi_kala_get(fc, org, kal, anbar, toDate),
-- the stock on hand of a goods (KalaDal.GetMojoodiKala in 047, read by KalaBll.GetMojoodiKala for the invoices' item
-- dialogs, the goods picker and the stock-taking lines): its opening stock (KalaDarAnbar) plus its store receipts less its
-- store drafts (StoreDocumentItem of StoreDocument whose type is a receipt caption, OtherProperties Dom_ID 889, or a
-- draft caption, Dom_ID 888) up to toDate, in the goods' main unit (a line in the large unit counts TedadVahedBozorg
-- each). A zero fiscal year, financial unit, store or date takes all. Written in PostgreSQL's own form, as the SQL
-- Server stand-in hands function bodies to PostgreSQL unchanged.
CREATE SCHEMA acc
GO
CREATE OR REPLACE FUNCTION acc.prk_mojoodi_kala_get(p_fc integer, p_org integer, p_kal integer, p_anbar integer, p_todate integer)
RETURNS double precision LANGUAGE sql STABLE AS
$$
SELECT COALESCE((SELECT SUM(k.mojoodiavaldoreh * CASE WHEN k.pro_id_unit = g.pro_id_vahedbozorg AND COALESCE(g.tedadvahedbozorg, 0) > 0 THEN g.tedadvahedbozorg ELSE 1 END)
                   FROM kaladaranbar k JOIN kala g ON g.id = k.kal_id
                  WHERE k.kal_id = p_kal AND (p_fc = 0 OR k.fc_id = p_fc) AND (p_org = 0 OR k.pro_id_vahedmali = p_org)
                    AND (p_anbar = 0 OR k.pro_id_anbar = p_anbar)), 0)
     + COALESCE((SELECT SUM(i.quantity * CASE WHEN i.pro_id_unit = g.pro_id_vahedbozorg AND COALESCE(g.tedadvahedbozorg, 0) > 0 THEN g.tedadvahedbozorg ELSE 1 END
                                       * CASE WHEN c.dom_id = 889 THEN 1 ELSE -1 END)
                   FROM storedocumentitem i
                   JOIN storedocument d ON d.id = i.sd_id
                   JOIN otherproperties c ON c.id = d.pro_id_doctype AND c.dom_id IN (888, 889)
                   JOIN kala g ON g.id = i.kal_id
                  WHERE i.kal_id = p_kal AND (p_fc = 0 OR d.fc_id = p_fc) AND (p_org = 0 OR d.pro_id_vahedmali = p_org)
                    AND (p_anbar = 0 OR d.pro_id_anbar = p_anbar) AND (p_todate = 0 OR d.tarikh <= p_todate)), 0)
$$
GO
