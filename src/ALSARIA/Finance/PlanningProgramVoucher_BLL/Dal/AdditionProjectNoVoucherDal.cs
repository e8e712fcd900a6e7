/*
 * Lists the active projects of a fiscal period that have no active voucher line dated within an
 * inclusive range, returning one row per such project.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.PlanningProgramVoucher_BLL.Dal
{
    public class AdditionProjectNoVoucherDal
    {
        public List<AdditionProjectNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            var result = new List<AdditionProjectNoVoucherModelView>();

            // The C_Id of the first voucher header in fiscal period fcId selects the projects, and
            // when isCorporate is true the orgId test is skipped.
            var corporateId = db.HamkaranSanads.Where(x => x.FiscalPeriod_Id == fcId).Select(c => c.C_Id).FirstOrDefault();
            var projects = db.HI_PP_Projects.Where(x => x.MaliSal_Id == corporateId && (x.OrgId == orgId || isCorporate) && x.IsActive == true).ToList();
            // Matching lines are loaded once and then searched in memory for each project, with
            // inclusive bounds and codes compared as strings.
            var voucherProjects = db.HamkaranSanadFarealats.Where(x => projects.Select(c => c.PP_Code).Contains(x.CodeProject) && x.IsActive == true)
                .Select(s => new { Code = s.CodeProject, Tarikh = s.TarikhSanad }).OrderBy(c => c.Code).ToList();

            foreach (var project in projects)
            {
                if (voucherProjects.Where(c => c.Tarikh >= fromDate && c.Tarikh <= toDate && c.Code.ToString() == project.PP_Code.ToString()).Count() <= 0)
                {
                    var model = new AdditionProjectNoVoucherModelView();
                    // int.Parse throws on a code that is not an int, and PP_Code is given the
                    // fixed value 6.
                    model.Code = int.Parse(project.PP_Code.ToString());
                    model.Tarikh = 0;
                    model.PP_Code = 6;
                    model.PP_Title = project.PP_Title;

                    result.Add(model);
                }
            }

            return result;

        }
    }
}
