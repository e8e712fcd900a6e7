// Written for ALSARIA from its caller (ucProjectProperty): the projects (PlanningProgram) and their rows
// (PlanningProgramDetail) the project picker looks up.
using ALSARIA.Entity;
using ALSARIA.Trade.Control_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Trade.Control_BLL
{
    public class ProjectControlBll : BLL
    {
        public ProjectControlBll(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>The projects of one fiscal year and status (0 for any), by code.</summary>
        public List<ProjectControlView> GetAllView(int fcId, int domIdStatus, HesabdariDBDataContext db)
        {
            return db.PlanningPrograms.Where(x => (fcId == 0 || x.Fc_ID == fcId) && (domIdStatus == 0 || x.Dom_ID_Status == domIdStatus))
                .OrderBy(x => x.Code)
                .Select(x => new ProjectControlView { ID = x.ID, Code = x.Code, Title = x.Title }).ToList();
        }

        public PlanningProgram GetByID(int id, HesabdariDBDataContext db)
        {
            return db.PlanningPrograms.FirstOrDefault(x => x.ID == id);
        }

        public PlanningProgram GetByCode(int code, HesabdariDBDataContext db)
        {
            return db.PlanningPrograms.FirstOrDefault(x => x.Code == code);
        }

        public PlanningProgramDetail GetDetailByID(int id, HesabdariDBDataContext db)
        {
            return db.PlanningProgramDetails.FirstOrDefault(x => x.ID == id);
        }

        /// <summary>The rows of one project, in their order.</summary>
        public List<PlanningProgramDetail> GetDetails(int ppId, HesabdariDBDataContext db)
        {
            return db.PlanningProgramDetails.Where(x => x.PP_ID == ppId).OrderBy(x => x.Order).ThenBy(x => x.ID).ToList();
        }
    }
}
