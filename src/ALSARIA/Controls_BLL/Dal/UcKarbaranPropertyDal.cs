/*
 * Reads users joined to their Tafsilis rows by Taf_ID and returns ID/title pairs, one user's
 * title, or the user IDs a user may view. GetList uses GetUsersPermission to limit its result, and
 * turns a null title into an empty string.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
namespace ALSARIA.Controls_BLL.Dal
{
    public class UcKarbaranPropertyDal
    {
        public List<IDCodeTitleView> GetList(int userId, HesabdariDBDataContext db)
        {
            IQueryable<IDCodeTitleView> q;
            // A userId of 0 means no filter, so every joined user is listed.
            if (userId == 0)
                q = db.Karbars.Join(db.Tafsilis, k => k.Taf_ID, t => (long?)t.ID, (k, t) => new IDCodeTitleView { ID = k.ID, Title = t.Title ?? "" });
            else
            {
                var userPerm = GetUsersPermission(userId, db);
                // With no permission rows the query is skipped and an empty list is returned.
                if (!userPerm.Any())
                    return new List<IDCodeTitleView>();
                q = db.Karbars
                      .Join(db.Tafsilis, k => k.Taf_ID, t => (long?)t.ID, (k, t) => new { k, t })
                      .Where(kt => userPerm.Contains(kt.k.ID))
                      .Select(kt => new IDCodeTitleView { ID = kt.k.ID, Title = kt.t.Title ?? "" });
            }

            return q.ToList();
        }

        public string GetUserFullName(int userId, HesabdariDBDataContext db)
        {
            var q = db.Karbars
                     .Join(db.Tafsilis, k => k.Taf_ID, t => (long?)t.ID, (k, t) => new { k, t })
                     .Where(kt => kt.k.ID == userId)
                     .Select(kt => kt.t.Title);
            // An unknown user or a null title both give "".
            return q.FirstOrDefault() ?? "";
        }

        public List<int> GetUsersPermission(int userId, HesabdariDBDataContext db)
        {
            var q = db.KarbarPermissions
                      .Where(p => p.Dom_ID_RowType == 821 && p.Kar_ID == userId)
                      .Select(p => p.Kar_ID_View ?? 0);
            return q.ToList();
        }
    }
}
