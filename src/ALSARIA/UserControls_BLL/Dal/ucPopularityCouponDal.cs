// Written for ALSARIA from its callers (ucPopularityCouponBll, ucPopularityCouponProperty): coupons of a
// row type, for one detail account and a date range.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.UserControls_BLL.Dal
{
    public class ucPopularityCouponDal
    {
        public PopularityCoupon GetByID(int id, HesabdariDBDataContext db)
        {
            return db.PopularityCoupons.FirstOrDefault(x => x.ID == id);
        }

        public PopularityCoupon GetByCode(string code, PopularityCouponRowType type, HesabdariDBDataContext db)
        {
            return db.PopularityCoupons.FirstOrDefault(x => x.Code == code && x.Dom_ID_RowType == (int)type);
        }

        /// <summary>
        /// The coupons of the type given to tafId (or to nobody) whose period meets frmdate..toDate; a date of 0
        /// sets no bound.
        /// </summary>
        public List<ucPopularityCouponView> GetListView(PopularityCouponRowType type, long tafId, int frmdate, int toDate, HesabdariDBDataContext db)
        {
            var q = db.PopularityCoupons.Where(x => x.Dom_ID_RowType == (int)type && (x.Taf_ID == null || x.Taf_ID == tafId));
            if (frmdate > 0)
                q = q.Where(x => x.ToDate >= frmdate);
            if (toDate > 0)
                q = q.Where(x => x.FromDate <= toDate);
            return q.OrderBy(x => x.ID)
                .Select(x => new ucPopularityCouponView { ID = x.ID, Code = x.Code, Title = x.Description, FromDate = x.FromDate, ToDate = x.ToDate, Price = x.Value }).ToList();
        }
    }
}
