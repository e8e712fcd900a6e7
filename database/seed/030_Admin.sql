-- The admin user and what the start and login read: the main user (password stored as KarbarBll writes it,
-- Types.ToMD5 of the password admin, which the README names), its Matter record, an admin role holding every operation of
-- AmaliateSystem, the fiscal year (Finance_Cycle), the organization (OtherProperties of Dom_ID 444,
-- NoeRadifProperties.VahedMali) the user may work in (KarbarPermission 820, OrganizationUnit), and the
-- Configuration row choosing the main menu (MainMenuType 3013 = 2180, frmMainMenuNew). The user's detail account
-- (Tafsili 1, a person's): KarbarBll adds and updates no user without one, and the user picker shows its title.
INSERT INTO Matter (ID, Description, Dom_ID_Status, Dom_ID_Type, Org_ID, CodeKarbar, SaatSabt, Code, TarikhSabt, CreateDateTime, FC_ID)
VALUES (1, NULL, 455, 3369, 1, 1, 0, 1, 14050101, '2026-03-21', 1);
INSERT INTO Tafsili (ID, Dom_ID_Noe, Code, Title, Pro_ID_VahedMali) VALUES (1, 50, 1, N'کاربر اصلی', 1);
INSERT INTO Karbar (ID, Name, IsActive, IsAdmin, Semat, Password, PasswordHint, Taf_ID, ExpireDate, Mat_ID)
VALUES (1, N'کاربر اصلی', 1, 1, NULL, '21232F297A57A5A743894A0E4A801FC3', NULL, 1, 0, 1);
INSERT INTO Role (ID, Title, Kar_ID, TarikhSabt, SaatSabt) VALUES (1, N'مدیر سیستم', 1, 14050101, 0);
INSERT INTO UserRole (ID, Rol_ID, Kar_ID, TarikhSabt, SaatSabt) VALUES (1, 1, 1, 14050101, 0);
INSERT INTO RoleItem (ID, Rol_ID, AmaliateSystem_ID, Kar_ID, TarikhSabt, SaatSabt)
SELECT ID, 1, ID, 1, 14050101, 0 FROM AmaliateSystem WHERE AS_ID IS NOT NULL;
INSERT INTO Finance_Cycle (ID, Code, Title, TarikhAz, TarikhEla, Serial, Is_Current, Is_Close, Dom_ID_Visible)
VALUES (1, 1405, N'1405', 14050101, 14051229, 1, 1, 0, 503);
INSERT INTO OtherProperties (ID, Code, Name, Title, Dom_ID, Priority, CodeKarbar, TarikhSabt, SaatSabt)
VALUES (1, 1, N'شرکت', N'شرکت', 444, 1, 1, 14050101, 0);
INSERT INTO KarbarPermission (ID, Dom_ID_RowType, Kar_ID, Pro_ID, Kar_ID_Creator, TarikhSabt, SaatSabt)
VALUES (1, 820, 1, 1, 1, 14050101, 0);
INSERT INTO Configuration (ID, Dom_ID, Value) VALUES (1, 3013, '2180');
GO
