/*
 * Builds the inbox rows for the workflow screens from the data context the caller passes in. A
 * single LINQ query starts from referrals, requires the matching matter and looks up task
 * dependency, process task, sender, the user on Kar_ID and the action domain. It then applies
 * optional filters and projects each row into a view model, newest first. The class keeps no
 * state, so every call runs a fresh query.
 */
using ALSARIA.Entity.Database;
using ALSARIA.Entity.Database.Context;
using ALSARIA.Entity.Database.Enums;
using ALSARIA.Entity.Database.Views;
using ALSARIA.Entity.Services;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Entity.Database.SP_Models;

namespace ALSARIA.WorkflowManagement_DAL
{
    /// <summary>
    /// کلاس شی دسترسی به دادو های مرتبط با نمایش کارتابل
    /// </summary>
    public class KartableDal
    {
        public KartableDal()
        {
        }

        /// <summary>
        /// Referrals waiting in the given users' inboxes (not yet sent on), filtered by fiscal year,
        /// organisation and matter type of their matter and by referral date; an empty list or a
        /// zero date does not filter.
        /// </summary>
        public System.Collections.Generic.List<ALSARIA.WorkflowManagement_BLL.Models.KartableView> GetKartable(System.Collections.Generic.List<int> lstFc_IDs, System.Collections.Generic.List<int> lstOrg_IDs, System.Collections.Generic.List<int> lstUser_IDs, System.Collections.Generic.List<int> lstType_IDs,
            int TarikhAz, int TarikhEla, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            // Count is read directly, so each list must be non-null. A flag set to false switches
            // its filter clause off inside the query.
            bool byFc = lstFc_IDs.Count > 0, byOrg = lstOrg_IDs.Count > 0, byUser = lstUser_IDs.Count > 0, byType = lstType_IDs.Count > 0;
            // The matter join is inner, so a referral with no matching matter is dropped. Every
            // other join uses DefaultIfEmpty, so a missing sender or action shows up as a null
            // title rather than a lost row. Example: with TarikhAz = 0 and TarikhEla = 500, only
            // rows with ReferDate at most 500 are kept. Ties on date are ordered by ReferTime.
            var query = from r in db.Refers
                        join m in db.Matters on r.Mat_ID equals m.ID
                        join td in db.TaskDependencies on r.TD_ID equals td.ID into gtd
                        from td in gtd.DefaultIfEmpty()
                        join p in db.Tasks on td.Tas_ID_Process equals p.ID into gp
                        from p in gp.DefaultIfEmpty()
                        join s in db.Karbars on r.Kar_ID_Sender equals (int?)s.ID into gs
                        from s in gs.DefaultIfEmpty()
                        join c in db.Karbars on r.Kar_ID equals c.ID into gc
                        from c in gc.DefaultIfEmpty()
                        join a in db.Domains on r.Dom_ID_Action equals (int?)a.ID into ga
                        from a in ga.DefaultIfEmpty()
                        where r.SendDate == 0 && r.Dom_ID_Status != (int)DomainUtility.DomRefStatus.Done
                              && (!byFc || lstFc_IDs.Contains(m.FC_ID))
                              && (!byOrg || lstOrg_IDs.Contains(m.Org_ID))
                              && (!byUser || lstUser_IDs.Contains(r.Kar_ID))
                              && (!byType || lstType_IDs.Contains(m.Dom_ID_Type))
                              && (TarikhAz <= 0 || r.ReferDate >= TarikhAz)
                              && (TarikhEla <= 0 || r.ReferDate <= TarikhEla)
                        orderby r.ReferDate descending, r.ReferTime descending
                        select new ALSARIA.WorkflowManagement_BLL.Models.KartableView
                        {
                            // Dom_ID_Type is the fixed Kartable enum value on every row, not the
                            // matter's type used in the filter above. Kar_Name_Creator is taken
                            // from the user joined on r.Kar_ID.
                            Mat_ID = m.ID,
                            Ref_ID = r.ID,
                            TD_ID = r.TD_ID,
                            Mat_Code = m.Code,
                            Tas_Process_Title = p.Title,
                            Kar_Name_Sender = s.Name,
                            Action_Title = a.Title,
                            ReferDateTime = r.ReferDateTime,
                            ReferComment = r.ReferComment,
                            ViewDateTime = r.ViewDateTime,
                            Kar_Name_Creator = c.Name,
                            Dom_ID_Type = (int)EnumActionDoneType.Kartable
                        };
            // ToList runs the query against the database at this point and returns a new list each
            // call.
            return query.ToList();
        }
    }
}
