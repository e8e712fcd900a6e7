// گروه های حساب (GroohAccountMali rows, the group an AccountItem names in Gro_Hesab_ID), written from its
// caller (125 FrmProfitCost, which titles each group of the profit and loss report).
using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class GroohHesabBll : BLL
    {
        public GroohHesabBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public GroohAccountMali GetByID(int id, HesabdariDBDataContext db)
        {
            return db.GroohAccountMalis.FirstOrDefault(g => g.ID == id);
        }
    }
}
