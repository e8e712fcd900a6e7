/*
 * Declares a stateless class whose only member is an empty constructor, so creating one sets up no
 * database context, connection or data.
 */
using System.Data.SqlClient;
using ALSARIA.Enums;
using ALSARIA.Human.UserAudit_BLL.Models;
using ALSARIA.Utility;
using Dapper;
using Microsoft.EntityFrameworkCore;
using System.Linq;
namespace ALSARIA.Human.UserAudit_BLL.Dal
{
    /// <summary>
    /// Lists audit rows (MatterProperties) for reports, each joined to its Matter, with left joins
    /// to Domains for the type and action titles and to Karbars for the creator's name. A shared
    /// query pairs each row's raw entities with its UserAuditReportView, so callers can filter on
    /// entity columns and then keep only the view. One overload filters by year, organisation and
    /// optional type, action, user and date bounds; the other takes a single matter ID. Both return
    /// rows ordered by registration date, time, then ID.
    /// </summary>
    public class UserAuditReportDal      
    {
        public UserAuditReportDal()
        {
        }

        /// <summary>
        /// The audit rows (MatterProperties) of matters of the year and organisation, narrowed by
        /// matter type, action, user and registration dates where the filter gives them.
        /// </summary>
        public System.Collections.Generic.List<UserAuditReportView> GetUserAuditReport(UserAuditFilter filter, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // These are copied into int locals so the query compares plain numbers; a value of
            // zero or less turns off that condition.
            int type = (int)filter.Dom_ID_Type, action = (int)filter.Dom_ID_Action;
            // FC_ID and Org_ID always apply; each other condition is skipped when its filter value
            // is zero or less, so FromDate 0 with ToDate set keeps everything up to ToDate.
            return Query(db).Where(x => x.m.FC_ID == filter.FC_ID && x.m.Org_ID == filter.Org_ID
                                        && (type <= 0 || x.m.Dom_ID_Type == type)
                                        && (action <= 0 || x.p.Dom_ID == action)
                                        && (filter.User_ID <= 0 || x.p.Kar_ID_Creator == filter.User_ID)
                                        && (filter.FromDate <= 0 || x.p.TarikhSabt >= filter.FromDate)
                                        && (filter.ToDate <= 0 || x.p.TarikhSabt <= filter.ToDate))
                .Select(x => x.v).ToList();
        }

        /// <summary>
        /// The audit rows of one matter, oldest first.
        /// </summary>
        public System.Collections.Generic.List<UserAuditReportView> GetUserAuditReport(long matId, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return Query(db).Where(x => x.m.ID == matId).Select(x => x.v).ToList();
        }

        /// <summary>
        /// Returns an unexecuted query, so each caller's Where and Select are added to it before
        /// ToList runs it.
        /// </summary>
        private static System.Linq.IQueryable<AuditRow> Query(ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // A missing Domain or Karbar leaves that title or name null instead of dropping the
            // row, but a property whose Matter is missing is excluded.
            return from p in db.MatterProperties
                   join m in db.Matters on p.Mat_ID equals m.ID
                   join t in db.Domains on m.Dom_ID_Type equals t.ID into tj
                   from t in tj.DefaultIfEmpty()
                   join a in db.Domains on p.Dom_ID equals a.ID into aj
                   from a in aj.DefaultIfEmpty()
                   join k in db.Karbars on p.Kar_ID_Creator equals k.ID into kj
                   from k in kj.DefaultIfEmpty()
                   orderby p.TarikhSabt, p.SaatSabt, p.ID
                   select new AuditRow
                   {
                       // The entities are kept alongside the view so callers can filter on columns
                       // the view lacks.
                       p = p,
                       m = m,
                       v = new UserAuditReportView
                       {
                           Mat_ID = m.ID,
                           MP_ID = p.ID,
                           TarikhSabt = p.TarikhSabt,
                           SaatSabt = p.SaatSabt,
                           Dom_ID_Action = p.Dom_ID,
                           Dom_Title_Type = t.Title,
                           Dom_Title_Action = a.Title,
                           User_Creator = k.Name,
                       }
                   };
        }

        private class AuditRow
        {
            public ALSARIA.Entity.MatterProperty p;
            public ALSARIA.Entity.Matter m;
            public UserAuditReportView v;
        }

    }
}
