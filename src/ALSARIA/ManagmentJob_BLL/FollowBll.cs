// Written for ALSARIA from its callers (111 FrmFollowAddFlow, FrmFollowAdd, ucFollowProperty) over FollowDal, in the
// manner of Support_BLL.SupportBll: a follow-up (پرونده) gets its own matter (MatterType.Follow) when it is added.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ManagmentJob_BLL.Dal;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;

namespace ALSARIA.ManagmentJob_BLL
{
    public class FollowBll : BLL
    {
        FollowDal dal = new FollowDal();

        public FollowBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        public bool Add(Follow entity, HesabdariDBDataContext db)
        {
            // The ID and the code are each filled only when they are 0, by taking the next free
            // value.
            if (entity.ID == 0)
                entity.ID = dal.FindFreeID(db);
            if (entity.Code == 0)
                entity.Code = dal.FindFreeCode(db);
            // Each added follow-up creates a new Follow-type matter in the same context, and
            // Mat_ID links the two before the row is written.
            entity.Mat_ID = new MatterBll(CurrentUser).Add(entity.FC_ID, entity.Pro_ID_VahedMali, MatterType.Follow, db).ID;
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = PersianNowDate.NowTimeInt();
            return dal.Add(entity, db);
        }

        public bool Update(Follow entity, HesabdariDBDataContext db)
        {
            // Update leaves the matter and the registration stamps untouched.
            return dal.Update(entity, db);
        }

        public Follow GetByID(int id, HesabdariDBDataContext db)
        {
            return dal.GetByID(id, db);
        }

        public Follow GetByMat_ID(long mat_id, HesabdariDBDataContext db)
        {
            return dal.GetByMat_ID(mat_id, db);
        }
    }
}
