/*
 * Reads and deletes voucher data through a HesabdariDBDataContext passed in by the caller, so the
 * caller owns the context's lifetime. The listing query runs on the database server, and the
 * delete saves at once.
 */
using ALSARIA.Trade.Base_BLL.Dal;
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using ALSARIA.Common_BLL.DAL;
using ALSARIA.Enums;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Finance.GeneralAccounting_BLL.Dal;
using ALSARIA.StoreRequest_BLL.Models;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.StoreRequest_BLL.DAL
{
    public class DeductionDal : BargehDal
    {
        public DeductionDal(CurrentUserView currentUser) : base(currentUser) { }

        #region StoreDeduction
        /// <summary>
        /// The deduction slips of the given fiscal years (all when the list is empty) dated between the bounds, inclusive.
        /// </summary>
        public List<StoreDeductionView> GetAllView(List<int> lstFc_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            var fcs = lstFc_IDs ?? new List<int>();
            return db.Bargehs.Where(b => b.Dom_ID_Noe == 792 && b.Tarikh >= sDate && b.Tarikh <= eDate && (fcs.Count == 0 || fcs.Contains(b.FC_ID)))
                .Select(b => new StoreDeductionView
                {
                    ID = b.ID, Code = b.Code, CodeKarbar = b.Kar_ID, Taf_ID = b.Taf_ID_Moshtari ?? 0, Taf_Name = string.Empty,
                    SaatSabt = b.SaatSabt ?? 0, Sharh = b.Sharh, Tarikh = b.Tarikh, TarikhSabt = b.TarikhSabt ?? 0,
                }).ToList();
        }

        /// <summary>
        /// Both date bounds are inclusive. Taf_Name is always empty. Null customer, time and
        /// registration-date values become 0. The Any check gives vouchers with no lines a total of
        /// 0 instead of a null sum.
        /// </summary>
        public List<StoreDeductionView> GetAllViewAkhzSanad(int sDate, int eDate,HesabdariDBDataContext db)
        {
            return db.Bargehs
                .Where(p => p.Dom_ID_Noe == 792 && p.Tarikh >= sDate && p.Tarikh <= eDate && p.Dom_ID_Vaziat == (short)100)
                .Select(p => new StoreDeductionView
                {
                    ID = p.ID,
                    Code = p.Code,
                    CodeKarbar = p.Kar_ID,
                    Taf_ID = p.Taf_ID_Moshtari ?? 0,
                    Taf_Name = string.Empty,
                    SaatSabt = p.SaatSabt ?? 0,
                    Sharh = p.Sharh,
                    Tarikh = p.Tarikh,
                    JamKala = (db.BargehDetails.Any(p2 => p2.Bar_ID == p.ID)) ? db.BargehDetails.Where(p2 => p2.Bar_ID == p.ID).Sum(p2 => (p2.Mablagh * ((decimal)p2.Meghdar1) * ((decimal)p2.Meghdar2) * ((decimal)p2.Tedad))) : 0,
                    TarikhSabt = p.TarikhSabt ?? 0,

                }).ToList();
        }

        public bool DeleteDetailProperties(int BD_ID,HesabdariDBDataContext db)
        {
            db.BargehDetailProperties.RemoveRange(db.BargehDetailProperties.Where(p => p.BD_ID == BD_ID));
            // SaveChanges also commits any other pending changes on the shared context. The method
            // returns true whenever this call does not throw, even when no rows matched.
            db.SaveChanges();
            return true;
        }

        #endregion
    }
}
