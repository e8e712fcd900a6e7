-- Store reports: the procedures the given SQL names and no file defines. Callers (src/ALSARIA/Store/Report_BLL):
--   prcKartexAnbar              <- Dal/Automatic/KartexAnbarAutomaticDal.prcKartexAnbar (29 positional arguments, rows as
--                                  ALSARIA.EntityView.prcKartexAnbar); KartexAnbarAutomaticBll then sorts each partition and
--                                  derives the running quantity, amounts and weighted average itself.
--   Rpt_Kardex_Moeen            <- Dal/Official/KartexAnbarOfficialRialyDal.GetKardexAnbar (named arguments; rows as
--                                  Report_BLL.Models.KartexAnbar: quantity Meghdar, unit price Mablagh, IsEntry; the BLL
--                                  derives the running quantity and value).
--   Rpt_KartexAnbarOfficialQuantityBrokerGrid <- Dal/Official/KartexAnbarOfficialQuantityDal.GetKardexAnbar (rows as
--                                  Report_BLL.Models.KartexAnbarQuantity; the BLL derives the running quantity).
-- The movements of a goods in a store: its opening stock (KalaDarAnbar, kind 213 MojoodyAvalDoreh, an entry), the lines of
-- store receipts (StoreDocument whose type is a receipt caption, OtherProperties Dom_ID 889: kind 214, an entry) and of
-- store drafts (a draft caption, Dom_ID 888: kind 223, an exit), as acc.prk_mojoodi_kala_get counts stock (070_GoodsStore).
-- A zero bound (or an empty text) takes all. Written in PostgreSQL's own form: the SQL Server stand-in turns
-- `EXEC name a, b` into `SELECT * FROM name(a, b)`.
CREATE OR REPLACE FUNCTION dbo.prcKartexAnbar(
    p_tarikh_from integer, p_tarikh_to integer, p_groupkal_from integer, p_groupkal_to integer,
    p_kalcode_from text, p_kalcode_to text, p_grouppeo_from integer, p_grouppeo_to integer,
    p_tafcode_from bigint, p_tafcode_to bigint, p_anbar_from integer, p_anbar_to integer,
    p_withpishfactor boolean, p_withdeletedfactor boolean, p_time_from integer, p_time_to integer,
    p_fc integer, p_org integer, p_types text, p_kalas text, p_restorations text,
    p_codefactor_from integer, p_codefactor_to integer, p_color text, p_size text,
    p_contracts text, p_pp text, p_ppi text, p_booths text)
RETURNS TABLE(id integer, anb_id integer, bar_code integer, pro_id_unit integer, pro_id_groohkala integer,
    pro_id_groohashkhas integer, taf_code bigint, kal_id integer, kal_code text, technicalcode text, kar_id integer,
    taf_id bigint, fee numeric, mablagh numeric, mablaghjam numeric, mablaghjamsadereh numeric, mablaghmandeh numeric,
    mablaghjamvaredeh numeric, mablaghmiangin numeric, mablaghsadereh numeric, mablaghvaredeh numeric,
    mablaghbargashtbeanbar numeric, meghdarmandeh double precision, meghdarpack text, meghdarsadereh double precision,
    meghdarvaredeh double precision, kal_name text, taf_name text, noe integer, saatsabt integer, tarikh integer,
    saat integer, tedad double precision, sharh text, isentry boolean, dom_id_restoration integer, pro_id_size integer,
    pro_id_color integer, bd_id integer, con_id integer, pp_id integer, ppi_id integer, booth_id integer)
LANGUAGE sql STABLE AS
$$
WITH m AS (
    SELECT k.id, k.pro_id_anbar AS anb_id, 0 AS bar_code, k.pro_id_unit, k.kal_id, 213 AS noe, TRUE AS isentry,
           k.mojoodiavaldoreh AS tedad, COALESCE(k.gheymatavaldoreh, 0)::numeric AS price, 0 AS kar_id, 0 AS saatsabt,
           k.tarikh, 0 AS saat, ''::text AS sharh, k.dom_id_restorationcode AS dom_id_restoration,
           COALESCE(k.pro_id_size, 0) AS pro_id_size, COALESCE(k.pro_id_color, 0) AS pro_id_color,
           COALESCE(k.booth_id, 0) AS booth_id, k.fc_id, k.pro_id_vahedmali AS org_id
      FROM kaladaranbar k
    UNION ALL
    SELECT i.id, d.pro_id_anbar, d.code, i.pro_id_unit, i.kal_id, CASE WHEN c.dom_id = 889 THEN 214 ELSE 223 END,
           c.dom_id = 889, i.quantity, i.price::numeric, i.kar_id_creator, i.saatsabt, d.tarikh, d.saat,
           COALESCE(i.description, d.description, ''), i.dom_id_restoration, 0, 0, 0, d.fc_id, d.pro_id_vahedmali
      FROM storedocumentitem i
      JOIN storedocument d ON d.id = i.sd_id
      JOIN otherproperties c ON c.id = d.pro_id_doctype AND c.dom_id IN (888, 889)
)
SELECT m.id, m.anb_id, m.bar_code, m.pro_id_unit, g.pro_id_grooh, 0, 0::bigint, m.kal_id, g.code::text,
       COALESCE(g.technicalcode, '')::text, m.kar_id, 0::bigint, m.price, m.price,
       CASE WHEN m.isentry THEN m.price * m.tedad::numeric ELSE 0 END, 0::numeric, 0::numeric, 0::numeric, 0::numeric,
       CASE WHEN m.isentry THEN 0 ELSE m.price END, CASE WHEN m.isentry THEN m.price ELSE 0 END, 0::numeric,
       0::double precision, ''::text, CASE WHEN m.isentry THEN 0 ELSE m.tedad END, CASE WHEN m.isentry THEN m.tedad ELSE 0 END,
       g.name::text, ''::text, m.noe, m.saatsabt, m.tarikh, m.saat, m.tedad, m.sharh, m.isentry,
       COALESCE(NULLIF(m.dom_id_restoration, 0), 788), m.pro_id_size, m.pro_id_color, 0, 0, 0, 0, m.booth_id
  FROM m
  JOIN kala g ON g.id = m.kal_id
 WHERE (p_fc = 0 OR m.fc_id = p_fc) AND (p_org = 0 OR m.org_id = p_org)
   AND (p_tarikh_from = 0 OR m.tarikh >= p_tarikh_from) AND (p_tarikh_to = 0 OR m.tarikh <= p_tarikh_to)
   AND (p_time_from = 0 OR m.saat >= p_time_from) AND (p_time_to = 0 OR m.saat <= p_time_to)
   AND (p_anbar_from = 0 OR m.anb_id >= p_anbar_from) AND (p_anbar_to = 0 OR m.anb_id <= p_anbar_to)
   AND (p_groupkal_from = 0 OR g.pro_id_grooh >= p_groupkal_from) AND (p_groupkal_to = 0 OR g.pro_id_grooh <= p_groupkal_to)
   AND (COALESCE(p_kalcode_from, '') = '' OR g.code >= p_kalcode_from) AND (COALESCE(p_kalcode_to, '') = '' OR g.code <= p_kalcode_to)
   AND (COALESCE(p_types, '') = '' OR m.noe::text = ANY (string_to_array(p_types, ',')))
   AND (COALESCE(p_kalas, '') = '' OR m.kal_id::text = ANY (string_to_array(p_kalas, ',')))
   AND (COALESCE(p_restorations, '') = '' OR COALESCE(NULLIF(m.dom_id_restoration, 0), 788)::text = ANY (string_to_array(p_restorations, ',')))
   AND (COALESCE(p_booths, '') = '' OR m.booth_id::text = ANY (string_to_array(p_booths, ',')))
 ORDER BY m.tarikh, m.saat, m.id
$$
GO

-- The store movements the official kardex reads (the same set as prcKartexAnbar's), one row each.
CREATE OR REPLACE FUNCTION dbo.fnStoreMovements()
RETURNS TABLE(id integer, code integer, anb_id integer, kal_id integer, pro_id_unit integer, noe integer, isentry boolean,
    tedad double precision, price numeric, kar_id integer, tarikh integer, saat integer, sharh text,
    dom_id_restoration integer, fc_id integer, org_id integer)
LANGUAGE sql STABLE AS
$$
SELECT k.id, 0, k.pro_id_anbar, k.kal_id, k.pro_id_unit, 213, TRUE, k.mojoodiavaldoreh, COALESCE(k.gheymatavaldoreh, 0)::numeric,
       0, k.tarikh, 0, ''::text, COALESCE(NULLIF(k.dom_id_restorationcode, 0), 788), k.fc_id, k.pro_id_vahedmali
  FROM kaladaranbar k
UNION ALL
SELECT i.id, d.code, d.pro_id_anbar, i.kal_id, i.pro_id_unit, CASE WHEN c.dom_id = 889 THEN 214 ELSE 223 END, c.dom_id = 889,
       i.quantity, i.price::numeric, i.kar_id_creator, d.tarikh, d.saat, COALESCE(i.description, d.description, ''),
       COALESCE(NULLIF(i.dom_id_restoration, 0), 788), d.fc_id, d.pro_id_vahedmali
  FROM storedocumentitem i
  JOIN storedocument d ON d.id = i.sd_id
  JOIN otherproperties c ON c.id = d.pro_id_doctype AND c.dom_id IN (888, 889)
$$
GO
-- fyc_id fiscal year; id_1..id_2 date range; f2_3..f2_4 goods group range; f3_4..f3_5 store range; lstfk4 goods ids
-- (comma list); code_from..code_to goods code range; org financial unit. Zero or empty takes all.
CREATE OR REPLACE FUNCTION dbo.Rpt_Kardex_Moeen(fyc_id integer, id_1 integer, id_2 integer, f2_3 integer, f2_4 integer,
    f3_4 integer, f3_5 integer, lstfk4 text, code_from text, code_to text, org integer)
RETURNS TABLE(id integer, code integer, tarikh integer, todate integer, reference_id integer, reference_code integer,
    reference_date integer, reference_time integer, dom_id_marja integer, pro_id_anbar integer, pro_code_anbar integer,
    pro_title_anbar text, kal_id integer, kal_code text, kal_technicalcode text, kal_title text, pro_id_unit integer,
    pro_id_groohkala integer, isentry boolean, meghdar double precision, fee numeric, reference_price numeric, mablagh numeric,
    dom_id_restoration integer, sharh text, kar_id_creator integer)
LANGUAGE sql STABLE AS
$$
SELECT m.id, m.code, m.tarikh, m.tarikh, m.id, m.code, m.tarikh, m.saat, m.noe, m.anb_id, COALESCE(a.code, 0), COALESCE(a.name, '')::text,
       m.kal_id, g.code::text, COALESCE(g.technicalcode, '')::text, g.name::text, m.pro_id_unit, g.pro_id_grooh, m.isentry, m.tedad,
       m.price, m.price, m.price, m.dom_id_restoration, m.sharh, m.kar_id
  FROM dbo.fnStoreMovements() m
  JOIN kala g ON g.id = m.kal_id
  LEFT JOIN otherproperties a ON a.id = m.anb_id
 WHERE (fyc_id = 0 OR m.fc_id = fyc_id) AND (org = 0 OR m.org_id = org)
   AND (id_1 = 0 OR m.tarikh >= id_1) AND (id_2 = 0 OR m.tarikh <= id_2)
   AND (f2_3 = 0 OR g.pro_id_grooh >= f2_3) AND (f2_4 = 0 OR g.pro_id_grooh <= f2_4)
   AND (f3_4 = 0 OR m.anb_id >= f3_4) AND (f3_5 = 0 OR m.anb_id <= f3_5)
   AND (COALESCE(lstfk4, '') = '' OR m.kal_id::text = ANY (string_to_array(lstfk4, ',')))
   AND (COALESCE(code_from, '') = '' OR g.code >= code_from) AND (COALESCE(code_to, '') = '' OR g.code <= code_to)
 ORDER BY m.tarikh, m.saat, m.id
$$
GO
CREATE OR REPLACE FUNCTION dbo.Rpt_KartexAnbarOfficialQuantityBrokerGrid(p_fc integer, p_tarikh_from integer, p_tarikh_to integer,
    p_groupkal_from integer, p_groupkal_to integer, p_anbar_from integer, p_anbar_to integer, p_kalas text,
    p_kalcode_from text, p_kalcode_to text, p_org integer)
RETURNS TABLE(id integer, code integer, tarikh integer, reference_id integer, reference_code integer, reference_date integer,
    reference_time integer, dom_id_marja integer, pro_id_anbar integer, pro_code_anbar integer, pro_title_anbar text,
    kal_id integer, kal_code text, kal_technicalcode text, kal_title text, pro_id_unit integer, pro_id_groohkala integer,
    isentry boolean, meghdar double precision, dom_id_restoration integer, sharh text, kar_id_creator integer)
LANGUAGE sql STABLE AS
$$
SELECT r.id, r.code, r.tarikh, r.reference_id, r.reference_code, r.reference_date, r.reference_time, r.dom_id_marja, r.pro_id_anbar,
       r.pro_code_anbar, r.pro_title_anbar, r.kal_id, r.kal_code, r.kal_technicalcode, r.kal_title, r.pro_id_unit, r.pro_id_groohkala,
       r.isentry, r.meghdar, r.dom_id_restoration, r.sharh, r.kar_id_creator
  FROM dbo.Rpt_Kardex_Moeen(p_fc, p_tarikh_from, p_tarikh_to, p_groupkal_from, p_groupkal_to, p_anbar_from, p_anbar_to,
                            p_kalas, p_kalcode_from, p_kalcode_to, p_org) r
$$
GO
