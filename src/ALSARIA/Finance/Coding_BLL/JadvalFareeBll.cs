// جدول های فرعی (GroohAccountItem rows: the sub-tables of an account level, each with its code, title and kind),
// written from its callers 093 FrmJadvalFareeView (the list of one level, its edit and delete) and FrmJadvalFareeAdd.
using ALSARIA.Entity;
using ALSARIA.Entity.ViewEntity.View;
using ALSARIA.Enums;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.Coding_BLL
{
    public class JadvalFareeBll : BLL
    {
        public JadvalFareeBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public GroohAccountItem GetByID(int id, HesabdariDBDataContext db)
        {
            return db.GroohAccountItems.FirstOrDefault(g => g.ID == id);
        }

        /// <summary>The sub-tables of a level by code.</summary>
        public List<JadvalFreeView> GetAllView(NoeAccountItem level, HesabdariDBDataContext db)
        {
            return db.GroohAccountItems.Where(g => g.Dom_ID_Level == (int)level).OrderBy(g => g.Code)
                .Select(g => new JadvalFreeView { ID = g.ID, Code = g.Code, Name = g.Title }).ToList();
        }

        /// <summary>Saves a new sub-table with the next free ID; false when its level holds the code.</summary>
        public bool Add(GroohAccountItem entity, HesabdariDBDataContext db)
        {
            if (db.GroohAccountItems.Any(g => g.Code == entity.Code && g.Dom_ID_Level == entity.Dom_ID_Level))
            {
                res = new OperationResult { FarsiMessage = "کد جدول فرعی تکراری است" };
                return false;
            }
            entity.ID = (db.GroohAccountItems.Max(g => (int?)g.ID) ?? 0) + 1;
            entity.CodeKarbar = CurrentUser.ID;
            entity.TarikhSabt = PersianNowDate.NowInt();
            entity.SaatSabt = (short)PersianNowDate.NowTimeInt();
            db.GroohAccountItems.Add(entity);
            return db.SaveChanges() > 0;
        }

        /// <summary>Saves the code, title, level and kind of a sub-table; false when its level holds the code.</summary>
        public bool Update(GroohAccountItem entity, HesabdariDBDataContext db)
        {
            if (db.GroohAccountItems.Any(g => g.Code == entity.Code && g.Dom_ID_Level == entity.Dom_ID_Level && g.ID != entity.ID))
            {
                res = new OperationResult { FarsiMessage = "کد جدول فرعی تکراری است" };
                return false;
            }
            GroohAccountItem item = GetByID(entity.ID, db);
            item.Code = entity.Code;
            item.Title = entity.Title;
            item.Dom_ID_Level = entity.Dom_ID_Level;
            item.Dom_ID_Type = entity.Dom_ID_Type;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            GroohAccountItem item = GetByID(id, db);
            if (item == null)
            {
                res = new OperationResult { FarsiMessage = "جدول فرعی یافت نشد" };
                return false;
            }
            db.GroohAccountItems.Remove(item);
            return db.SaveChanges() > 0;
        }
    }
}
