// Whether the coding may still change (frmConfiguration): written from its caller. Once any voucher
// (Voucher, or a corporate Sanad) stands, the level lengths, separator and fill are locked and the
// defaults are refused.
using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class AccountConfigurationBll : BLL
    {
        public AccountConfigurationBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public bool HasVoucher(HesabdariDBDataContext db)
        {
            return db.Vouchers.Any() || db.Sanads.Any();
        }
    }
}
