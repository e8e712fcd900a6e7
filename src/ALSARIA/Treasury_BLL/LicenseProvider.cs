// The licence check the treasury BLLs make when they are built (HavalehHesabdariBll): the logged-in
// user's licence must hold the treasury system (SystemActivationBll; its message when it does not).
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Static;

namespace ALSARIA.Treasury_BLL
{
    public static class LicenseProvider
    {
        /// <summary>Throws HiException unless the logged-in user's licence holds the treasury system.</summary>
        public static void ValidLicense()
        {
            var user = UserStatic.CurrentUser;
            if (user == null)
                throw new HiException(new OperationResult { FarsiMessage = FarsiMessages.NoRecordFound });
            using (var db = Global.GetDB())
                new SystemActivationBll(user).IsActiveTreasurySystem(db);
        }
    }
}
