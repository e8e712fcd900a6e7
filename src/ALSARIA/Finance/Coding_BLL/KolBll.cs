// حساب های کل: AccountItem rows of level Kol, written from their callers (ucAccountKolProperty,
// frmAccountDependencyKol, FrmGozareshTarkibiHesabha, FrmDaftar, FrmKartHesab, FrmProfitCost, frmSanadHandler).
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class KolBll : BLL
    {
        /// <summary>وضعیت فعال حساب (Dom_ID_Status of an account in use).</summary>
        internal const int ActiveStatus = 455;

        public KolBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public AccountItem GetByID(int id, HesabdariDBDataContext db)
        {
            return db.AccountItems.FirstOrDefault(a => a.ID == id && a.Dom_ID_Level == (int)NoeAccountItem.Kol);
        }

        public AccountItem GetByCode(string code, HesabdariDBDataContext db)
        {
            return db.AccountItems.FirstOrDefault(a => a.Code == code && a.Dom_ID_Level == (int)NoeAccountItem.Kol);
        }

        public List<AccountItem> GetAll(HesabdariDBDataContext db)
        {
            return GetAll(false, db);
        }

        /// <summary>All kol accounts by code; onlyActive keeps those in use.</summary>
        public List<AccountItem> GetAll(bool onlyActive, HesabdariDBDataContext db)
        {
            var q = db.AccountItems.Where(a => a.Dom_ID_Level == (int)NoeAccountItem.Kol);
            if (onlyActive) q = q.Where(a => a.Dom_ID_Status == ActiveStatus);
            return q.OrderBy(a => a.Code).ToList();
        }
    }
}
