/*
 * Reads vouchers for listing and printing. GetAllView filters headers by fiscal year, financial
 * unit and an optional date range, and totals each voucher's lines with correlated subqueries.
 * PreparePrint fetches the lines of a chosen set of vouchers with their general and subsidiary
 * account codes and titles.
 */
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL.Models.Print;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.CorporateAccounting_BLL.Dal
{
    /// <summary>
    /// فهرست اسناد و سطرهای چاپ سند (written from SanadBll, the caller, and the SanadView / SanadDetailPrint models).
    /// </summary>
    public partial class SanadDal
    {
        /// <summary>
        /// اسناد یک سال مالی و واحد مالی بین دو تاریخ (صفر: بی‌حد) با جمع بدهکار و بستانکار.
        /// </summary>
        public List<SanadView> GetAllView(int sDate, int eDate, int Fc_ID, int Pro_ID_VahedMali, HesabdariDBDataContext db)
        {
            // Casting to decimal? makes Sum return null for a voucher with no lines, and ?? 0
            // turns that into a zero total instead of a failed conversion. Sorting happens after
            // projection and uses the header's date and code.
            return db.Sanads
                .Where(s => s.FC_ID == Fc_ID && s.Pro_ID_VahedMali == Pro_ID_VahedMali
                            && (sDate == 0 || s.Tarikh >= sDate) && (eDate == 0 || s.Tarikh <= eDate))
                .Select(s => new SanadView
                {
                    ID = s.ID,
                    Mat_ID = s.Mat_ID,
                    Code = s.Code,
                    FC_ID = s.FC_ID,
                    Pro_ID = s.Pro_ID_VahedMali,
                    Tarikh = s.Tarikh,
                    Saat = s.Saat,
                    Sharh = s.Title,
                    JameBedehkar = db.SanadDetails.Where(d => d.San_ID == s.ID).Sum(d => (decimal?)d.Debit) ?? 0,
                    JameBestankar = db.SanadDetails.Where(d => d.San_ID == s.ID).Sum(d => (decimal?)d.Credit) ?? 0,
                    Dom_ID_Noe = s.Dom_ID_Noe,
                    Dom_ID_Marja = s.Dom_ID_Marja,
                    Dom_ID_Vaziat = s.Dom_ID_Vaziat,
                    CodeKarbar = s.CodeKarbar,
                })
                .OrderBy(s => s.Tarikh).ThenBy(s => s.Code).ToList();
        }

        /// <summary>
        /// سطرهای اسناد داده‌شده برای چاپ، با کد و عنوان حساب کل و معین، به ترتیب ردیف.
        /// </summary>
        public List<SanadDetailPrint> PreparePrint(List<int> lstSan_ID, HesabdariDBDataContext db)
        {
            // Inner joins leave out any line whose general or subsidiary account id has no
            // AccountItem. Output is ordered by voucher id and then line serial, not by the order
            // of lstSan_ID. An empty list yields no rows, and missing detailed accounts come back
            // as 0.
            return db.SanadDetails
                .Where(d => lstSan_ID.Contains(d.San_ID))
                .Join(db.AccountItems, d => d.AI_ID_Kol, k => k.ID, (d, k) => new { d, k })
                .Join(db.AccountItems, c => c.d.AI_ID_Moin, m => m.ID, (c, m) => new { c.d, c.k, m })
                .OrderBy(c => c.d.San_ID).ThenBy(c => c.d.SerialNo)
                .Select(c => new SanadDetailPrint
                {
                    Kol_ID = c.k.ID,
                    Kol_Code = c.k.Code,
                    Kol_Title = c.k.Title,
                    Moin_ID = c.m.ID,
                    Moin_Code = c.m.Code,
                    Moin_Title = c.m.Title,
                    Taf_ID = c.d.Taf_ID ?? 0,
                    Taf_Code = c.d.Taf_ID ?? 0,
                    Taf_ID2 = c.d.Taf2_ID ?? 0,
                    Taf_Code2 = c.d.Taf2_ID ?? 0,
                    Taf_ID3 = c.d.Taf3_ID ?? 0,
                    Taf_Code3 = c.d.Taf3_ID ?? 0,
                    SerialNo = c.d.SerialNo,
                    Title = c.d.Title,
                    BedehKar = c.d.Debit,
                    BestanKar = c.d.Credit,
                }).ToList();
        }
    }
}
