// حساب های معین: AccountItem rows of level Moin under a kol (AI_ID), written from their callers
// (FrmGozareshTarkibiHesabha, FrmDaftar, FrmKartHesab, frmSanadHandler, frmSanadAdd); the list, save and delete of
// the moin screens (frmMoinView, frmMoinAdd).
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Utility;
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

        /// <summary>All moin accounts with the title of their kol, for the moin list (frmMoinView).</summary>
        public List<Models.MoinView> GetAllView(HesabdariDBDataContext db)
        {
            return (from m in db.AccountItems.Where(a => a.Dom_ID_Level == (int)NoeAccountItem.Moin)
                    join k in db.AccountItems on m.AI_ID equals k.ID into kols
                    from k in kols.DefaultIfEmpty()
                    orderby m.Code
                    select new Models.MoinView { ID = m.ID, Code = m.Code, Title = m.Title, Description = m.Description, AI_ID_Kol = m.AI_ID ?? 0, NameKol = k.Title }).ToList();
        }

        /// <summary>Saves a new moin (its AI_ID the kol) with the next free ID; false when the kol already holds its code.</summary>
        public bool Add(AccountItem entity, HesabdariDBDataContext db)
        {
            if (GetByCode(entity.Code, entity.AI_ID ?? 0, db) != null)
            {
                res = new OperationResult { FarsiMessage = "کد حساب معین تکراری است" };
                return false;
            }
            entity.ID = (db.AccountItems.Max(a => (int?)a.ID) ?? 0) + 1;
            entity.Dom_ID_Level = (int)NoeAccountItem.Moin;
            entity.Dom_ID_Status = entity.Dom_ID_Status ?? KolBll.ActiveStatus;
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
            db.AccountItems.Add(entity);
            return db.SaveChanges() > 0;
        }

        /// <summary>Saves the kol, code, title and description of a moin; false when another moin of the kol holds the code.</summary>
        public bool Update(AccountItem entity, HesabdariDBDataContext db)
        {
            AccountItem same = GetByCode(entity.Code, entity.AI_ID ?? 0, db);
            if (same != null && same.ID != entity.ID)
            {
                res = new OperationResult { FarsiMessage = "کد حساب معین تکراری است" };
                return false;
            }
            AccountItem item = GetByID(entity.ID, db);
            item.AI_ID = entity.AI_ID;
            item.Code = entity.Code;
            item.Title = entity.Title;
            item.Description = entity.Description;
            db.SaveChanges();
            return true;
        }

        /// <summary>Deletes a moin; false when a voucher line names it.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (db.SanadDetails.Any(d => d.AI_ID_Moin == id))
            {
                res = new OperationResult { FarsiMessage = "این حساب معین در سند استفاده شده است" };
                return false;
            }
            AccountItem item = GetByID(id, db);
            if (item == null)
            {
                res = new OperationResult { FarsiMessage = "حساب معین یافت نشد" };
                return false;
            }
            db.AccountItems.Remove(item);
            return db.SaveChanges() > 0;
        }
    }
}
