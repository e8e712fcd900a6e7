/*
 * Reads and writes ControlStructure rows through a HesabdariDBDataContext that each caller
 * supplies, so the caller owns the context and its lifetime. Add, update and delete save at once;
 * the other methods are queries. GetNextId and GetNextCode propose values one above the current
 * maximum. CodeExistsExcludingId checks that a code is free apart from the record being edited.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.Linq;

namespace App.ControlStructures
{
    class ControlStructureRepository
    {
        public bool AddControlStructure(ControlStructure obj, HesabdariDBDataContext db)
        {
            db.ControlStructures.Add(obj);
            db.SaveChanges();
            return true;
        }
        public bool UpdateControlStructure(ControlStructure obj, HesabdariDBDataContext db)
        {
            // Loads the tracked entity and copies the fields onto it, so SaveChanges writes them.
            // ID itself is not copied, and a row with obj.ID must exist.
            var _item = FindControlStructureById(obj.ID, db);

            _item.Dom_ID = obj.Dom_ID;
            _item.Dom_ID_Detail = obj.Dom_ID_Detail;
            _item.Code = obj.Code;
            _item.Title = obj.Title;
            _item.Sharh = obj.Sharh;
            _item.ColumnCount = obj.ColumnCount;
            _item.InitializeGrid = obj.InitializeGrid;
            _item.Pro_ID_Report = obj.Pro_ID_Report;
            _item.Query = obj.Query;
            _item.Dom_ID_Status = obj.Dom_ID_Status;


            db.SaveChanges();
            return true;
        }
        public bool DeleteControlStructure(int obj, HesabdariDBDataContext db)
        {
            db.ControlStructures.Remove(db.ControlStructures.FirstOrDefault(x => x.ID == obj));

            db.SaveChanges();
            return true;
        }
        public List<ControlStructure> GetAllControlStructures(HesabdariDBDataContext db)
        {
            return db.ControlStructures.ToList();
        }
        public List<ControlStructure> GetControlStructuresByType(ControlStructureType obj, HesabdariDBDataContext db)
        {
            // Matches Dom_ID against the enum's integer value.
            return db.ControlStructures.Where(x => x.Dom_ID == (int)obj).ToList();
        }
        public ControlStructure FindControlStructureById(int obj, HesabdariDBDataContext db)
        {
            return db.ControlStructures.FirstOrDefault(x => x.ID == obj);
        }
        public int GetNextId(HesabdariDBDataContext db)
        {
            if (!db.ControlStructures.Any())
            {
                return 1;
            }

            // For example, IDs 3 and 7 give 8, so gaps are not reused.
            return (db.ControlStructures.Max(x => x.ID) + 1);
        }
        public bool ControlStructureExists(int ID, HesabdariDBDataContext db)
        {
            return db.ControlStructures.Any(x => x.ID == ID);
        }
        public int GetNextCode(HesabdariDBDataContext db)
        {
            if (!db.ControlStructures.Any())
            {
                return 1;
            }

            return (db.ControlStructures.Max(x => x.Code) + 1);
        }
        public bool CodeExistsExcludingId(int code, int ID, HesabdariDBDataContext db)
        {
            // The record's own ID is left out, so saving an edited record with its unchanged code
            // is not seen as a duplicate.
            return db.ControlStructures.Any(x => x.Code == code && x.ID != ID);
        }
    }
}
