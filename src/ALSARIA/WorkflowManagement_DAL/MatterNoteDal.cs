/*
 * Adds, updates, deletes and reads notes attached to a matter on the caller's context, and saves
 * after each change. GetAllView joins one matter's notes with Karbars to build MatterNoteView rows
 * for display.
 */
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.WorkflowManagement_DAL
{
    public class MatterNoteDal
    {
        public bool Add(MatterNote entity, HesabdariDBDataContext db)
        {
            db.MatterNotes.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(MatterNote entity, HesabdariDBDataContext db)
        {
            // Only Mat_ID, Tarikh, Saat and Value are copied. Kar_ID_Creator, TarikhSabt and
            // SaatSabt keep their stored values, and the row must exist.
            var OrginEntity = this.GetByID(entity.ID, db);
            OrginEntity.Mat_ID = entity.Mat_ID;
            OrginEntity.Tarikh = entity.Tarikh;
            OrginEntity.Saat = entity.Saat;
            OrginEntity.Value = entity.Value;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            db.MatterNotes.Remove(db.MatterNotes.FirstOrDefault(a => a.ID == id));
            db.SaveChanges();
            return true;
        }

        public MatterNote GetByID(int id, HesabdariDBDataContext db)
        {
            return (db.MatterNotes.FirstOrDefault(a => a.ID == id));
        }

        public List<WorkflowManagement_BLL.Models.MatterNoteView> GetAllView(long matId, HesabdariDBDataContext db)
        {
            // The join is a left join, so a note whose Kar_ID_Creator matches no Karbar still
            // appears. Notes are sorted by Tarikh, then Saat, with ID breaking ties between notes
            // at the same date and time.
            var query = from n in db.MatterNotes
                        join k in db.Karbars on n.Kar_ID_Creator equals k.ID into gk
                        from k in gk.DefaultIfEmpty()
                        where n.Mat_ID == matId
                        orderby n.Tarikh, n.Saat, n.ID
                        select new WorkflowManagement_BLL.Models.MatterNoteView
                        {
                            ID = n.ID,
                            Tarikh = n.Tarikh,
                            Saat = n.Saat,
                            Value = n.Value,
                            Karbar_Creator = k.Name,
                            TarikhSabt = n.TarikhSabt,
                            SaatSabt = n.SaatSabt
                        };
            return query.ToList();
        }

        public int FindFreeID(HesabdariDBDataContext db)
        {
            // The first note ID is 1 on an empty table. Otherwise it is the highest ID plus one.
            if (!db.MatterNotes.Any())
                return 1;
            return db.MatterNotes.Max(a => a.ID) + 1;
        }

    }
}
