-- Desktop shortcut objects the given SQL reads and no entity defines (ShortcutStore.ShortcutRepository.GetShortcutViewsByKar,
-- read by ShortcutBll for the main menu's shortcuts): Shortcut, the Shortcuts rows, and Sh_Page, the page (menu row) title
-- a shortcut's Place_ID names.
CREATE VIEW Shortcut AS
SELECT ID, Title, Place_ID, Kar_ID, ShortcutKey, X, Y FROM Shortcuts
GO
CREATE VIEW Sh_Page AS
SELECT ID AS Sh_ID, COALESCE(NULLIF(UserTitle, N''), Title) AS Page FROM Places
GO
