// Written for ALSARIA from its callers (111 FrmActionAdd, FrmActionView2, FrmFollowAddFlow): the rows of a follow-up
// (FollowAction) over FollowActionDal; each kind of row (FollowActionRowType) has its own Dal (ActionDal, CallDal,
// SessionDal) and BLL (ActionBll).
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ManagmentJob_BLL.Dal;
using ALSARIA.ManagmentJob_BLL.models;
using ALSARIA.Utility;

namespace ALSARIA.ManagmentJob_BLL
{
    /// <summary>
    /// The row type is fixed per instance; Add stamps it on new rows and GetListView filters by it.
    /// </summary>
    public class FollowActionBll : BLL
    {
        protected FollowActionDal dal;
        protected FollowActionRowType rowType;

        public FollowActionBll(CurrentUserView currentUser, FollowActionDal dal, FollowActionRowType rowType)
            : base(currentUser)
        {
            this.dal = dal;
            this.rowType = rowType;
        }

        /// <summary>A new row of this BLL's kind, open, in the matter of its follow-up.</summary>
        public bool Add(FollowAction entity, HesabdariDBDataContext db)
        {
            // An ID is assigned only when the caller left it at 0.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);
            // The row joins the follow-up's matter, so Fol_ID must name an existing follow-up.
            entity.Mat_ID = new FollowDal().GetByID(entity.Fol_ID, db).Mat_ID;
            // The type is always overwritten with this instance's kind, whatever the caller set.
            entity.Dom_ID_Type = (int)rowType;
            // The status is defaulted to Open only when the caller left it at 0.
            if (entity.Dom_ID_Status == 0)
                entity.Dom_ID_Status = (int)FollowActionStatusType.Open;
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            return dal.Add(entity, db);
        }

        public bool Update(FollowAction entity, HesabdariDBDataContext db)
        {
            // Passes the row straight through, with no type, user or time stamping.
            return dal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return dal.Delete(id, db);
        }

        public FollowAction GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        /// <summary>The rows of this kind; a filter given 0 is not applied.</summary>
        public List<FollowActionView> GetListView(int fc_ID, int org_ID, int fol_ID, int dom_ID_Status, int dom_ID_Priority, int kar_ID, HesabdariDBDataContext db)
        {
            // A filter given 0 is skipped: fc_ID 0 with fol_ID 7 returns rows of follow-up 7 in
            // every financial year. The inner join on Follows drops rows whose follow-up is
            // missing; the left join on Domains keeps rows with no status, leaving RuningState
            // without a title.
            var q = from a in db.FollowActions
                    join f in db.Follows on a.Fol_ID equals f.ID
                    join s in db.Domains on a.Dom_ID_Status equals s.ID into st
                    from s in st.DefaultIfEmpty()
                    where a.Dom_ID_Type == (int)rowType
                          && (fc_ID == 0 || f.FC_ID == fc_ID) && (org_ID == 0 || f.Pro_ID_VahedMali == org_ID)
                          && (fol_ID == 0 || a.Fol_ID == fol_ID) && (dom_ID_Status == 0 || a.Dom_ID_Status == dom_ID_Status)
                          && (dom_ID_Priority == 0 || a.Dom_ID_Priority == dom_ID_Priority) && (kar_ID == 0 || a.CodeKarbar == kar_ID)
                    orderby a.ID
                    select new FollowActionView
                    {
                        // Code is filled from the ID, not from a separate column.
                        ID = a.ID,
                        Code = a.ID,
                        Task = a.Subject,
                        Operation = a.Description,
                        SubOperation = a.SystemTitle,
                        Duration = a.ExecutionTime,
                        RuningState = s.Title,
                    };
            // Materialized in one query, ordered by ID.
            return q.ToList();
        }
    }
}
