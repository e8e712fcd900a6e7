/*
 * Persists control structures through a data context the caller supplies. Add, update and delete
 * each save at once, and reads return materialised lists. The remaining queries suggest the next
 * id and code, or check for clashes before a save. The repository holds no state of its own.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using System;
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

        /// <summary>
        /// Loads the tracked row by ID and copies every editable field onto it, so SaveChanges
        /// writes just the changed columns; ID is never copied, and an unknown ID leaves objDb null
        /// so the first assignment throws.
        /// </summary>
        public bool UpdateControlStructure(ControlStructure obj, HesabdariDBDataContext dataCtx)
        {
            ControlStructure objDb = GetControlStructureById(obj.ID, dataCtx);

            objDb.Dom_ID = obj.Dom_ID;
            objDb.Dom_ID_Detail = obj.Dom_ID_Detail;
            objDb.Code = obj.Code;
            objDb.Title = obj.Title;
            objDb.Sharh = obj.Sharh;
            objDb.ColumnCount = obj.ColumnCount;
            objDb.InitializeGrid = obj.InitializeGrid;
            objDb.Pro_ID_Report = obj.Pro_ID_Report;
            objDb.Query = obj.Query;
            objDb.Dom_ID_Status = obj.Dom_ID_Status;

            dataCtx.SaveChanges();
            return true;
        }

        public bool DeleteControlStructure(int ID, HesabdariDBDataContext dataCtx)
        {
            dataCtx.ControlStructures.Remove(dataCtx.ControlStructures.FirstOrDefault(p => p.ID == ID));
            dataCtx.SaveChanges();
            return true;
        }

        public List<ControlStructure> GetControlStructures(HesabdariDBDataContext db)
        {
            return db.ControlStructures.ToList();
        }

        /// <summary>
        /// Compares Dom_ID with the enum's underlying integer, so each ControlStructureType value
        /// selects one stored domain.
        /// </summary>
        public List<ControlStructure> GetControlStructuresByType(ControlStructureType Type, HesabdariDBDataContext dataCtx)
        {
            return dataCtx.ControlStructures.Where(p => p.Dom_ID == (int)Type).ToList();
        }

        public ControlStructure GetControlStructureById(int ID, HesabdariDBDataContext dataCtx)
        {
            return dataCtx.ControlStructures.FirstOrDefault(p => p.ID == ID);
        }

        public int GetNextControlStructureId(HesabdariDBDataContext dataCtx)
        {
            // The Any check guards Max, which throws on an empty table: ids 1, 4, 7 give 8, an
            // empty table gives 1, and gaps from deletes are never reused.
            return !dataCtx.ControlStructures.Any() ? 1 : dataCtx.ControlStructures.Max(p => p.ID) + 1;
        }

        public bool ControlStructureIdExists(int pID, HesabdariDBDataContext dataCtx)
        {
            return dataCtx.ControlStructures.Any(p => p.ID == pID);
        }

        public int GetNextControlStructureCode(HesabdariDBDataContext dataCtx)
        {
            return !dataCtx.ControlStructures.Any() ? 1 : Convert.ToInt32(dataCtx.ControlStructures.Max(p => p.Code)) + 1;
        }

        /// <summary>
        /// Excludes the row's own ID so an edit that keeps its code is no clash: with code 5 held
        /// by ID 3, (5, 3) gives false and (5, 4) gives true.
        /// </summary>
        public bool ControlStructureCodeExistsForOtherId(int Code, int ID, HesabdariDBDataContext dataCtx)
        {
            return dataCtx.ControlStructures.Any(p => p.Code == Code && p.ID != ID);
        }
    }
}
