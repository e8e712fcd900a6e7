/*
 * Data access for Farayand records over a caller-supplied HesabdariDBDataContext, covering add,
 * update, delete, lookup by ID, a listing joined with Kol and Moin names, and next-ID calculation.
 * Each write method calls SaveChanges itself, so every call commits on its own. The context is
 * never created or disposed here.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Common_DAL
{
    public class FarayandDal
    {
        public void Add(Farayand entity, HesabdariDBDataContext db)
        {
            db.Farayands.Add(entity);
            db.SaveChanges();
        }

        public bool Update(Farayand entity, HesabdariDBDataContext db)
        {
            // Update loads the tracked record through GetByID and copies three fields onto it; if
            // no record has that ID, rec is null and the first assignment throws.
            Farayand rec = GetByID(entity.ID, db);
            rec.Name = entity.Name;
            rec.Kol_ID = entity.Kol_ID;
            rec.Moin_ID = entity.Moin_ID;
            db.SaveChanges();
            return true;
        }

        public bool Delete(long code, HesabdariDBDataContext db)
        {
            db.Farayands.Remove(db.Farayands.Where(item => item.ID == code).FirstOrDefault());
            db.SaveChanges();
            return true;
        }

        public List<FarayandView> GetAll(HesabdariDBDataContext db)
        {
            // Both joins are inner joins, so a Farayand is listed only when its Kol_ID and Moin_ID
            // each match an existing row.
            var farayandKols = from item in db.Farayands
                join item1 in  db.Kols on item.Kol_ID equals item1.ID
                select new
                {
                    farayand = item,
                    kol = item1
                };

            var result = from item in  farayandKols
                join item1 in  db.Moins on item.farayand.Moin_ID equals item1.ID
                select new FarayandView
                {
                    Code = item.farayand.ID,
                    CodeKol = item.farayand.Kol_ID,
                    CodeMoin = item.farayand.Moin_ID,
                    Name = item.farayand.Name,
                    NameKol = item.kol.Name,
                    NameMoin = item1.Name
                };

            return result.ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The next ID is one past the current maximum, so IDs 1, 2 and 7 give 8, and an empty
            // table gives 1; gaps are not reused.
            return db.Farayands.Count() == 0 ? 1 : db.Farayands.Max(item => item.ID) + 1;
        }

        public bool Exists(int code, HesabdariDBDataContext db)
        {
            return db.Farayands.Where(item => item.ID == code).Count() > 0;
        }

        public Farayand GetByID(int code, HesabdariDBDataContext db)
        {
            return db.Farayands.Where(item => item.ID == code).FirstOrDefault();
        }

        public List<Farayand> GetAllList(HesabdariDBDataContext db)
        {
            return db.Farayands.ToList();
        }
    }
}
