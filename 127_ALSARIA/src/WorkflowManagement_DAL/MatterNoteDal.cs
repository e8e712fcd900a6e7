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

        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.MatterNotes.Any())
                return 1;
            return db.MatterNotes.Max(a => a.ID) + 1;
        }

    }
}
