/*
 * Builds the combined accounts report: after a permission check it gets the rows filtered by the
 * given lists and by document code and date ranges, then walks them in the returned order. For
 * each row it joins the account codes with hyphens and carries a running balance forward, writing
 * that balance to the creditor or the debtor column. If the permission check fails, it sets the
 * Farsi message and returns null.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.CorporateAccounting_BLL.Dal;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Utility;
using System.Collections.Generic;

namespace ALSARIA.Finance.CorporateAccounting_BLL
{
    /// <summary>
    /// کلاس کسب و کارهای گزارش تلیفیقی
    /// </summary>
    public class GozareshTarkibiHesabhaBll : BLL
    {
        GozareshTarkibiHesabhaDal GozareshTarkibiHesabhaDal;

        /// <summary>
        /// سازنده کلاس کسب و کارهای گزارش تلیفیقی
        /// </summary>
        /// <param name="currentUser">کاربر جاری</param>
        public GozareshTarkibiHesabhaBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            CheckHasPersianYear();
            GozareshTarkibiHesabhaDal = new GozareshTarkibiHesabhaDal();
        }
        public List<GozareshHesabhayeTarkibiView> GetList(List<int> lstvaziatSanad, List<int> lstNoeSanad, List<int> lstMarjaSanad, List<int> lstSaalMali, List<int> lstVahedMali, List<long> lstKol, List<long> lstMoin, List<long> lstTaf1, List<long> lstTaf2, int CodeSanadAz, int CodeSanadEla, int TarikhAz, int TarikhEla, int CodeKarbar, HesabdariDBDataContext db)
        {
            AuthenticationBll AuthenticationBll = new AuthenticationBll(CurrentUser);
            if (!AuthenticationBll.UserAllowed(REP_.GozareshTarkibiHesabha, db))
            {
                res.FarsiMessage = FarsiMessages.UserCannotView;
                return null;
            }

            // The order of these rows decides every running balance written below.
            List<GozareshHesabhayeTarkibiView> lst = GozareshTarkibiHesabhaDal.GetList(lstvaziatSanad, lstNoeSanad, lstMarjaSanad, lstSaalMali, lstVahedMali, lstKol, lstMoin, lstTaf1, lstTaf2, CodeSanadAz, CodeSanadEla, TarikhAz, TarikhEla, CodeKarbar, db);

            // Declared outside the loop so the balance builds up across all rows and is never
            // reset per row.
            decimal Mandeh = 0;
            string Takfili = string.Empty;
            string Mandeh1 = string.Empty;
            foreach (var item in lst)
            {
                Takfili = string.Empty;
                Mandeh1 = string.Empty;

                // Text codes are added when non-empty and numeric tafsili codes only when above
                // zero, so Kol "1", Moin "02", Taf 0 gives "1-02".
                if (!string.IsNullOrEmpty(item.Kol_Code))
                {
                    Takfili += item.Kol_Code;
                }
                if (!string.IsNullOrEmpty(item.Moin_Code))
                {
                    Takfili += "-" + item.Moin_Code;
                }
                if (item.Taf_Code > 0)
                {
                    Takfili += "-" + item.Taf_Code;
                }
                if (item.Taf2_Code > 0)
                {
                    Takfili += "-" + item.Taf2_Code;
                }

                // With creditor 100 on the first row the balance is 100, so MandehBestanKar is
                // 100; with debtor 250 on the next row it becomes -150, so MandehBedehKar is 150.
                // A balance of exactly zero goes to the creditor side.
                Mandeh += (item.MablaghBestanKar - item.MablaghBedehKar);

                if (Mandeh >= 0)
                {
                    item.MandehBestanKar = Mandeh;
                }
                else
                {
                    item.MandehBedehKar = (System.Math.Abs(Mandeh));
                }



            }
            return lst;
        }
    }
}
