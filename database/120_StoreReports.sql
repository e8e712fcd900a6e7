-- Store accounting pricing (src/ALSARIA/Store/Account_BLL): the procedure the given SQL names and no file defines.
--   AccStoreCalculatePricingForStoreItems <- Dal/PricingStoreOfficialDal.StartPricingStore (`exec name sdaId`), run by
--                                            PricingStoreOfficialBll.StartPricingStore from 005 frmFreeGoodsForKartexAnbarOfficial
-- Prices the free lines (store document lines no store accounting item prices yet) of the store accounting document's
-- store, fiscal year and organisation up to its date: a receipt line (caption OtherProperties Dom_ID 889) at its own price
-- (StorePriceType.PurchasePrice 910), a draft line (caption 888) at the moving average price of its goods and restoration
-- in that store at that moment (StorePriceType.Average 909), starting from the store's opening stock (KalaDarAnbar).
-- Lines priced before keep their price and count in the average. Returns the number of lines priced.
-- Written in PostgreSQL's own form: the SQL Server stand-in turns `EXEC name a` into `SELECT * FROM name(a)`.
CREATE OR REPLACE FUNCTION dbo.AccStoreCalculatePricingForStoreItems(p_sda integer)
RETURNS integer
LANGUAGE plpgsql AS
$$
DECLARE
    a record;
    m record;
    v_id integer;
    v_count integer := 0;
    v_kal integer := NULL;
    v_res integer := NULL;
    v_qty double precision := 0;
    v_val numeric := 0;
    v_price numeric;
BEGIN
    SELECT * INTO a FROM storedocumentaccount WHERE id = p_sda;
    IF NOT FOUND THEN
        RETURN 0;
    END IF;
    SELECT COALESCE(MAX(id), 0) INTO v_id FROM storedocumentaccountitem;
    FOR m IN
        SELECT i.id, i.kal_id, COALESCE(NULLIF(i.dom_id_restoration, 0), 788) AS res, i.quantity, i.price, c.dom_id = 889 AS isentry,
               (SELECT x.price FROM storedocumentaccountitem x WHERE x.sdi_id = i.id ORDER BY x.id DESC LIMIT 1) AS priced,
               COALESCE((SELECT SUM(k.mojoodiavaldoreh) FROM kaladaranbar k
                          WHERE k.fc_id = d.fc_id AND k.pro_id_vahedmali = d.pro_id_vahedmali AND k.pro_id_anbar = d.pro_id_anbar
                            AND k.kal_id = i.kal_id AND COALESCE(NULLIF(k.dom_id_restorationcode, 0), 788) = COALESCE(NULLIF(i.dom_id_restoration, 0), 788)), 0) AS open_qty,
               COALESCE((SELECT SUM(k.mojoodiavaldoreh * COALESCE(k.gheymatavaldoreh, 0)) FROM kaladaranbar k
                          WHERE k.fc_id = d.fc_id AND k.pro_id_vahedmali = d.pro_id_vahedmali AND k.pro_id_anbar = d.pro_id_anbar
                            AND k.kal_id = i.kal_id AND COALESCE(NULLIF(k.dom_id_restorationcode, 0), 788) = COALESCE(NULLIF(i.dom_id_restoration, 0), 788)), 0) AS open_val
          FROM storedocumentitem i
          JOIN storedocument d ON d.id = i.sd_id
          JOIN otherproperties c ON c.id = d.pro_id_doctype AND c.dom_id IN (888, 889)
         WHERE d.fc_id = a.fc_id AND d.pro_id_vahedmali = a.pro_id_vahedmali AND d.pro_id_anbar = a.pro_id_anbar
           AND d.tarikh <= a.todate
         ORDER BY i.kal_id, res, d.tarikh, d.saat, d.id, i.id
    LOOP
        IF v_kal IS DISTINCT FROM m.kal_id OR v_res IS DISTINCT FROM m.res THEN
            v_kal := m.kal_id;
            v_res := m.res;
            v_qty := m.open_qty;
            v_val := m.open_val::numeric;
        END IF;
        IF m.isentry THEN
            v_price := COALESCE(m.priced, m.price);
            v_qty := v_qty + m.quantity;
            v_val := v_val + v_price * m.quantity::numeric;
        ELSE
            v_price := COALESCE(m.priced, CASE WHEN v_qty > 0 THEN round(v_val / v_qty::numeric, 4) ELSE 0 END);
            v_qty := v_qty - m.quantity;
            v_val := v_val - v_price * m.quantity::numeric;
        END IF;
        IF m.priced IS NULL THEN
            v_id := v_id + 1;
            INSERT INTO storedocumentaccountitem (id, sda_id, sdi_id, dom_id_pricetype, price, guid)
            VALUES (v_id, p_sda, m.id, CASE WHEN m.isentry THEN 910 ELSE 909 END, v_price, md5(random()::text || clock_timestamp()::text));
            v_count := v_count + 1;
        END IF;
    END LOOP;
    RETURN v_count;
END
$$
GO
-- Store rial flow (src/ALSARIA/Store/Report_BLL): the function and procedure the given SQL names and no file defines.
--   F_S_GetDraftReceipt                          <- Dal/Official/StoreKardexReportDal.cs StoreRialFlowReportDal.GetListView
--                                                   (`select * from dbo.F_S_GetDraftReceipt(fc,'orgs','stores','groups','goods','restorations',codeAz,codeEla,tarikhAz,tarikhEla)`)
--   sp_S_ReportVaredehSaderehBeforVahedChartFile <- Dal/Official/VaredehSaderehReportDal.GetListView (named arguments, lists as
--                                                   comma-separated text), read by 133 frmVaredehSaderehReport
-- One row per store line of the fiscal year: the opening stock (KalaDarAnbar, PrimaryInventory) and the lines of store receipts
-- and drafts (StoreDocument whose caption is of Dom_ID 889 / 888), with the line's quantity and, in the column of the caption's
-- kind (OtherProperties.Dom_ID_Type: StoreReceiptType / StoreDraftType), its unit price: the store accounting price of the line
-- (its latest StoreDocumentAccountItem) or else its own. SumReceipt / SumDraft hold the unit price of a receipt / draft and
-- Remind the price signed by direction, so quantity times each column gives the values the callers sum. An empty list or a
-- zero bound takes all; codes bound the store document number.
CREATE OR REPLACE FUNCTION dbo.F_S_GetDraftReceipt(p_fc integer, p_orgs text, p_anbars text, p_groups text, p_kals text,
    p_restorations text, p_codeaz integer, p_codeela integer, p_tarikhaz integer, p_tarikhela integer)
RETURNS TABLE(kal_id integer, pro_id_anbar integer, pro_id_unit integer, dom_id_restoration integer, code integer, name text,
    quantity double precision, primaryinventory numeric, purchasereceipt numeric, transferreceipt numeric, productionwastereceipt numeric,
    productionreceipt numeric, salebackreceipt numeric, saledraft numeric, transferdraft numeric, productdraft numeric,
    possessiondraft numeric, purchasebackdraft numeric, sumreceipt numeric, sumdraft numeric, remind numeric, tarikh integer)
LANGUAGE sql STABLE AS
$$
WITH m AS (
    SELECT k.kal_id, k.pro_id_anbar, k.pro_id_unit, COALESCE(NULLIF(k.dom_id_restorationcode, 0), 788) AS res, 0 AS code,
           k.tarikh, k.fc_id, k.pro_id_vahedmali, k.mojoodiavaldoreh AS qty, COALESCE(k.gheymatavaldoreh, 0)::numeric AS price,
           896 AS kind, TRUE AS isentry
      FROM kaladaranbar k
    UNION ALL
    SELECT i.kal_id, d.pro_id_anbar, i.pro_id_unit, COALESCE(NULLIF(i.dom_id_restoration, 0), 788), d.code, d.tarikh, d.fc_id,
           d.pro_id_vahedmali, i.quantity,
           COALESCE((SELECT x.price FROM storedocumentaccountitem x WHERE x.sdi_id = i.id ORDER BY x.id DESC LIMIT 1), i.price)::numeric,
           c.dom_id_type, c.dom_id = 889
      FROM storedocumentitem i
      JOIN storedocument d ON d.id = i.sd_id
      JOIN otherproperties c ON c.id = d.pro_id_doctype AND c.dom_id IN (888, 889)
)
SELECT m.kal_id, m.pro_id_anbar, m.pro_id_unit, m.res, g.code::integer, g.name::text, m.qty,
       CASE WHEN m.kind = 896 THEN m.price ELSE 0 END, CASE WHEN m.kind = 897 THEN m.price ELSE 0 END,
       CASE WHEN m.kind = 898 THEN m.price ELSE 0 END, CASE WHEN m.kind = 903 THEN m.price ELSE 0 END,
       CASE WHEN m.kind = 904 THEN m.price ELSE 0 END, CASE WHEN m.kind = 906 THEN m.price ELSE 0 END,
       CASE WHEN m.kind = 891 THEN m.price ELSE 0 END, CASE WHEN m.kind = 892 THEN m.price ELSE 0 END,
       CASE WHEN m.kind = 893 THEN m.price ELSE 0 END, CASE WHEN m.kind = 894 THEN m.price ELSE 0 END,
       CASE WHEN m.kind = 905 THEN m.price ELSE 0 END,
       CASE WHEN m.isentry THEN m.price ELSE 0 END, CASE WHEN m.isentry THEN 0 ELSE m.price END,
       CASE WHEN m.isentry THEN m.price ELSE -m.price END, m.tarikh
  FROM m
  JOIN kala g ON g.id = m.kal_id
 WHERE m.fc_id = p_fc
   AND (COALESCE(p_orgs, '') = '' OR m.pro_id_vahedmali::text = ANY (string_to_array(p_orgs, ',')))
   AND (COALESCE(p_anbars, '') = '' OR m.pro_id_anbar::text = ANY (string_to_array(p_anbars, ',')))
   AND (COALESCE(p_groups, '') = '' OR g.pro_id_grooh::text = ANY (string_to_array(p_groups, ',')))
   AND (COALESCE(p_kals, '') = '' OR m.kal_id::text = ANY (string_to_array(p_kals, ',')))
   AND (COALESCE(p_restorations, '') = '' OR m.res::text = ANY (string_to_array(p_restorations, ',')))
   AND (p_codeaz <= 0 OR m.code >= p_codeaz) AND (p_codeela <= 0 OR m.code <= p_codeela)
   AND (p_tarikhaz <= 0 OR m.tarikh >= p_tarikhaz) AND (p_tarikhela <= 0 OR m.tarikh <= p_tarikhela)
$$
GO
CREATE OR REPLACE FUNCTION dbo.sp_S_ReportVaredehSaderehBeforVahedChartFile(fcid integer, proidvahedmali text, proidanbar text,
    proidgroupkala text, kal_ids text, domid_restoration text, codeaz integer, codeela integer, tarikhaz integer, tarikhela integer,
    tarikhs text)
RETURNS TABLE(kal_id integer, pro_id_anbar integer, pro_id_unit integer, dom_id_restoration integer, code integer, name text,
    quantity double precision, primaryinventory numeric, purchasereceipt numeric, transferreceipt numeric, productionwastereceipt numeric,
    productionreceipt numeric, salebackreceipt numeric, saledraft numeric, transferdraft numeric, productdraft numeric,
    possessiondraft numeric, purchasebackdraft numeric, sumreceipt numeric, sumdraft numeric, remind numeric, tarikh integer)
LANGUAGE sql STABLE AS
$$
SELECT * FROM dbo.F_S_GetDraftReceipt(fcid, proidvahedmali, proidanbar, proidgroupkala, kal_ids, domid_restoration, codeaz, codeela,
    tarikhaz, tarikhela) f
 WHERE COALESCE(tarikhs, '') = '' OR f.tarikh::text = ANY (string_to_array(tarikhs, ','))
$$
GO
