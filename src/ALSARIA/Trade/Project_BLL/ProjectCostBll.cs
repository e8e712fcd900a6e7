// Project cost bills (Bargeh of kind NoeBargeh.ProjectCost) for 121 frmProjectCostBillAdd/List: the same slip, checks
// and members as AdditionProjectBll, another kind, and the list's GetAllView.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Trade.Project_BLL.Models;
using ALSARIA.Utility;

namespace ALSARIA.Trade.Project_BLL
{
    /// <summary>
    /// Stores cost bills with the same slip, checks and members as AdditionProjectBll, under the
    /// kind ProjectCost.
    /// </summary>
    public class ProjectCostBll : AdditionProjectBll
    {
        public ProjectCostBll(CurrentUserView currentUser) : base(currentUser, NoeBargeh.ProjectCost)
        {
        }

        /// <summary>The bills of the years between the dates, with their project, voucher, user and the sum of their lines' quantities.</summary>
        public List<CostBillView> GetAllView(List<int> lstFc_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            // Both dates always bound the result, unlike DeductionProjectBll.GetAllView, where 0
            // leaves a bound open. The left joins keep bills that have no project or user.
            var list = (from b in db.Bargehs
                        where b.Dom_ID_Noe == (short)NoeBargeh.ProjectCost && lstFc_IDs.Contains(b.FC_ID) && b.Tarikh >= sDate && b.Tarikh <= eDate
                        join p in db.PlanningPrograms on b.PP_ID equals p.ID into ps
                        from p in ps.DefaultIfEmpty()
                        join k in db.Karbars on b.Kar_ID equals k.ID into ks
                        from k in ks.DefaultIfEmpty()
                        select new CostBillView
                        {
                            ID = b.ID,
                            Code = b.Code,
                            ProjectCode = p == null ? 0 : p.Code,
                            ProjectTitle = p == null ? null : p.Title,
                            CodeKarbar = b.Kar_ID,
                            NameKarbar = k == null ? null : k.Name,
                            Vaziat = b.Dom_ID_Vaziat ?? 100
                        }).ToList();
            var ids = list.Select(b => b.ID).ToList();
            // Lines are loaded and summed in memory, and Tedad is cast to decimal. A bill with no
            // lines gets JamKala 0.
            var sums = db.BargehDetails.Where(d => ids.Contains(d.Bar_ID)).ToList().GroupBy(d => d.Bar_ID).ToDictionary(g => g.Key, g => (decimal)g.Sum(d => d.Tedad));
            // Only references whose Vou_ID matches an existing voucher are kept. Each carries the
            // bill ID plus the voucher's ID, code and date.
            var vouchers = (from r in db.VoucherRefrenceIDs
                            join v in db.Vouchers on r.Vou_ID equals v.ID
                            where r.Bar_ID != null && ids.Contains(r.Bar_ID.Value)
                            select new { Bar_ID = r.Bar_ID.Value, v.ID, v.Code, v.Tarikh }).ToList();
            foreach (var b in list)
            {
                b.JamKala = sums.TryGetValue(b.ID, out var sum) ? sum : 0;
                // When a bill has several voucher references, the first one found is shown. A bill
                // with none keeps VoucherID, CodeVoucher and VoucherDate at 0.
                var voucher = vouchers.FirstOrDefault(v => v.Bar_ID == b.ID);
                if (voucher != null)
                {
                    b.VoucherID = voucher.ID;
                    b.CodeVoucher = voucher.Code;
                    b.VoucherDate = voucher.Tarikh;
                }
            }
            return list;
        }
    }
}
