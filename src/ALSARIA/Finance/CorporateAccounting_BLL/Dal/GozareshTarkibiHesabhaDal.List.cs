/*
 * Returns the flat line rows for the combined accounts report, one per voucher line, joined to
 * their general and subsidiary account items. Each filter is optional: a list filter is skipped
 * when it is null or empty, and a numeric bound is skipped when it is zero, so callers can combine
 * any subset. Filtering and sorting by date, voucher code and line serial run in the query, before
 * projection and materialisation.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// گزارش ترکیبی حساب‌ها: سطرهای سند با فیلترهای وضعیت، نوع، مرجع، سال مالی، واحد مالی، حساب‌ها، کد سند، تاریخ و کاربر
    /// (written from GozareshTarkibiHesabhaBll, the caller). An empty list or a zero bound filters nothing.
    /// Rows come in date, voucher code, row order; the caller builds the running balance in that order.
    /// </summary>
    public partial class GozareshTarkibiHesabhaDal
    {
        public List<GozareshHesabhayeTarkibiView> GetList(List<int> lstvaziatSanad, List<int> lstNoeSanad, List<int> lstMarjaSanad, List<int> lstSaalMali, List<int> lstVahedMali, List<long> lstKol, List<long> lstMoin, List<long> lstTaf1, List<long> lstTaf2, int CodeSanadAz, int CodeSanadEla, int TarikhAz, int TarikhEla, int CodeKarbar, HesabdariDBDataContext db)
        {
            // Null lists become empty ones, so the Any checks below never see null and a missing
            // filter behaves like an empty one.
            lstvaziatSanad = lstvaziatSanad ?? new List<int>(); lstNoeSanad = lstNoeSanad ?? new List<int>();
            lstMarjaSanad = lstMarjaSanad ?? new List<int>(); lstSaalMali = lstSaalMali ?? new List<int>();
            lstVahedMali = lstVahedMali ?? new List<int>(); lstKol = lstKol ?? new List<long>();
            lstMoin = lstMoin ?? new List<long>(); lstTaf1 = lstTaf1 ?? new List<long>(); lstTaf2 = lstTaf2 ?? new List<long>();
            // Computing the flags outside the query lets each condition short-circuit on a plain
            // boolean instead of testing the list for every row.
            bool vaziat = lstvaziatSanad.Any(), noe = lstNoeSanad.Any(), marja = lstMarjaSanad.Any(), fc = lstSaalMali.Any(),
                 org = lstVahedMali.Any(), kol = lstKol.Any(), moin = lstMoin.Any(), taf1 = lstTaf1.Any(), taf2 = lstTaf2.Any();
            return db.Sanads
               .Join(db.SanadDetails, s => s.ID, d => d.San_ID, (s, d) => new { s, d })
               .Join(db.AccountItems, c => c.d.AI_ID_Kol, k => k.ID, (c, k) => new { c.s, c.d, k })
               .Join(db.AccountItems, c => c.d.AI_ID_Moin, m => m.ID, (c, m) => new { c.s, c.d, c.k, m })
               .Where(c => (!vaziat || lstvaziatSanad.Contains(c.s.Dom_ID_Vaziat))
                        && (!noe || lstNoeSanad.Contains(c.s.Dom_ID_Noe))
                        && (!marja || lstMarjaSanad.Contains(c.s.Dom_ID_Marja))
                        && (!fc || lstSaalMali.Contains(c.s.FC_ID))
                        && (!org || lstVahedMali.Contains(c.s.Pro_ID_VahedMali))
                        && (!kol || lstKol.Contains(c.d.AI_ID_Kol))
                        && (!moin || lstMoin.Contains(c.d.AI_ID_Moin))
                        && (!taf1 || lstTaf1.Contains(c.d.Taf_ID ?? 0))
                        && (!taf2 || lstTaf2.Contains(c.d.Taf2_ID ?? 0))
                        && (CodeSanadAz == 0 || c.s.Code >= CodeSanadAz) && (CodeSanadEla == 0 || c.s.Code <= CodeSanadEla)
                        && (TarikhAz == 0 || c.s.Tarikh >= TarikhAz) && (TarikhEla == 0 || c.s.Tarikh <= TarikhEla)
                        && (CodeKarbar == 0 || c.s.CodeKarbar == CodeKarbar))
               .OrderBy(c => c.s.Tarikh).ThenBy(c => c.s.Code).ThenBy(c => c.d.SerialNo)
               .Select(c => new GozareshHesabhayeTarkibiView
               {
                   San_ID = c.s.ID,
                   SD_ID = c.d.ID,
                   San_Code = c.s.Code,
                   Tarikh = c.s.Tarikh,
                   SerialNo = c.d.SerialNo,
                   Kol_ID = c.k.ID,
                   Moin_ID = c.m.ID,
                   Taf_ID = c.d.Taf_ID ?? 0,
                   Taf2_ID = c.d.Taf2_ID ?? 0,
                   Kol_Code = c.k.Code,
                   Moin_Code = c.m.Code,
                   Taf_Code = c.d.Taf_ID ?? 0,
                   Taf2_Code = c.d.Taf2_ID ?? 0,
                   Kol_Title = c.k.Title,
                   Moin_Title = c.m.Title,
                   SharhRadif = c.d.Title,
                   MablaghBedehKar = c.d.Debit,
                   MablaghBestanKar = c.d.Credit,
               }).ToList();
        }
    }
}
