using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.AccountingReport_DAL
{
    /// <summary>
    /// ردیف های اسناد حسابداری با فیلترهای مشترک گزارش ها (سال مالی، واحد مالی، وضعیت، نوع، مرجع، کاربر، تاریخ، شماره سند).
    /// An empty list selects all; written from the report DALs below, its callers. The lines are those of the vouchers the
    /// voucher entry (123 frmVoucherAdd) and the voucher list (frmVoucherView) work on: Voucher and VoucherItem.
    /// </summary>
    internal static class ClsReportLines
    {
        internal class Line
        {
            public Voucher s;
            public VoucherItem d;
        }

        internal static IQueryable<Line> Query(HesabdariDBDataContext db, List<int> lstFc, List<int> lstOrg, List<int> lstVaziat,
            List<int> lstNoe, List<int> lstMarjaAkhz, List<int> lstUser, bool isFilterVouCode, int vouCodeFrom, int vouCodeTo)
        {
            lstFc = lstFc ?? new List<int>(); lstOrg = lstOrg ?? new List<int>(); lstVaziat = lstVaziat ?? new List<int>();
            lstNoe = lstNoe ?? new List<int>(); lstMarjaAkhz = lstMarjaAkhz ?? new List<int>(); lstUser = lstUser ?? new List<int>();
            var q = db.Vouchers.Join(db.VoucherItems, s => s.ID, d => d.Vou_ID, (s, d) => new Line { s = s, d = d });
            if (lstFc.Any()) q = q.Where(c => lstFc.Contains(c.s.FC_ID));
            if (lstOrg.Any()) q = q.Where(c => lstOrg.Contains(c.s.Pro_ID_VahedMali));
            if (lstVaziat.Any()) q = q.Where(c => lstVaziat.Contains(c.s.Dom_ID_Vaziat));
            if (lstNoe.Any()) q = q.Where(c => lstNoe.Contains(c.s.Dom_ID_Noe));
            if (lstMarjaAkhz.Any()) q = q.Where(c => lstMarjaAkhz.Contains(c.s.Dom_ID_Marja));
            if (lstUser.Any()) q = q.Where(c => lstUser.Contains(c.s.CodeKarbar));
            if (isFilterVouCode) q = q.Where(c => c.s.Code >= vouCodeFrom && c.s.Code <= vouCodeTo);
            return q;
        }
    }
}
