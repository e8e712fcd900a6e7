/*
 * Adds, updates, deletes and looks up OtherProperties rows through a context the caller supplies,
 * saving right after each change. Tag rows are those with Dom_ID 1028. The code lookups and
 * FindFreeCode filter on that value, while the ID lookups, FindFreeID and Delete act on rows of
 * every Dom_ID.
 */
using System;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.CustomerClub_BLL.Dal
{
    public class TagDal
    {
        public void Add(OtherProperty entity, HesabdariDBDataContext db)
        {
            db.OtherProperties.Add(entity);
            db.SaveChanges();
        }
        public bool Update(OtherProperty entity, HesabdariDBDataContext db)
        {
            // Loads the tracked row by ID and copies only these seven fields onto it, so every
            // other column keeps its stored value.
            var ent = GetByID(entity.ID, db);
            ent.Dom_ID = entity.Dom_ID;
            ent.Dom_ID_Detail = entity.Dom_ID_Detail;
            ent.Dom_ID_Status = entity.Dom_ID_Status;
            ent.Code = entity.Code;
            ent.Value = entity.Value;
            ent.Title = entity.Title;
            ent.Description = entity.Description;
            db.SaveChanges();
            return true;
        }
        public bool Delete(int code, HesabdariDBDataContext db)
        {
            // Matches on ID, not on Code, despite the parameter name.
            db.OtherProperties.Remove(db.OtherProperties.FirstOrDefault(a => a.ID == code));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            int? r = 1;
            // The next ID is one past the highest ID in the whole table. For example, IDs 3 and 7
            // give 8, and an empty table gives 1.
            if (db.OtherProperties.Count() > 0)
                r = db.OtherProperties.Max(a => a.ID) + 1;
            return r.Value;
        }
        public int FindFreeCode(HesabdariDBDataContext db)
        {
            int r = 1;
            // Same rule, but only over the Code values of Dom_ID 1028 rows. For example, codes 1,
            // 2 and 5 give 6, and no such rows give 1.
            if (db.OtherProperties.Where(a => a.Dom_ID == 1028).Count() > 0)
                r = db.OtherProperties.Where(a => a.Dom_ID == 1028).Max(a => a.Code) + 1;
            return r;
        }
        public bool Exists(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.Count(a => a.ID == ID) > 0;
        }
        public bool ExistsCode(int code, HesabdariDBDataContext db)
        {
            // A code used only under another Dom_ID does not count here or in GetByCode.
            return db.OtherProperties.Where(a => a.Dom_ID == 1028).Count(a => a.Code == code) > 0;
        }
        public OtherProperty GetByID(int ID, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(a => a.ID == ID);
        }
        public OtherProperty GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.OtherProperties.FirstOrDefault(a => a.Code == code && a.Dom_ID == 1028);
        }
        public System.Collections.Generic.List<Models.TagView> GetAllView(HesabdariDBDataContext db)
        {
            return db.OtherProperties.Where(a => a.Dom_ID == 1028).OrderBy(a => a.Code)
                .Select(a => new Models.TagView
                {
                    ID = a.ID,
                    Code = a.Code,
                    Value = a.Value,
                    Dom_Detail_Title = db.Domains.Where(d => d.ID == a.Dom_ID_Detail).Select(d => d.Title).FirstOrDefault(),
                    Dom_Status_Title = db.Domains.Where(d => d.ID == a.Dom_ID_Status).Select(d => d.Title).FirstOrDefault(),
                    Title = a.Title,
                    Description = a.Description
                }).ToList();
        }
    }
}
