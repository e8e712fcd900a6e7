-- Configuration.Key: the name another version's given SQL (085 SystemActivationBllCnn, the licence type row
-- Modules.SysActivation) reads Configuration.Dom_ID under (see 006 ConfigurationKey.cs). Written in PostgreSQL's
-- own form, as a computed column of T-SQL is one of PostgreSQL's generated columns.
ALTER TABLE configuration ADD COLUMN "key" integer GENERATED ALWAYS AS (dom_id) STORED
GO
