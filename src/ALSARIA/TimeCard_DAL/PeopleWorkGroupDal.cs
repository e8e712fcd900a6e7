/*
 * Stores employee-to-work-group assignments through an Entity Framework context supplied by the
 * caller, so every method reads and saves on that caller's context. Writes call SaveChanges at
 * once. The view list joins each assignment to its Tafsili and WorkGroup rows.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.TimeCard_DAL
{
    public class PeopleWorkGroupDal
    {
        public bool Add(HesabdariDBDataContext db, PeopleWorkGroup entity)
        {
            db.PeopleWorkGroups.Add(entity);
            db.SaveChanges();
            return true;
        }
        public bool Update(HesabdariDBDataContext db, PeopleWorkGroup entity)
        {
            // Loads the tracked row and copies each editable field onto it, leaving its ID
            // unchanged, so SaveChanges writes an update instead of inserting entity.
            PeopleWorkGroup item = GetByID(db, entity.ID);
            item.WG_ID = entity.WG_ID;
            item.Taf_ID = entity.Taf_ID;
            item.StartDate = entity.StartDate;
            item.EndDate = entity.EndDate;
            item.Description = entity.Description;
            item.CodeKarbar = entity.CodeKarbar;
            item.TarikhSabt = entity.TarikhSabt;
            item.SaatSabt = entity.SaatSabt;
            db.SaveChanges();
            return true;
        }
        public bool Delete(HesabdariDBDataContext db, int id)
        {
            db.PeopleWorkGroups.Remove(db.PeopleWorkGroups.FirstOrDefault(item => item.ID == id));
            db.SaveChanges();
            return true;
        }
        public List<PeopleWorkGroupView> GetAllView(HesabdariDBDataContext db)
        {
            // Both joins are inner joins, so an assignment whose Taf_ID or WG_ID has no matching
            // row is left out of the list.
            List<PeopleWorkGroupView> itemList = db.PeopleWorkGroups.Join(db.Tafsilis, a => a.Taf_ID, b => b.ID, (a, b) => new { a, taf=b}).Join(db.WorkGroups, e => e.a.WG_ID, f => f.ID, (e, f) => new PeopleWorkGroupView()
            {
                ID = e.a.ID,
                TarikhAz = e.a.StartDate,
                TarikhEla = e.a.EndDate,
                Taf_Code = e.taf.Code,
                Taf_Title = e.taf.Title,
                Wg_Title =f.Title
            }).ToList();
            return itemList;
        }
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (db.PeopleWorkGroups.Count() == 0)
                return 1;
            else
                return db.PeopleWorkGroups.Max(item => item.ID) + 1;
        }
        public bool Exists(HesabdariDBDataContext db, int id)
        {
            return db.PeopleWorkGroups.Count(item => item.ID == id) > 0;
        }
        public PeopleWorkGroup GetByID(HesabdariDBDataContext db, int id)
        {
            return db.PeopleWorkGroups.FirstOrDefault(item => item.ID == id);
        }

        public bool HasWWorkGroup(long tafId, int sDate,int eDate, HesabdariDBDataContext db)
        {
            if (db.PeopleWorkGroups.Any(x => x.Taf_ID == tafId) == false) return false;
            else return db.PeopleWorkGroups.Where(x => x.Taf_ID == tafId).Any(p =>
            (p.StartDate <= sDate && sDate <= p.EndDate)
            || (p.StartDate <= eDate && eDate <= p.EndDate)
            || (sDate <= p.StartDate && p.StartDate <= eDate)
            );
        }
    }
}
