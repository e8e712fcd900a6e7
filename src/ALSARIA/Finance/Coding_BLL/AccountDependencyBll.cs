// وابستگی حساب ها (AccountDependency rows: an account or sub-table linked under a base account and a parent link),
// written from its callers 093 AccountDependencyRelationBll.AddNode and the dependency pickers (GetByID, Add).
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class AccountDependencyBll : BLL
    {
        public AccountDependencyBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public AccountDependency GetByID(int id, HesabdariDBDataContext db)
        {
            return db.AccountDependencies.FirstOrDefault(a => a.ID == id);
        }

        /// <summary>Saves a link of AI_ID under AI_ID_Base and the parent link AD_ID with the next free ID; returns the ID.</summary>
        public int Add(int AI_ID_Base, int AI_ID, int? AD_ID, NoeRelation noe, NoeAccountItem Dom_ID_level, bool HasRelation, HesabdariDBDataContext db)
        {
            var entity = new AccountDependency
            {
                ID = (db.AccountDependencies.Max(a => (int?)a.ID) ?? 0) + 1,
                AI_ID_Base = AI_ID_Base,
                AI_ID = AI_ID,
                AD_ID = AD_ID,
                Dom_ID_Type = (int)noe,
                Dom_ID_Level = (int)Dom_ID_level,
                Dom_ID_Status = (int)NoeVaziat.Active,
                Dom_ID_HasRelation = (int)(HasRelation ? NoeVaziat.Yes : NoeVaziat.No),
                CodeKarbar = CurrentUser.ID,
                TarikhSabt = PersianNowDate.NowInt(),
                SaatSabt = (short)PersianNowDate.NowTimeInt()
            };
            db.AccountDependencies.Add(entity);
            db.SaveChanges();
            return entity.ID;
        }
    }
}
