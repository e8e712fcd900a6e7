-- The attachment settings (057 AttachmentBll, 024 AttachmentImageTransactionBll.Init), which no screen writes: the
-- attachment database (OtherProperties of Dom_ID 664, NoeRadifProperties.DataBases), whose Name is the database the
-- connection switches to for the files' contents (AttachmentImag), is the company database itself; the attachment root
-- (Configuration 633, AttachmentDataBase: the default 664 row's ID, then type:ID pairs) names it; and attachments are on
-- (Configuration 663, IsActiveAttachment).
INSERT INTO OtherProperties (ID, Code, Name, Title, Dom_ID, Priority, CodeKarbar, TarikhSabt, SaatSabt)
VALUES (2, 2, DB_NAME(), N'پایگاه پیوست', 664, 1, 1, 14050101, 0);
INSERT INTO Configuration (ID, Dom_ID, Value) VALUES (2, 633, '2'), (3, 663, '1');
GO
