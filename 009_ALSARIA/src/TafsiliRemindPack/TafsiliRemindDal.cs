using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace TafsiliRemindPack
{
    internal class TafsiliRemindDal : BaseClass<TafsiliRemind>
    {
        public void Add(TafsiliRemind entity, HesabdariDBDataContext db)
        {
            db.TafsiliReminds.Add(entity);
            db.SaveChanges();
        }
        public void Update(TafsiliRemind entity, HesabdariDBDataContext db)
        {
            var item = GetByID(entity.ID, db);
            item.Taf_ID = entity.Taf_ID;
            item.FC_ID = entity.FC_ID;
            item.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            item.Tarikh = entity.Tarikh;
            item.Price = entity.Price;
            item.Dom_ID_Nature = entity.Dom_ID_Nature;
            item.Dom_ID_RowType = entity.Dom_ID_RowType;
            item.Dom_ID_NatureRemind = entity.Dom_ID_NatureRemind;
            db.SaveChanges();
        }
        public void Delete(long id, HesabdariDBDataContext db)
        {
            db.TafsiliReminds.Remove(db.TafsiliReminds.Where(p => p.ID == id).FirstOrDefault());
            db.SaveChanges();
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.TafsiliReminds.Any() == false)
            {
                return 1;
            }
            else
            {
                return db.TafsiliReminds.Max(p => p.ID) + 1;
            }
        }
        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.TafsiliReminds.Any(p => p.ID == id);
        }
        public TafsiliRemind GetByID(int id, HesabdariDBDataContext db)
        {
            return db.TafsiliReminds.Where(p => p.ID == id).FirstOrDefault();
        }
        public bool IsRemindRowTypeValid(int id, HesabdariDBDataContext db)
        {
            return db.TafsiliReminds.Where(p => p.ID == id).FirstOrDefault().Dom_ID_RowType == 803;
        }
    }
}
