-- Menu objects the given SQL reads and no entity defines, written from their callers over the Places table:
-- PlaceView (Common_DAL.PlacesDal.GetAllMenu: MenuView columns, newest change first), HSA_USERS and HSA_RRU (the
-- same query's per-user menu links), and MenuItem, Person, PersonPermission (PlaceStorage.PlaceRepository.GetMenuViews,
-- which PlacesBll.GetAllMenu and frmStartup read: menu items by parent and sort order, shown to active users).
CREATE VIEW PlaceView AS
SELECT p.ID, p.Place_ID, COALESCE(p.Pririty, 0) AS Priority, p.Dom_ID_RowType, COALESCE(NULLIF(p.UserTitle, N''), p.Title) AS Place_Title,
       p.IconName, p.IconColor, p.IconFont, p.Url, p.DllName, p.FormPath, p.Parameter,
       0 AS ShortCut_ID, CAST(NULL AS nvarchar(50)) AS ShortCut_Key,
       CAST(NULL AS datetime) AS LastChangeDate, CAST(NULL AS time) AS LastChangeTime
FROM Places p
WHERE COALESCE(p.IsActive, 1) = 1 AND COALESCE(p.Visible, 1) = 1
GO
CREATE VIEW HSA_USERS AS
SELECT ID, Name, CASE WHEN IsAdmin = 1 THEN 1 ELSE 0 END AS IsAdmin FROM Karbar
GO
CREATE TABLE HSA_RRU (ID int NOT NULL PRIMARY KEY, User_ID int NOT NULL, Place_ID int NOT NULL, Module_ID int NOT NULL)
GO
CREATE VIEW MenuItem AS
SELECT ID, Place_ID AS ParentID, COALESCE(NULLIF(UserTitle, N''), Title) AS Title, Description, ID AS OpenFormId,
       COALESCE(Pririty, 0) AS SortOrder, CAST(NULL AS int) AS PersonalID
FROM Places
WHERE COALESCE(IsActive, 1) = 1 AND COALESCE(Visible, 1) = 1
GO
CREATE VIEW Person AS
SELECT ID, CAST(NULL AS int) AS PlaceSubsystem_ID, CAST(NULL AS int) AS PlaceTask_ID, CAST(NULL AS int) AS PlaceForm_ID, Name
FROM Karbar
GO
CREATE VIEW PersonPermission AS
SELECT ID AS Per_ID, CASE WHEN IsActive = 0 THEN 1 ELSE 0 END AS Status
FROM Karbar
GO
