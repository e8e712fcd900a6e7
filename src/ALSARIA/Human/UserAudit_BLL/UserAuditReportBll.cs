/*
 * The user audit report (گزارش عملکرد کاربران): who inserted, edited or deleted which matter and
 * when, from the MatterProperties audit rows; a non-admin sees only their own rows.
 */
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Human.UserAudit_BLL.Dal;
using ALSARIA.Human.UserAudit_BLL.Models;

namespace ALSARIA.Human.UserAudit_BLL
{
    public class UserAuditReportBll : BLL
    {
        readonly UserAuditReportDal _dal;

        public UserAuditReportBll(CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new UserAuditReportDal();
        }

        public List<UserAuditReportView> GetUserAuditReport(UserAuditFilter filter, HesabdariDBDataContext db)
        {
            CheckUser(filter);
            return _dal.GetUserAuditReport(filter, db);
        }

        /// <summary>A non-admin sees only their own rows (or those of the users they may see).</summary>
        internal void CheckUser(UserAuditFilter filter)
        {
            if (!CurrentUser.IsAdmin)
            {
                if (filter.User_ID <= 0)
                    filter.User_ID = CurrentUser.ID;
                if (filter.User_ID != CurrentUser.ID && (CurrentUser.lstUserIds == null || !CurrentUser.lstUserIds.Contains(filter.User_ID)))
                {
                    res.FarsiMessage = FarsiMessages.UserCannotViewOtherUserRecords;
                    throw new HiException(res);
                }
            }
        }

        public List<UserAuditReportView> GetUserAuditReport(long matId, HesabdariDBDataContext db)
        {
            return _dal.GetUserAuditReport(matId, db);
        }
    }
}
