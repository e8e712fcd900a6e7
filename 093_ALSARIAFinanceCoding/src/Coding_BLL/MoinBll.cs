// حساب های معین: AccountItem rows of level Moin under a kol (AI_ID), written from their callers
// (FrmGozareshTarkibiHesabha, FrmDaftar, FrmKartHesab, frmSanadHandler, frmSanadAdd).
using ALSARIA.Entity;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class MoinBll : AccountItemBaseBll
    {
        public MoinBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public new AccountItem GetByID(int id, HesabdariDBDataContext db)
        {
            return db.AccountItems.FirstOrDefault(a => a.ID == id && a.Dom_ID_Level == (int)NoeAccountItem.Moin);
        }

        /// <summary>The moin of the given code under the kol kolId.</summary>
        public AccountItem GetByCode(string code, int kolId, HesabdariDBDataContext db)
        {
            return db.AccountItems.FirstOrDefault(a => a.Code == code && a.AI_ID == kolId && a.Dom_ID_Level == (int)NoeAccountItem.Moin);
        }

        public List<AccountItem> GetAll(HesabdariDBDataContext db)
        {
            return GetAll(false, db);
        }

        /// <summary>All moin accounts by code; onlyActive keeps those in use.</summary>
        public List<AccountItem> GetAll(bool onlyActive, HesabdariDBDataContext db)
        {
            var q = db.AccountItems.Where(a => a.Dom_ID_Level == (int)NoeAccountItem.Moin);
            if (onlyActive) q = q.Where(a => a.Dom_ID_Status == KolBll.ActiveStatus);
            return q.OrderBy(a => a.Code).ToList();
        }
    }
}
