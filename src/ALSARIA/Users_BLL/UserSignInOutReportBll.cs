/*
 * Fetches one user's sign-in/sign-out log between two integer dates through the data layer, using
 * the data context the caller passes in. Only admins, or users asking about their own ID, get the
 * log.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Users_BLL.models;
using ALSARIA.Users_DAL;
using System.Collections.Generic;

namespace ALSARIA.Users_BLL
{
    public class UserSignInOutReportBll : BLL
    {
        private UserSignInOutReportDal dal;

        public UserSignInOutReportBll(CurrentUserView currentUser) : base(currentUser)
        {
            dal = new UserSignInOutReportDal();
        }
        public List<UserSignInOutDetailView> GetLog(int userId, int tarikhAz, int tarikhEla, HesabdariDBDataContext db)
        {
            var thisUser = CurrentUser;
            // For a non-admin asking about another user's ID, the access error text is set on res
            // and res is thrown in a HiException, so no query runs.
            if (thisUser.IsAdmin == false)
                if (thisUser.ID != userId)
                {
                    res.FarsiMessage = ClassHelper.EnglishWords.GetErrorMessage(ErrorType.UserHasNotAccess);
                    throw new HiException(res);
                }
            return dal.GetLog(userId, tarikhAz, tarikhEla, db);
        }
    }
}
