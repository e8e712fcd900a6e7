/*
 * Turns stock movement rows from KartexAnbarOfficialRialyDal into report rows. GetList fetches
 * movement rows and, for each combination of Pro_ID_Anbar, Dom_ID_Restoration and Kal_ID, walks
 * them in date order to write cumulative quantity and amount totals onto each row. GetListGroup
 * fetches pre-grouped rows and derives remaining values as entries minus exits. The other methods
 * pass their arguments straight to the DAL. The data context is supplied on each call and is not
 * stored.
 */
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Store.Report_BLL.Dal.Official;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Official
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public class KartexAnbarOfficialRialyBll : BLL
    {
        /// <summary>
        /// Created once in the constructor and reused by every method on this instance.
        /// </summary>
        KartexAnbarOfficialRialyDal _Dal;
        public KartexAnbarOfficialRialyBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            _Dal = new KartexAnbarOfficialRialyDal();
        }


        public List<KartexAnbar> GetList(StoreCardexFilterView filter,
            HesabdariDBDataContext db)
        {
            var lstmodel = _Dal.GetKardexAnbar(filter, db);

            // The loops below visit every combination of these distinct keys, including
            // combinations that have no rows; those simply give an empty list.
            List<int> proids = lstmodel.Select(a => a.Pro_ID_Anbar).Distinct().ToList();
            List<int> domids = lstmodel.Select(a => a.Dom_ID_Restoration).Distinct().ToList();
            List<int> Kalids = lstmodel.Select(a => a.Kal_ID).Distinct().ToList();

            foreach (var domid in domids)
            {

                foreach (var proid in proids)
                {

                    foreach (var Kalid in Kalids)
                    {


                        // ThenBy(!IsEntry) puts entries before exits on the same ToDate, because
                        // false sorts first. A same-day exit is therefore subtracted after that
                        // day's stock was added.
                        var lstDate = lstmodel
                            .Where(a => a.Pro_ID_Anbar == proid && a.Dom_ID_Restoration == domid && a.Kal_ID == Kalid)
                           .OrderBy(a => a.ToDate).ThenBy(b => !b.IsEntry).ToList();
                        // The totals restart for each key combination, so cumulative values never
                        // mix different stores or goods.
                        double sumMojodi = 0;
                        decimal sumMablaghMojodi = 0;
                        foreach (var item in lstDate)
                        {
                            if (item.IsEntry)
                            {
                                sumMojodi += item.Meghdar;
                                item.MeghdarVaredeh = item.Meghdar;
                                // Example: an entry of 10 at Mablagh 5 gives MablaghJam 50, and
                                // after it MeghdarMandeh is 10 and MablaghMandeh is 50.
                                item.MablaghJam = item.MablaghJamVaredeh = item.Mablagh * ((decimal)item.Meghdar);
                                item.MablaghVaredeh = item.Mablagh;
                                sumMablaghMojodi += item.MablaghJamVaredeh;
                            }
                            else
                            {
                                sumMojodi -= item.Meghdar;
                                item.MeghdarSadereh = item.Meghdar;
                                // Exits are valued at the row's own Mablagh. Continuing the
                                // example, an exit of 4 at 6 gives MablaghJam 24, so MeghdarMandeh
                                // becomes 6 and MablaghMandeh becomes 26.
                                item.MablaghJam = item.MablaghJamSadereh = item.Mablagh * ((decimal)item.Meghdar);
                                item.MablaghSadereh = item.Mablagh;
                                sumMablaghMojodi -= item.MablaghJamSadereh;
                            }
                            item.MeghdarMandeh = sumMojodi;
                            item.MablaghMandeh = sumMablaghMojodi;

                        }
                    }

                }
            }

            // Rows from all groups are merged again by date, so neighbouring rows can carry the
            // totals of different groups.
            var lst = lstmodel.OrderBy(a => a.ToDate).ThenBy(b => !b.IsEntry).ToList();
            return lst;
        }


        public List<KartexAnbarKholaseMeghdari_Rialy> GetListGroup(StoreCardexFilterView filter, StoreCardexGroupType groupType, bool chekAuthentication, HesabdariDBDataContext db)
        {
            // Any groupType other than the three handled below returns this empty list.
            List<KartexAnbarKholaseMeghdari_Rialy> lstmodel = new List<KartexAnbarKholaseMeghdari_Rialy>();
            if (groupType == StoreCardexGroupType.ByStore)
            {
                lstmodel = _Dal.GetListGroupStore(filter, db);
            }
            else if (groupType == StoreCardexGroupType.ByGoodGroup)
            {
                lstmodel = _Dal.GetListGroupGroupGoods(filter, db);
            }
            else if (groupType == StoreCardexGroupType.ByGood)
            {
                lstmodel = _Dal.GetListGroupGoods(filter, db);
            }


            foreach (var item in lstmodel)
            {
                // Remaining quantity and amount are computed per grouped row from its entered and
                // issued totals, not accumulated across rows.
                item.MeghdarMandeh = item.MeghdarVaredeh - item.MeghdarSadereh;

                item.MablaghMandeh = item.MablaghVaredeh - item.MablaghSadereh;
            }

            return lstmodel;
        }

        #region GetMablaghMianginKala

        /// <summary>
        /// Thin pass-through to the DAL with the same arguments, as are GetMojoodiKala and
        /// GetRemindKala.
        /// </summary>
        public decimal GetMablaghMianginKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            var res = _Dal.GetMablaghMianginKala(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db);
            return res;
        }

        #endregion

        #region GetMojoodiKala

        public double GetMojoodiKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            var res = _Dal.GetMojoodiKala(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db);
            return res;
        }

        #endregion

        #region GetRemindKala

        public decimal GetRemindKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            var res = _Dal.GetRemindKala(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db);
            return res;
        }

        #endregion
    }
}
