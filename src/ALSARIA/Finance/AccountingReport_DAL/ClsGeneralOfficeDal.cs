/*
 * Builds general ledger rows from the journal. The ledger filter is copied field by field into a
 * JurnalFilter, and ClsJurnalDal returns one summed line per voucher and kol. Those lines are
 * grouped by kol and given a running remainder that is split into a debit side and a credit side.
 */
using ALSARIA.Entity;
using ALSARIA.EntityView;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.AccountingReport_DAL
{
    /// <summary>
    /// دفتر کل: the journal rows (ClsJurnalDal) of each kol account by date and voucher number, with the kol's remainder after
    /// each row (written from ClsGeneralOfficeBll, its caller; the filter is the journal's).
    /// </summary>
    public class ClsGeneralOfficeDal
    {
        public List<GeneralOfficeView> GetList(GeneralOfficeFilter filter, HesabdariDBDataContext db)
        {
            var rows = new ClsJurnalDal().GetList(new JurnalFilter
            {
                lstFc = filter.lstFc, lstOrg = filter.lstOrg, lstVaziat = filter.lstVaziat, lstNoe = filter.lstNoe,
                lstMarjaAkhz = filter.lstMarjaAkhz, lstKols = filter.lstKols, lstUser = filter.lstUser,
                IsFilterDateTime = filter.IsFilterDateTime, DateTimeFrom = filter.DateTimeFrom, DateTimeTo = filter.DateTimeTo,
                IsFilterVouCode = filter.IsFilterVouCode, VouCodeFrom = filter.VouCodeFrom, VouCodeTo = filter.VouCodeTo
            }, db);
            var list = new List<GeneralOfficeView>();
            // Every row in a group has the same kol id, so the first row's code stands for the
            // group, and kols are listed in code order.
            foreach (var kol in rows.GroupBy(r => r.Ai_Id1).OrderBy(g => g.First().Ai_Code1))
            {
                // The remainder restarts at zero for each kol, so it covers only the lines the
                // filter let through.
                decimal remind = 0;
                foreach (var r in kol.OrderBy(r => r.Tarikh).ThenBy(r => r.Vou_Code))
                {
                    remind += r.Debit - r.Credit;
                    // The signed remainder is split by sign. For example, -250 gives RemindDebit 0
                    // and RemindCredit 250, and zero gives 0 on both sides.
                    list.Add(new GeneralOfficeView
                    {
                        Tarikh = r.Tarikh, Vou_Code = r.Vou_Code, Vou_SubjectTitle = r.Vou_SubjectTitle,
                        Ai_Id1 = r.Ai_Id1, Ai_Code1 = r.Ai_Code1, Ai_Title1 = r.Ai_Title1, Debit = r.Debit, Credit = r.Credit,
                        RemindDebit = remind > 0 ? remind : 0, RemindCredit = remind < 0 ? -remind : 0
                    });
                }
            }
            return list;
        }
    }
}
