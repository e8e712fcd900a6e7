// Written for ALSARIA from its callers (111 FrmActionAdd, FrmActionView2, FrmFollowAddFlow): the action rows
// (FollowActionRowType.Action) of a follow-up, through ActionDal.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ManagmentJob_BLL.Dal;

namespace ALSARIA.ManagmentJob_BLL
{
    public class ActionBll : FollowActionBll
    {
        public ActionBll(CurrentUserView currentUser)
            : base(currentUser, new ActionDal(), FollowActionRowType.Action)
        {
        }
    }
}
