-- User objects the given SQL reads and no entity defines: Rol, the roles by name (Users_DAL.UserRoleDal.GetAllView,
-- read by UserRoleBll for the user-role list).
CREATE VIEW Rol AS
SELECT ID, Title AS Name FROM Role
GO
