/*
 * Forwards coupon lookups to ucPopularityCouponDal with a caller-supplied HesabdariDBDataContext;
 * each lookup except GetByID also takes a PopularityCouponRowType.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls_BLL.Dal;
using ALSARIA.UserControls_BLL.Models;
using System.Collections.Generic;
using System.Web;

namespace ALSARIA.UserControls_BLL
{
    public class ucPopularityCouponBll : BLL
    {
        ucPopularityCouponDal Dal;

        public ucPopularityCouponBll(CurrentUserView currentUser) : base(currentUser)
        {
            Dal = new ucPopularityCouponDal();
        }
        public PopularityCoupon GetByID(int id, HesabdariDBDataContext db)
        {
            return Dal.GetByID(id, db);
        }
        public PopularityCoupon GetByCode(string code, PopularityCouponRowType type, HesabdariDBDataContext db)
        {
            return Dal.GetByCode(code, type, db);
        }

        /// <summary>
        /// tafId and both dates pass straight through. Unlike ucTafsiliBll.GetMandeHesab, a zero or
        /// negative toDate is not replaced here.
        /// </summary>
        public List<ucPopularityCouponView> GetListView(PopularityCouponRowType type, long tafId, int frmdate, int toDate, HesabdariDBDataContext db)
        {
            return Dal.GetListView(type, tafId, frmdate, toDate, db);
        }

    }
}
