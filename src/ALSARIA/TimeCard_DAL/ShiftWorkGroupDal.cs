/*
 * The shifts of a work group (ShiftWorkGroup rows, ordered by Priority) through the caller's context.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Utility;

namespace ALSARIA.TimeCard_DAL
{
    /// <summary>
    /// Reads and writes ShiftWorkGroup rows on the context the caller passes in, calling
    /// SaveChanges after each Add, Update or Delete. Update and Delete look the row up by ID and
    /// expect it to be there, which ShiftWorkGroupBll checks beforehand. GetAllView lists one
    /// group's shifts in Priority order, with their start and end times turned into display
    /// strings.
    /// </summary>
    public class ShiftWorkGroupDal
    {
        public bool Add(HesabdariDBDataContext db, ShiftWorkGroup entity)
        {
            db.ShiftWorkGroups.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(HesabdariDBDataContext db, ShiftWorkGroup entity)
        {
            // The tracked row is copied field by field from the passed entity, so its ID itself is
            // never changed.
            var item = GetByID(db, entity.ID);
            item.Shi_ID = entity.Shi_ID;
            item.WG_ID = entity.WG_ID;
            item.Priority = entity.Priority;
            item.Description = entity.Description;
            item.CodeKarbar = entity.CodeKarbar;
            item.TarikhSabt = entity.TarikhSabt;
            item.SaatSabt = entity.SaatSabt;
            db.SaveChanges();
            return true;
        }

        public bool Delete(HesabdariDBDataContext db, int id)
        {
            // First throws if no row has the ID; the BLL's Exists check runs before this call.
            db.ShiftWorkGroups.Remove(db.ShiftWorkGroups.First(p => p.ID == id));
            db.SaveChanges();
            return true;
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Takes the highest ID plus one: IDs 1, 2 and 5 give 6, gaps are not reused, and an
            // empty table gives 1.
            if (!db.ShiftWorkGroups.Any()) return 1;
            return db.ShiftWorkGroups.Max(p => p.ID) + 1;
        }

        public bool Exists(HesabdariDBDataContext db, int id)
        {
            return db.ShiftWorkGroups.Any(p => p.ID == id);
        }

        public ShiftWorkGroup GetByID(HesabdariDBDataContext db, int id)
        {
            return db.ShiftWorkGroups.FirstOrDefault(p => p.ID == id);
        }

        public List<ShiftWorkGroupView> GetAllView(HesabdariDBDataContext db, int wgId)
        {
            // This is an inner join, so an assignment whose shift row is missing is left out of
            // the list.
            var list = (from sw in db.ShiftWorkGroups
                        join s in db.Shifts on sw.Shi_ID equals s.ID
                        where sw.WG_ID == wgId
                        orderby sw.Priority
                        select new ShiftWorkGroupView
                        {
                            ID = sw.ID,
                            WG_ID = sw.WG_ID,
                            Priority = sw.Priority,
                            Shi_ID = s.ID,
                            Shi_Title = s.Title,
                            Shi_StartTime = s.StartTime,
                            Shi_EndTime = s.EndTime,
                        }).ToList();
            // The display strings are filled after ToList, on the loaded rows rather than in the
            // query.
            foreach (var item in list)
            {
                item.Shi_StartTimeString = Types.ConvertIntTimeTotring(item.Shi_StartTime, true);
                item.Shi_EndTimeString = Types.ConvertIntTimeTotring(item.Shi_EndTime, true);
            }
            return list;
        }
    }
}
