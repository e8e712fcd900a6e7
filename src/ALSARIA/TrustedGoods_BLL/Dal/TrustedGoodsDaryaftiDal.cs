/*
 * Lists received trusted-goods vouchers as view rows, using a data context the caller supplies.
 * GetAllView starts from vouchers of that one type and adds each optional filter only when it is
 * given. It then left-joins the customer detail account to get its title and totals each voucher's
 * detail amounts. The query runs once, at ToList.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Utility;
using ALSARIA.TrustedGoods_BLL.Models;
using ALSARIA.Trade.Base_BLL.Dal;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Common_BLL.Dal;

namespace ALSARIA.TrustedGoods_BLL.Dal
{
    /// <summary>
    /// عملیات دریافتی برای کالای قابل اعتماد
    /// </summary>
    public class TrustedGoodsDaryaftiDal : BargehDal
    {
        /// <summary>
        /// سازنده کلاس عملیات دریافتی برای کالای قابل اعتماد
        /// </summary>
        /// <param name="currentUser">کاربر جاری سامانه</param>
        public TrustedGoodsDaryaftiDal(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>Trusted-goods receipts of the cycles, fiscal units (orgs) and creators given (an empty list: no filter), dated sDate..eDate (0: open).</summary>
        public List<TrustedGoodsDaryaftiView> GetAllView(List<int> lstFc_IDs, List<int> lstOrg_IDs, List<int> lstUser_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            short noe = (short)NoeBargeh.TR_RECEIVED_TRUSTED_GOODS;
            var q = db.Bargehs.Where(c => c.Dom_ID_Noe == noe);
            // A null or empty list adds no condition, so every cycle, unit or user passes.
            if (lstFc_IDs != null && lstFc_IDs.Any()) q = q.Where(c => lstFc_IDs.Contains(c.FC_ID));
            if (lstOrg_IDs != null && lstOrg_IDs.Any()) q = q.Where(c => lstOrg_IDs.Contains(c.Pro_ID_VahedMali));
            if (lstUser_IDs != null && lstUser_IDs.Any()) q = q.Where(c => lstUser_IDs.Contains(c.Kar_ID));
            // Zero or a negative value leaves that end open; both bounds are inclusive, so sDate
            // 100 and eDate 200 keep vouchers dated 100 and 200.
            if (sDate > 0) q = q.Where(c => c.Tarikh >= sDate);
            if (eDate > 0) q = q.Where(c => c.Tarikh <= eDate);
            return (from b in q
                    join t in db.Tafsilis on b.Taf_ID_Moshtari equals t.ID into tt
                    from t in tt.DefaultIfEmpty()
                    orderby b.Tarikh, b.Code
                    select new TrustedGoodsDaryaftiView
                    {
                        // A voucher with no customer still appears, with ID 0 and a null title.
                        // Its amount sum is taken as nullable, so a voucher with no detail rows
                        // gets 0.
                        ID = b.ID, Code = b.Code, Tarikh = b.Tarikh, Taf_ID_Moshtari = b.Taf_ID_Moshtari ?? 0, TafsiliMoshtari = t.Title,
                        Sharh = b.Sharh, Kar_ID = b.Kar_ID, Dom_ID_Vaziat = b.Dom_ID_Vaziat,
                        Mablagh = db.BargehDetails.Where(d => d.Bar_ID == b.ID).Sum(d => (decimal?)d.Mablagh) ?? 0
                    }).ToList();
        }
    }
}
