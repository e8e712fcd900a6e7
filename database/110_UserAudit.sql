-- User audit flow report (گزارش فلوی لاگ کاربر): the procedure the given SQL names and no file defines. Caller:
--   view_report_userauditflow_ask <- 001 Dal/UserAuditFlowReportDal.GetUserAuditFlow: EXEC view_report_userauditflow_ask N'1'
--                                    followed by the user id, start date and end date, as text, each only when it is > 0 (NULL holds the place of one left out before a later one);
--                                    rows as Human.UserAudit_BLL.Models.UserAuditFlowReportView. frmUserAuditFlowReport opens
--                                    a row by its ID in frmAuditBrowserMultiColumn, which reads a MatterProperties row.
-- The audit rows (MatterProperty) of the user between the dates, with the titles (Domain) of the matter's type and of the
-- action, oldest first; the time of registration (minutes after midnight) also as hh:mm. A missing or zero argument takes
-- all. Written in PostgreSQL's own form: the SQL Server stand-in turns `EXEC name a, b` into `SELECT * FROM name(a, b)`.
CREATE OR REPLACE FUNCTION dbo.view_report_userauditflow_ask(p_kind text, p_kar_id text DEFAULT NULL,
    p_sdate text DEFAULT NULL, p_edate text DEFAULT NULL)
RETURNS TABLE(id integer, mat_id bigint, dom_title_objecttype text, dom_title_operationtype text, tarikhsabt integer,
    saatsabt integer, saatsabtstring text)
LANGUAGE sql STABLE AS
$$
SELECT p.id, p.mat_id, t.title, a.title, p.tarikhsabt, p.saatsabt,
       lpad((p.saatsabt / 60)::text, 2, '0') || ':' || lpad((p.saatsabt % 60)::text, 2, '0')
  FROM matterproperty p
  JOIN matter m ON m.id = p.mat_id
  LEFT JOIN domain t ON t.id = m.dom_id_type
  LEFT JOIN domain a ON a.id = p.dom_id
 WHERE (COALESCE(p_kar_id, '0') = '0' OR p.kar_id_creator = p_kar_id::integer)
   AND (COALESCE(p_sdate, '0') = '0' OR p.tarikhsabt >= p_sdate::integer)
   AND (COALESCE(p_edate, '0') = '0' OR p.tarikhsabt <= p_edate::integer)
 ORDER BY p.tarikhsabt, p.saatsabt, p.id
$$
GO
