// گروه های حساب (GroohAccountMali rows, the group an AccountItem names in Gro_Hesab_ID), written from its
// callers (125 FrmProfitCost, which titles each group of the profit and loss report; 093 frmGroohHesabView and
// frmGroohHesabAdd, the list, save and delete of the groups).
using ALSARIA.Entity;
using ALSARIA.Utility;
using System.Collections.Generic;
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

        /// <summary>All groups by code.</summary>
        public List<GroohAccountMali> GetAll(HesabdariDBDataContext db)
        {
            return db.GroohAccountMalis.OrderBy(g => g.Code).ToList();
        }

        /// <summary>Saves a new group with the next free ID; false when another group holds its code.</summary>
        public bool Add(GroohAccountMali entity, HesabdariDBDataContext db)
        {
            if (db.GroohAccountMalis.Any(g => g.Code == entity.Code))
            {
                res = new OperationResult { FarsiMessage = "کد گروه حساب تکراری است" };
                return false;
            }
            entity.ID = (db.GroohAccountMalis.Max(g => (int?)g.ID) ?? 0) + 1;
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
            db.GroohAccountMalis.Add(entity);
            return db.SaveChanges() > 0;
        }

        /// <summary>Saves the code, title and kind of a group; false when another group holds the code.</summary>
        public bool Update(GroohAccountMali entity, HesabdariDBDataContext db)
        {
            if (db.GroohAccountMalis.Any(g => g.Code == entity.Code && g.ID != entity.ID))
            {
                res = new OperationResult { FarsiMessage = "کد گروه حساب تکراری است" };
                return false;
            }
            GroohAccountMali item = GetByID(entity.ID, db);
            item.Code = entity.Code;
            item.Title = entity.Title;
            item.Dom_ID_Noe = entity.Dom_ID_Noe;
            db.SaveChanges();
            return true;
        }

        /// <summary>Deletes a group; false when an account names it.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (db.AccountItems.Any(a => a.Gro_Hesab_ID == id))
            {
                res = new OperationResult { FarsiMessage = "این گروه حساب به حسابی داده شده است" };
                return false;
            }
            GroohAccountMali item = GetByID(id, db);
            if (item == null)
            {
                res = new OperationResult { FarsiMessage = "گروه حساب یافت نشد" };
                return false;
            }
            db.GroohAccountMalis.Remove(item);
            return db.SaveChanges() > 0;
        }
    }
}
