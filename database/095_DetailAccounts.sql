-- The detail accounts as the given SQL of the detail-account picker (036 ucTafsiliDal: GetByID, GetByCode, counts)
-- names them: HesabTafsili, the Tafsili rows with their financial unit as OrgID and their kind as NoeHesabID.
CREATE VIEW HesabTafsili AS
SELECT *, Pro_ID_VahedMali AS OrgID, Dom_ID_Noe AS NoeHesabID FROM Tafsili
GO

-- prcPersonCardMaster (135 TafsiliRepository.GetPersonCardMaster: EXEC dbo.prcPersonCardMaster fc, org, from, to; the
-- person-card list HesabhayeTafsiliBll.GetAllMasterView builds, which the balance transfer of 009
-- ManagementAccountTafsiliBll.GetAllView and the reminders of YadAvariBll read): each detail account of the financial
-- unit (org 0: every unit) with its person's contact details and the debits and credits of its voucher rows
-- (SanadDetail.Taf_ID) in the cycle between the two dates; the caller works out the balance and its nature.
CREATE OR REPLACE FUNCTION dbo.prcPersonCardMaster(p_fc integer, p_org integer, p_from integer, p_to integer)
RETURNS TABLE(id bigint, code bigint, title text, dom_id_noe integer, pro_id integer, bedehkar numeric, bestankar numeric,
    mandeh numeric, mahiat text, tel1 text, tel2 text, mobile text, adress text, adresshome text, istakhfifezafe boolean,
    dom_id_active integer, tarikhakharinfaaliat integer, showyadavari boolean, tedadroozyadavari integer,
    mahiatyadavari text, description text, nationalcode text, fathername text, certificateno text)
LANGUAGE sql STABLE AS
$$
SELECT t.id, t.code, t.title::text, COALESCE(t.dom_id_noe, 0)::integer, p.pro_id, COALESCE(g.debit, 0), COALESCE(g.credit, 0),
       COALESCE(g.debit, 0) - COALESCE(g.credit, 0), NULL::text, p.tel1::text, p.tel2::text, p.mobile::text,
       p.addressjob::text, p.addresshome::text, NULL::boolean, p.dom_id_active, t.tarikhakharinfaaliat, false, 0, NULL::text,
       p.description::text, p.nationalcode::text, p.fathername::text, p.certificateno::text
  FROM tafsili t
  LEFT JOIN LATERAL (SELECT * FROM people x WHERE x.taf_id = t.id ORDER BY x.id LIMIT 1) p ON true
  LEFT JOIN (SELECT d.taf_id, SUM(d.debit) AS debit, SUM(d.credit) AS credit
               FROM sanaddetail d JOIN sanad s ON s.id = d.san_id
              WHERE s.fc_id = p_fc AND (p_org = 0 OR s.pro_id_vahedmali = p_org)
                AND s.tarikh BETWEEN p_from AND p_to
              GROUP BY d.taf_id) g ON g.taf_id = t.id
 WHERE p_org = 0 OR t.pro_id_vahedmali = p_org
 ORDER BY t.code
$$
GO
