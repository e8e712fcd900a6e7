// This product's copies of AdditionProjectNoVoucherDal and DeductionProjectNoVoucherDal (the copies beside
// them read another product's schema and stay out of the build), written from their BLLs and the 120
// screens: project additions/deductions (Bargeh Noe AdditionProject/DeductionProject) of the year,
// organisation and dates that no voucher names yet.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.PlanningProgramVoucher_BLL.Models;

namespace ALSARIA.Finance.PlanningProgramVoucher_BLL.Dal
{
    internal static class ProjectNoVoucherQuery
    {
        /// <summary>Bargehs of the kind with no VoucherRefrenceID (SanadRefrenceID when isCorporate; all organisations), with their project.</summary>
        internal static List<(Bargeh Bargeh, PlanningProgram Project)> Get(NoeBargeh noe, bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            short n = (short)noe;
            var q = from b in db.BargehsWithoutVoucher(n, isCorporate, fcId, orgId, fromDate, toDate)
                    join p in db.PlanningPrograms on b.PP_ID equals (int?)p.ID into ps
                    from p in ps.DefaultIfEmpty()
                    orderby b.Tarikh, b.Code
                    select new { b, p };
            return q.ToList().Select(x => (x.b, x.p)).ToList();
        }
    }

    public class AdditionProjectNoVoucherDal
    {
        public List<AdditionProjectNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            return ProjectNoVoucherQuery.Get(NoeBargeh.AdditionProject, isCorporate, fcId, orgId, fromDate, toDate, db).Select(x => new AdditionProjectNoVoucherModelView
            {
                ID = x.Bargeh.ID, Code = x.Bargeh.Code, Tarikh = x.Bargeh.Tarikh, PP_Code = x.Project?.Code ?? 0, PP_Title = x.Project?.Title
            }).ToList();
        }
    }

    public class DeductionProjectNoVoucherDal
    {
        public List<DeductionProjectNoVoucherModelView> GetAllNoAccount(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            return ProjectNoVoucherQuery.Get(NoeBargeh.DeductionProject, isCorporate, fcId, orgId, fromDate, toDate, db).Select(x => new DeductionProjectNoVoucherModelView
            {
                ID = x.Bargeh.ID, Code = x.Bargeh.Code, Tarikh = x.Bargeh.Tarikh, PP_Code = x.Project?.Code ?? 0, PP_Title = x.Project?.Title
            }).ToList();
        }
    }
}
