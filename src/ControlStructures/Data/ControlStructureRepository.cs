/*
 * Reads and writes ControlStructure rows through a HesabdariDBDataContext that the caller supplies
 * to every method. Insert, Update and Delete each call SaveChanges immediately, while reads use
 * AsNoTracking, so returned entities are detached and edits to them persist only when passed back
 * to Update. Helpers derive the next ID and Code as max plus one, and CodeExists tests code
 * uniqueness.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;

namespace ControlStructures.Data
{
   internal class ControlStructureRepository
    {
       #region Methods

       public bool Insert(ControlStructure sttInfo, HesabdariDBDataContext db)
       {
           db.ControlStructures.Add(sttInfo);
           db.SaveChanges();

           return true;
       }
       public bool Update(ControlStructure sttInfo, HesabdariDBDataContext db)
       {
           // Loads the tracked row by ID and copies the listed fields onto it, so unlisted columns
           // keep their stored values; when no row has that ID, FirstOrDefault returns null and
           // the first assignment throws.
           ControlStructure controlStructureInfo = db.ControlStructures.FirstOrDefault(p => p.ID == sttInfo.ID);

           controlStructureInfo.Dom_ID = sttInfo.Dom_ID;
           controlStructureInfo.Dom_ID_Detail = sttInfo.Dom_ID_Detail;
           controlStructureInfo.Code = sttInfo.Code;
           controlStructureInfo.Title = sttInfo.Title;
           controlStructureInfo.Sharh = sttInfo.Sharh;
           controlStructureInfo.ColumnCount = sttInfo.ColumnCount;
           controlStructureInfo.InitializeGrid = sttInfo.InitializeGrid;
           controlStructureInfo.Pro_ID_Report = sttInfo.Pro_ID_Report;
           controlStructureInfo.Query = sttInfo.Query;
           controlStructureInfo.Dom_ID_Status = sttInfo.Dom_ID_Status;
           db.SaveChanges();

           return true;
       }  
       public bool Delete(int intID, HesabdariDBDataContext db)
       {
           db.ControlStructures.Remove(db.ControlStructures.FirstOrDefault(p => p.ID == intID));
           db.SaveChanges();
           return true;
       }

       public List<ControlStructure> GetAll(HesabdariDBDataContext db)
       {
           return db.ControlStructures.AsNoTracking().ToList();
       }
       public List<ControlStructure> GetByType(ControlStructureType intTypeID, HesabdariDBDataContext db)
       {
           // Matches Dom_ID against the integer value of the enum member.
           return db.ControlStructures.AsNoTracking().Where(p => p.Dom_ID == (int)intTypeID).ToList();
       }

       public ControlStructure GetById(int intID, HesabdariDBDataContext db)
       {
           return db.ControlStructures.AsNoTracking().FirstOrDefault(p => p.ID == intID);
       }

       public int GetNextId(HesabdariDBDataContext db)
       {
           // Max over an empty int column fails, so an empty table returns 1 here; otherwise IDs
           // 1, 4, 7 give 8.
           if (db.ControlStructures.AsNoTracking().Any() == false)
               return 1;

           return db.ControlStructures.AsNoTracking().Max(p => p.ID) + 1;
       }

       public bool ExistsById(int id, HesabdariDBDataContext db)
       {
           return db.ControlStructures.AsNoTracking().Any(p => p.ID == id);
       }
       public int GetNextCode(HesabdariDBDataContext db)
       {
           if (db.ControlStructures.AsNoTracking().Any() == false)
               return 1;

           // Same max-plus-one rule for Code: codes 10 and 25 give 26, and gaps are not reused.
           return db.ControlStructures.AsNoTracking().Max(p => p.Code) + 1;
       }

       public bool CodeExists(int Code, int id, HesabdariDBDataContext db)
       {
           // Excluding id lets an edited row keep its own code; for a new record, pass an id that
           // matches no row so all rows are checked.
           return db.ControlStructures.AsNoTracking().Any(p => p.Code == Code && p.ID != id);
        }

       #endregion


    }
}
