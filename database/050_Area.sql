-- Area objects the given SQL reads and no entity defines (PropertyDataAccess.OtherPropertyRepository, read by AreaBLL for
-- the county list): Area, the areas kept as OtherProperties rows (Dom_ID 502, NoeRadifProperties.Shahrestan) with their
-- parent as PID, and fnGetCountChareByString(@ch, @s), how many times @ch stands in @s. The function is written in
-- PostgreSQL's own form (LANGUAGE sql), as the SQL Server stand-in hands function bodies to PostgreSQL unchanged.
CREATE VIEW Area AS
SELECT ID, CAST(Code AS nvarchar(50)) AS Code, Pro_ID_Parent AS PID, Title, Dom_ID FROM OtherProperties
GO
CREATE OR REPLACE FUNCTION dbo.fnGetCountChareByString(ch text, s text) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE WHEN ch IS NULL OR ch = '' OR s IS NULL THEN 0 ELSE (length(s) - length(replace(s, ch, ''))) / length(ch) END $$
GO
