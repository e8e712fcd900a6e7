/*
 * Reads and writes ControlStructure rows through a caller-supplied HesabdariDBDataContext, so the
 * caller owns the context and its lifetime. Each write method saves at once and returns true.
 * Update loads the stored row with GetByID and copies fields onto it, so the entity passed in need
 * not be tracked by the context. FindFreeID and FindFreeCode compute the next number as the
 * current maximum plus one, and ExistsCode checks whether a code is taken while ignoring the row
 * being edited.
 */
using System.Linq;
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Data.SqlClient;
using ALSARIA.Utility;

namespace ALSARIA.Common_BLL.Dal
{
    public class ControlStructureDal
    {
        public bool Add(ControlStructure entity, HesabdariDBDataContext db)
        {
            db.ControlStructures.Add(entity);
            db.SaveChanges();
            return true;
        }

        public bool Update(ControlStructure entity, HesabdariDBDataContext db)
        {
            // Fields are copied onto the tracked row from GetByID; if no row has entity.ID, source
            // is null and the first assignment throws before anything is saved.
            ControlStructure source = GetByID(entity.ID, db);
            source.Dom_ID = entity.Dom_ID;
            source.Dom_ID_Detail = entity.Dom_ID_Detail;
            source.Code = entity.Code;
            source.Title = entity.Title;
            source.Sharh = entity.Sharh;
            source.ColumnCount = entity.ColumnCount;
            source.InitializeGrid = entity.InitializeGrid;
            source.Pro_ID_Report = entity.Pro_ID_Report;
            source.Query = entity.Query;
            source.Dom_ID_Status = entity.Dom_ID_Status;
            db.SaveChanges();
            return true;
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            // For an unknown id FirstOrDefault yields null, which Remove rejects, so deleting a
            // missing row throws.
            db.ControlStructures.Remove(db.ControlStructures.FirstOrDefault(x => x.ID == id));
            db.SaveChanges();
            return true;
        }

        public List<ControlStructure> GetListView(HesabdariDBDataContext db)
        {
            return db.ControlStructures.ToList();
        }

        public List<ControlStructure> GetListView(ALSARIA.Enums.ControlStructureType structType, HesabdariDBDataContext db)
        {
            return db.ControlStructures.Where(x => x.Dom_ID == (int)structType).ToList();
        }

        public ControlStructure GetByID(int id, HesabdariDBDataContext db)
        {
            return db.ControlStructures.FirstOrDefault(x => x.ID == id);
        }        

        public int FindFreeID(HesabdariDBDataContext db)
        {
            if (!db.ControlStructures.Any())
                return 1;

            // Example: IDs 3, 7 and 9 give 10; gaps below the maximum are never reused.
            return db.ControlStructures.Max(x => x.ID) + 1;
        }

        public bool ExistsID(int id, HesabdariDBDataContext db)
        {
            return db.ControlStructures.Any(x => x.ID == id);
        }

        public int FindFreeCode(HesabdariDBDataContext db)
        {
            if (!db.ControlStructures.Any())
                return 1;

            return db.ControlStructures.Max(x => x.Code) + 1;
        }

        /// <summary>
        /// idExpect excludes the row being edited, so re-saving row 5 with its own code returns
        /// false; for a new row pass an ID that no row uses.
        /// </summary>
        public bool ExistsCode(int code, int idExpect, HesabdariDBDataContext db)
        {
            return db.ControlStructures.Any(x => x.Code == code && x.ID != idExpect);
        }
    }
}
