// Written for ALSARIA from its caller (067 frmUserRoleAdd.CheckMahdoodiat): the operations of one form
// (an OperationSystem group of AmaliateSystem) with whether a user may use them: an admin may use all;
// another user those his own Mahdoodiat rows allow or the items (RoleItem) of his roles (UserRole) grant.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Authentication_BLL
{
    public static class MahdoodiatBllRoles
    {
        public static List<MahdoodiatNameIsAllowedView> GetAllowedMahdoodiat(this MahdoodiatBll bll, int karId, int formCode, HesabdariDBDataContext db)
        {
            var karbar = db.Karbars.AsNoTracking().FirstOrDefault(k => k.ID == karId);
            bool isAdmin = karbar != null && karbar.IsAdmin == true;
            var amaliats = db.AmaliateSystems.AsNoTracking().Where(a => a.AS_ID == formCode).ToList();
            var ids = amaliats.Select(a => a.ID).ToList();
            var own = db.Mahdoodiats.AsNoTracking().Where(m => m.Kar_ID == karId && ids.Contains(m.Amaliat_ID)).ToList();
            var byRole = (from ur in db.UserRoles.AsNoTracking()
                          join ri in db.RoleItems.AsNoTracking() on ur.Rol_ID equals ri.Rol_ID
                          where ur.Kar_ID == karId && ids.Contains(ri.AmaliateSystem_ID)
                          select ri.AmaliateSystem_ID).Distinct().ToList();
            return amaliats.Select(a =>
            {
                bool allowed = isAdmin || own.Any(m => m.Amaliat_ID == a.ID && m.IsAllowed) || byRole.Contains(a.ID);
                return new MahdoodiatNameIsAllowedView
                {
                    Dom_ID = a.ID,
                    Name = a.Name,
                    IsAllowed = allowed,
                    IsExist = allowed || own.Any(m => m.Amaliat_ID == a.ID),
                    IsEnable = allowed,
                    groohCode = formCode.ToString()
                };
            }).OrderBy(v => v.Dom_ID).ToList();
        }

        /// <summary>The tooltip of a disabled operation's button; empty while it is enabled.</summary>
        public static string GetDisableMessage(this MahdoodiatBll bll, MahdoodiatNameIsAllowedView item)
        {
            if (item == null || item.IsEnable)
                return "";
            return "شما به این عملیات دسترسی ندارید";
        }
    }
}
