/*
 * Reads Bargeh rows whose Dom_ID_Noe is ErsalKala through a HesabdariDBDataContext that the caller
 * passes in and owns. Approved rows in a date range are projected into TrustedGoodsSaleView. A
 * document's payment amount is read with a raw SQL scalar query. Quantities already recorded
 * against a detail line are summed. None of the methods keep state between calls.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.ViewEntity;
using ALSARIA.Sale_BLL.Models;
using ALSARIA.Trade.Base_BLL.Dal;

namespace ALSARIA.TrustedGoods_BLL.Dal
{
    public class TrustedGoodsPurchaseDal : BargehDal
    {
        public TrustedGoodsPurchaseDal(CurrentUserView currentUser) : base(currentUser)
        {
        }

        /// <summary>
        /// Both date bounds are inclusive. Null customer, time and registration-date values become
        /// 0. Taf_Title_Moshtari is left empty here.
        /// </summary>
        public List<TrustedGoodsSaleView> GetAllViewAkhzSanad(int sDate, int eDate, HesabdariDBDataContext db)
        {
            var q = (from s in db.Bargehs
                     where (int)s.Dom_ID_Noe == (int)NoeBargeh.ErsalKala
                     && s.Tarikh >= sDate && s.Tarikh <= eDate && s.Dom_ID_Vaziat == (short)Vaziat.Tayid
                     select new TrustedGoodsSaleView()
                     {
                         ID = s.ID,
                         Code = s.Code,
                         Kar_ID = s.Kar_ID,
                         Taf_ID_Moshtari = s.Taf_ID_Moshtari ?? 0,
                         Taf_Title_Moshtari = string.Empty,
                         SaatSabt = s.SaatSabt??0,
                         Sharh = s.Sharh,
                         Tarikh = s.Tarikh,
                         TarikhSabt = s.TarikhSabt??0
                     });

            return q.ToList();
        }

        public decimal GetMablaghFactor(int id, NoeBargeh Noe, HesabdariDBDataContext db)
        {
            string sql = "select Mablagh from vwFinDocPayment where Dom_ID_Source = " + id + ((short)Noe) + " and Dom_ID_Status = 101";

            return db.ExecuteScalarDecimal(sql);
        }

        /// <summary>
        /// Sums Tedad over ErsalKala detail lines whose BD_ID points to bdId, in documents not
        /// marked Bargashti. The line whose own ID is bdIdExpect is skipped.
        /// </summary>
        public double GetSumBargashShodeh(int bdId, int bdIdExpect, HesabdariDBDataContext db)
        {
            var q = (from b in db.Bargehs
                     join bd in db.BargehDetails on b.ID equals bd.Bar_ID
                     where b.Dom_ID_Noe == ((int)NoeBargeh.ErsalKala) && b.Dom_ID_Vaziat != ((int)Vaziat.Bargashti) && 
                     bd.BD_ID != null && bd.BD_ID == bdId &&
                     bd.ID !=  bdIdExpect

                     select bd.Tedad);

            // An empty match returns 0 directly, so Sum only runs over a non-empty set.
            if ((!q.Any()))
                return 0;

            return q.Sum();
        }
    }
}
