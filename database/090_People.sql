-- People.FullName and People.PoshtivanName: the names the given SQL of the caller lookup (135 PhoneBookRepository
-- QueryPeopleByName, behind 102 frmSearchPhone) searches and no entity defines. FullName is the person's name (the
-- Name column); PoshtivanName, the name of the person's supporter, is a plain text column no screen fills yet.
-- Written in PostgreSQL's own form, as a computed column of T-SQL is one of PostgreSQL's generated columns.
ALTER TABLE people ADD COLUMN fullname varchar(500) GENERATED ALWAYS AS (name) STORED
GO
ALTER TABLE people ADD COLUMN poshtivanname varchar(500) NULL
GO
