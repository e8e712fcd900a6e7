/*
 * Reads and writes PlanningProgramProperty rows on the caller's context. Every write calls
 * SaveChanges at once, so each Add, Update or Delete is stored on its own call. The caller sets an
 * entity's ID from FindFreeID before Add. A row type of 0 matches all types in the PP_ID lookups.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Trade.Project_BLL
{
    /// <summary>
    /// Reads and writes PlanningProgramProperty rows for PlanningProgramPropertyBll through the caller's context.
    /// </summary>
    public class PlanningProgramPropertyService
    {
        /// <summary>
        /// The next ID is the highest plus 1 (IDs 2 and 7 give 8), or 1 when the table is empty.
        /// </summary>
        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.PlanningProgramProperties.Any())
                return 1;
            return db.PlanningProgramProperties.Max(m => m.ID) + 1;
        }

        public bool Add(PlanningProgramProperty entity, HesabdariDBDataContext db)
        {
            db.PlanningProgramProperties.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(PlanningProgramProperty entity, HesabdariDBDataContext db)
        {
            // Four fields are copied onto the tracked row. An unknown ID returns false with
            // nothing saved.
            var stored = GetByID(entity.ID, db);
            if (stored == null)
                return false;
            stored.PP_ID = entity.PP_ID;
            stored.Dom_ID_RowType = entity.Dom_ID_RowType;
            stored.Value = entity.Value;
            stored.AI_ID = entity.AI_ID;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            return Delete(new List<int> { id }, db);
        }

        public bool Delete(List<int> lstIds, HesabdariDBDataContext db)
        {
            // IDs with no row are ignored. An empty list removes nothing, but SaveChanges still
            // runs.
            db.PlanningProgramProperties.RemoveRange(db.PlanningProgramProperties.Where(w => lstIds.Contains(w.ID)));
            db.SaveChanges();
            return true;
        }

        /// <summary>A row type of 0 deletes every row of the program.</summary>
        public bool DeleteByPP_ID(int ppId, int domIdRowType, HesabdariDBDataContext db)
        {
            db.PlanningProgramProperties.RemoveRange(db.PlanningProgramProperties.Where(w => w.PP_ID == ppId && (domIdRowType == 0 || w.Dom_ID_RowType == domIdRowType)));
            db.SaveChanges();
            return true;
        }

        /// <summary>A row type of 0 returns every row of the program.</summary>
        public List<PlanningProgramProperty> GetByPP_ID(int ppId, int domIdRowType, HesabdariDBDataContext db)
        {
            return db.PlanningProgramProperties.Where(w => w.PP_ID == ppId && (domIdRowType == 0 || w.Dom_ID_RowType == domIdRowType)).ToList();
        }

        public PlanningProgramProperty GetByID(int id, HesabdariDBDataContext db)
        {
            return db.PlanningProgramProperties.FirstOrDefault(w => w.ID == id);
        }
    }
}
