/*
 * Reads and writes PlanningProgram rows through a HesabdariDBDataContext that the caller passes
 * in. Add and Delete save at once. Update only changes the tracked entity that it loads through
 * GetByID, so the caller must call SaveChanges. Lookups load each program with its detail and
 * property collections.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Trade.Project_BLL.Dal
{
    public class PlanningProgramDal
    {
        #region 

        public void Add(PlanningProgram entity, HesabdariDBDataContext db)
        {

            db.PlanningPrograms.Add(entity);
            db.SaveChanges();
        }

        public void Update(PlanningProgram entity, HesabdariDBDataContext db)
        {
            // The program must exist: GetByID returns null otherwise, and the assignments below
            // would then throw.
            var entityTemp = GetByID(entity.ID, db);

            entityTemp.Mat_ID = entity.Mat_ID;
            entityTemp.Taf_ID = entity.Taf_ID;
            entityTemp.Fc_ID = entity.Fc_ID;
            entityTemp.Pro_ID_VahedMali = entity.Pro_ID_VahedMali;
            entityTemp.Dom_ID_Status = entity.Dom_ID_Status;
            entityTemp.Code = entity.Code;
            entityTemp.Title = entity.Title;            
            entityTemp.ExecutionTime = entity.ExecutionTime;
            entityTemp.StartDate = entity.StartDate;
            entityTemp.EndDate = entity.EndDate;
            entityTemp.Address = entity.Address;
            entityTemp.Description = entity.Description;
        }

        public void Delete(long id, HesabdariDBDataContext db)
        {
            // The ID must exist, because otherwise FirstOrDefault gives null, which Remove
            // rejects.
            db.PlanningPrograms.Remove(db.PlanningPrograms.FirstOrDefault(c => c.ID == id));
            db.SaveChanges();
        }

        #endregion


        public int FindFreeID(HesabdariDBDataContext db)
        {
            // Max throws on an empty table, so this returns 1 first. Otherwise IDs 3 and 7 give 8,
            // and gaps are not reused.
            if (db.PlanningPrograms.Any() == false) return 1;

            return db.PlanningPrograms.Max(p => p.ID) + 1;
        }


        public bool Exists(int id, HesabdariDBDataContext db)
        {
            return db.PlanningPrograms.Any(c => c.ID == id);
        }

        public PlanningProgram GetByID(int id, HesabdariDBDataContext db)
        {
            return db.PlanningPrograms.Where(c => c.ID == id)
                   .Include(c => c.PlanningProgramDetails)
                   .Include(c => c.PlanningProgramProperties)
                   .FirstOrDefault();
        }

        public PlanningProgram GetByCode(int code, HesabdariDBDataContext db)
        {
            // If several programs share a code, the first row found is returned.
            return db.PlanningPrograms.Where(c => c.Code == code)
                        .Include(c => c.PlanningProgramDetails)
                   .Include(c => c.PlanningProgramProperties)
                        .FirstOrDefault();
        }
    }

}
