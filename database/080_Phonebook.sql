-- Phonebook objects the given SQL of the phone book (135 PhoneBookRepository: GetPhoneBookViews, QueryPhonebooksByName)
-- reads and no entity defines: Phonebooks (the Phonebook table), TafsiliAccounts (the detail accounts with their
-- title as Name), Provinces (the OtherProperties rows, their kind as Gro_ID), and Emails and Websites (the contact's
-- own e-mail and website text, which Phonebooks.Email and .Website hold).
CREATE VIEW Phonebooks AS
SELECT * FROM Phonebook
GO
CREATE VIEW TafsiliAccounts AS
SELECT ID, Title AS Name FROM Tafsili
GO
CREATE VIEW Provinces AS
SELECT ID, Name, Dom_ID AS Gro_ID FROM OtherProperties
GO
CREATE VIEW Emails AS
SELECT DISTINCT Email AS ID, Email AS Name FROM Phonebook WHERE Email IS NOT NULL
GO
CREATE VIEW Websites AS
SELECT DISTINCT Website AS ID, Website AS Name FROM Phonebook WHERE Website IS NOT NULL
GO
