// Base of the account-level BLLs (KolBll, MoinBll): an AccountItem row by id at any level. Written from its
// caller (110 frmSanadAdd reads a line's Moin through ((AccountItemBaseBll)moinBll).GetByID).
using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class AccountItemBaseBll : BLL
    {
        public AccountItemBaseBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public AccountItem GetByID(int id, HesabdariDBDataContext db)
        {
            return db.AccountItems.FirstOrDefault(a => a.ID == id);
        }
    }
}
