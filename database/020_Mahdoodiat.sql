-- Permission objects the given SQL reads and no entity defines (App.DapperQueries.MahdoodiatQueryBase in 085:
-- QueryAllowedNames, QueryFirstKarbarGroohView, QueryKarbarGroohView, QueryUserMahdoodiatsByIds):
-- Amaliat, the operations by group (SoftWare_ID) as AmaliateSystem holds them, and Ghofle, the per-user locks.
CREATE VIEW Amaliat AS
SELECT ID AS Dom_ID, Name, AS_ID AS SoftWare_ID, CAST(0 AS bit) AS IsDeleted FROM AmaliateSystem WHERE AS_ID IS NOT NULL
GO
CREATE TABLE Ghofle (ID int NOT NULL PRIMARY KEY, Dom_ID int NOT NULL, Name nvarchar(200) NULL, Kar_ID int NOT NULL, IsAllowed bit NOT NULL)
GO
