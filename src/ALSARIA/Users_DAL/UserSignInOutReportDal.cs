/*
 * Builds a user's sign-in/out log as UserSignInOutDetailView rows, using joins to resolve the user
 * name and the status and media domain titles.
 */
using ALSARIA.Users_BLL.models;
using ALSARIA.Utility.models;
using System.Linq;

namespace ALSARIA.Users_DAL
{
    public class UserSignInOutReportDal
    {
        /// <summary>Sign-in/out rows of a user between two dates (a zero date does not bound).</summary>
        public System.Collections.Generic.List<UserSignInOutDetailView> GetLog(int userId, int tarikhAz, int tarikhEla, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Left joins keep a row whose user or domain is absent, giving it a null title. A
            // bound of zero or less is skipped, and ordering by date, time and ID keeps rows with
            // the same time in a fixed order.
            var query = from u in db.UserSignInOuts
                        join k in db.Karbars on u.User_ID equals (int?)k.ID into gk
                        from k in gk.DefaultIfEmpty()
                        join s in db.Domains on u.Dom_ID_Status equals s.ID into gs
                        from s in gs.DefaultIfEmpty()
                        join m in db.Domains on u.Dom_ID_Media equals m.ID into gm
                        from m in gm.DefaultIfEmpty()
                        where u.User_ID == userId
                              && (tarikhAz <= 0 || u.Tarikh >= tarikhAz)
                              && (tarikhEla <= 0 || u.Tarikh <= tarikhEla)
                        orderby u.Tarikh, u.Saat, u.ID
                        select new { u.ID, User_Title = k.Name, Dom_Title_Status = s.Title, Dom_Title_Media = m.Title, u.Tarikh, u.Saat };
            // The query is materialised first, and Saat is then turned into its text form in
            // memory by ConvertIntTimeTotring.
            return query.ToList().Select(p => new UserSignInOutDetailView
            {
                ID = p.ID,
                User_Title = p.User_Title,
                Dom_Title_Status = p.Dom_Title_Status,
                Dom_Title_Media = p.Dom_Title_Media,
                Tarikh = p.Tarikh,
                Saat = ALSARIA.Utility.Types.ConvertIntTimeTotring(p.Saat)
            }).ToList();
        }
    }
}
