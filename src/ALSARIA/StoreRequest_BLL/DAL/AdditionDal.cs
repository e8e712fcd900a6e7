/*
 * Lists the Bargeh rows of type 791 and state 100 whose Tarikh lies in a date range, projected
 * into StoreAdditionView objects through a context the caller supplies.
 */
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.StoreRequest_BLL.Models;

namespace ALSARIA.StoreRequest_BLL.DAL
{
    public class AdditionDal : ALSARIA.Trade.Base_BLL.Dal.BargehDal
    {
        #region Constructor
        public AdditionDal(CurrentUserView currentUser)
            : base(currentUser)
        {
        }
        #endregion

        /// <summary>The addition documents (Bargeh 791) of the given fiscal years (all years when the list is empty) in a date range, bounds inclusive.</summary>
        public List<StoreAdditionView> GetAllView(List<int> lstFc_IDs, int sDate, int eDate, HesabdariDBDataContext db)
        {
            var fcs = lstFc_IDs ?? new List<int>();
            return db.Bargehs.Where(b => b.Dom_ID_Noe == 791 && b.Tarikh >= sDate && b.Tarikh <= eDate && (fcs.Count == 0 || fcs.Contains(b.FC_ID)))
                .Select(b => new StoreAdditionView
                {
                    ID = b.ID, Code = b.Code, CodeKarbar = b.Kar_ID, Taf_ID = b.Taf_ID_Moshtari ?? 0, Taf_Name = string.Empty,
                    SaatSabt = b.SaatSabt ?? 0, Sharh = b.Sharh, Tarikh = b.Tarikh, TarikhSabt = b.TarikhSabt ?? 0,
                }).ToList();
        }

        public List<StoreAdditionView> GetAllViewAkhzSanad(int sDate , int eDate,HesabdariDBDataContext db)
        {

            // Both date bounds are inclusive; null Taf_ID_Moshtari, SaatSabt and TarikhSabt become
            // 0, and Taf_Name is always left empty.
            var query = db.Bargehs.Where(basket => basket.Dom_ID_Noe == 791 && 
            (basket.Tarikh >= sDate && basket.Tarikh <= eDate) && basket.Dom_ID_Vaziat == 100).Select(addition => new StoreAdditionView
            {
                ID = addition.ID,
                Code = addition.Code,
                CodeKarbar = addition.Kar_ID,
                Taf_ID = addition.Taf_ID_Moshtari ?? 0,
                Taf_Name = string.Empty,
                SaatSabt = addition.SaatSabt ?? 0,
                Sharh = addition.Sharh,
                Tarikh = addition.Tarikh,
                TarikhSabt = addition.TarikhSabt ?? 0,
            });


            // ToList runs the query, so db must still be open; no matching rows gives an empty
            // list.
            return query.ToList();
        }
    }
}
