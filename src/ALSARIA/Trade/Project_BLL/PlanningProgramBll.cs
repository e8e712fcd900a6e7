// Projects (planning programs) for 121 frmPlanningProgramView and its add dialog, written from their calls
// (GetAllView by year and organisation, GetByID, Add/Update, Delete) over PlanningProgramDal.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Trade.Project_BLL.Dal;
using ALSARIA.Trade.Project_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Project_BLL
{
    /// <summary>
    /// Add and Update both go through Check, which returns false when the title is missing but
    /// throws HiException for a duplicate code. Callers must handle both paths.
    /// </summary>
    public class PlanningProgramBll : BLL
    {
        private readonly PlanningProgramDal _dal = new PlanningProgramDal();

        public PlanningProgramBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        public List<PlanningProgramView> GetAllView(int fcId, int orgId, HesabdariDBDataContext db)
        {
            // Only projects of the given year and organisation are listed, ordered by code.
            var list = db.PlanningPrograms.Where(p => p.Fc_ID == fcId && p.Pro_ID_VahedMali == orgId).OrderBy(p => p.Code).ToList();
            var ids = list.Select(p => p.ID).ToList();
            // Detail rows are counted in one grouped query over the listed IDs. A project with no
            // detail rows has no key here and gets 0 below.
            var counts = db.PlanningProgramDetails.Where(d => ids.Contains(d.PP_ID)).GroupBy(d => d.PP_ID).Select(g => new { g.Key, Count = g.Count() }).ToDictionary(g => g.Key, g => g.Count);
            // The year and organisation titles are read once and put on every row. They are null
            // when no matching record exists.
            var fcTitle = db.Finance_Cycles.Where(f => f.ID == fcId).Select(f => f.Title).FirstOrDefault();
            var orgTitle = db.OtherProperties.Where(p => p.ID == orgId).Select(p => p.Title).FirstOrDefault();
            // FinanceCycleTitle and FinancialCycleName both get the year title. GoodName,
            // FinancialPriority and InventoryPriority are never set.
            return list.Select(p => new PlanningProgramView
            {
                ID = p.ID,
                Code = p.Code,
                Title = p.Title,
                FinanceCycleTitle = fcTitle,
                FinancialCycleName = fcTitle,
                OrganizationName = orgTitle,
                Count = counts.TryGetValue(p.ID, out var n) ? n : 0,
            }).ToList();
        }

        public PlanningProgram GetByID(int id, HesabdariDBDataContext db)
        {
            return _dal.GetByID(id, db);
        }

        /// <summary>A project needs a title; its code (next free one when 0) must be unused.</summary>
        public bool Add(PlanningProgram entity, HesabdariDBDataContext db)
        {
            // Check runs before the defaults, so a code of 0 is already replaced when the ID is
            // assigned.
            if (!Check(entity, db))
                return false;
            // A year or organisation of 0 falls back to the current user's own.
            if (entity.Fc_ID == 0) entity.Fc_ID = CurrentUser.Current.FC_ID;
            if (entity.Pro_ID_VahedMali == 0) entity.Pro_ID_VahedMali = CurrentUser.Current.Pro_ID_VahedMali;
            entity.ID = _dal.FindFreeID(db);
            _dal.Add(entity, db);
            return true;
        }

        public bool Update(PlanningProgram entity, HesabdariDBDataContext db)
        {
            // An unknown ID is refused before Check, so Check never assigns a code to a project
            // that does not exist.
            if (!_dal.Exists(entity.ID, db))
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            if (!Check(entity, db))
                return false;
            _dal.Update(entity, db);
            db.SaveChanges();
            return true;
        }

        /// <summary>Deletes the project with its detail rows and properties.</summary>
        public bool Delete(int id, HesabdariDBDataContext db)
        {
            var entity = _dal.GetByID(id, db);
            if (entity == null)
            {
                res.FarsiMessage = FarsiMessages.NoRecordFound;
                return false;
            }
            // Detail and property rows are removed through the context before the dal deletes the
            // project row itself.
            db.PlanningProgramDetails.RemoveRange(entity.PlanningProgramDetails);
            db.PlanningProgramProperties.RemoveRange(entity.PlanningProgramProperties);
            _dal.Delete(id, db);
            return true;
        }

        private bool Check(PlanningProgram entity, HesabdariDBDataContext db)
        {
            if (Types.IsNull(entity.Title))
            {
                res.FarsiMessage = FarsiMessages.AlrifenVaredNashode;
                return false;
            }
            // A code of 0 becomes the highest code across all projects plus 1, not per year: codes
            // 4 and 9 give 10, and an empty table gives 1. A typed code must not belong to any
            // other project in any year.
            if (entity.Code == 0)
                entity.Code = db.PlanningPrograms.Any() ? db.PlanningPrograms.Max(p => p.Code) + 1 : 1;
            else if (db.PlanningPrograms.Any(p => p.Code == entity.Code && p.ID != entity.ID))
            {
                res.FarsiMessage = FarsiMessages.CodeTekrariAst;
                throw new HiException(res);
            }
            return true;
        }
    }
}
