/*
 * SalaryReceiptDal members the payslip business layer calls and the given part lacks: the receipt
 * count (the demo licence limit), the people still to be paid in a month and a receipt's
 * prescription items.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.EntityView;

namespace ALSARIA.Human.Salary_BLL.Dal
{
    public partial class SalaryReceiptDal
    {
        /// <summary>
        /// Receipts of one year and organisation; zero for either counts across all of them.
        /// </summary>
        public int CountReceipt(int fcId, int orgId, HesabdariDBDataContext db)
        {
            return db.SalaryReceipts.Count(p => (fcId <= 0 || p.FC_ID == fcId) && (orgId <= 0 || p.Pro_ID_VahedMali == orgId));
        }

        /// <summary>
        /// The people with a prescription of the pattern (any pattern when proIdPattern is zero or
        /// less), narrowed to lstTafIds when it holds any, who have no receipt yet for the month.
        /// </summary>
        public List<HoghooghAshakhsNowView> GetListHoghooghHayeNowYekMah(int fcId, int orgId, int domIdMonth, int proIdPattern, List<long> lstTafIds, HesabdariDBDataContext db)
        {
            var paid = db.SalaryReceipts.Where(r => r.FC_ID == fcId && r.Pro_ID_VahedMali == orgId && r.Dom_ID_Month == domIdMonth).Select(r => r.Taf_ID);
            var q = from p in db.Prescriptions
                    join t in db.Tafsilis on p.Taf_ID equals t.ID
                    where (proIdPattern <= 0 || p.Pro_ID_Type == proIdPattern)
                          && !paid.Contains(p.Taf_ID)
                    select new { p, t };
            if (lstTafIds.Count > 0)
                q = q.Where(x => lstTafIds.Contains(x.p.Taf_ID));
            return q.ToList()
                .GroupBy(x => x.t.ID)
                .Select(g => g.OrderByDescending(x => x.p.StartDate).First())
                .Select(x => new HoghooghAshakhsNowView
                {
                    CodeTafsili = x.t.ID,
                    CodeHesabTafsili = x.t.Code,
                    NameTafsili = x.t.Title,
                    CodeGharardad = x.p.ID,
                    CodeRaveshSelnereni = x.p.Pro_ID_Type,
                }).ToList();
        }

        /// <summary>
        /// The receipt's items that come from a prescription formula: the formula's title and the price.
        /// </summary>
        public List<KeyValue> GetSalaryReceiptPrescriptionItems(int id, HesabdariDBDataContext db)
        {
            return (from i in db.SalaryReceiptItems
                    join f in db.PrescriptionFormulas on i.PF_ID equals (int?)f.ID
                    where i.SR_ID == id
                    select new { f.Title, i.Price }).ToList()
                .Select(x => new KeyValue { Key = x.Title, Value = x.Price }).ToList();
        }
    }
}
