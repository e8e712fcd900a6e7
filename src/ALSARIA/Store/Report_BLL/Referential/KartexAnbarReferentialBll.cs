/*
 * Builds running quantity and value balances for stock-card rows from the Referential data layer,
 * and passes grouped summaries, average cost and stock on hand straight through from that layer.
 * GetList reads all matching rows once. For every warehouse, storage class and item combination it
 * walks that group's rows in date order and writes the running balances into the rows themselves,
 * then returns the whole set sorted by date. Grouped rows get their balance as entries minus
 * issues. The data layer object is created once per instance and shared by every method.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Store.Base_BLL;
using ALSARIA.Store.Base_BLL.Models;
using ALSARIA.Store.Report_BLL.Dal.Referential;
using ALSARIA.Store.Report_BLL.Models;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Referential
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Browsable(false)]
    public class KartexAnbarReferentialBll : BLL
    {
        private KartexAnbarReferentialDal dal;

        public KartexAnbarReferentialBll(CurrentUserView currentUser)
            : base(currentUser)
        {
            dal = new KartexAnbarReferentialDal();
        }

        public List<KartexAnbar> GetList(StoreCardexFilterView filter, HesabdariDBDataContext db)
        {

            List<KartexAnbar> list = dal.GetKardexAnbar(filter, db);
            if (filter.LstType != null && filter.LstType.Any())
            {
        
            }
            // The distinct keys are collected separately, so the loops below visit every
            // combination of them. A combination with no rows simply yields an empty group.
            List<int> distZist = list.Select(a => a.Dom_ID_Restoration).Distinct().ToList();
            List<int> distAnbar = list.Select(a => a.Pro_ID_Anbar).Distinct().ToList();
            List<int> distKala = list.Select(a => a.Kal_ID).Distinct().ToList();


            foreach (var proIdAnbar in distAnbar)
            {

                foreach (var domIdRestoration in distZist)
                {

                    foreach (var kalId in distKala)
                    {

                        // Within a group, rows are ordered by date and, on the same date, entries
                        // come before issues because false sorts before true. Rows equal on both
                        // keys keep the data layer's order, since OrderBy is stable.
                        var lstSorted = list.Where(a => a.Pro_ID_Anbar == proIdAnbar && a.Dom_ID_Restoration == domIdRestoration && a.Kal_ID == kalId)
                             .OrderBy(a => a.ToDate).ThenBy(b => !b.IsEntry).ToList();

                        // Mablagh is treated as a unit price. For example, an entry of 10 at 5
                        // gives MablaghVaredeh 50 and a balance of 10/50, then an issue of 4 at 5
                        // gives MablaghSadereh 20 and a balance of 6/30.
                        double meghdarMandeh = 0;
                        decimal mablaghMandeh=0;
                        foreach (var item in lstSorted)
                        {
                            if (item.IsEntry)
                            {
                                meghdarMandeh += item.Meghdar;
                                item.MeghdarVaredeh = item.Meghdar;
                                item.MablaghVaredeh = item.Mablagh * Convert.ToDecimal(item.Meghdar);
                                mablaghMandeh += item.MablaghVaredeh;
                            }
                            else
                            {
                                meghdarMandeh -= item.Meghdar;
                                item.MeghdarSadereh = item.Meghdar;
                                item.MablaghSadereh = item.Mablagh * Convert.ToDecimal(item.Meghdar);
                                mablaghMandeh -= item.MablaghSadereh;
                            }

                            // Each row stores the balance after itself. The rows are the same
                            // objects held in list, so these writes appear in the returned result.
                            item.MeghdarMandeh = meghdarMandeh; item.MablaghMandeh = mablaghMandeh;
                        }
                    }
                }
            }

            // The final sort mixes the groups again, so a row's balances belong to its own
            // warehouse, class and item, not to the rows next to it.
            return list.OrderBy(a => a.ToDate).ThenBy(b => !b.IsEntry).ToList();
        }

        /// <summary>
        /// A groupType other than Anbar, GroupKala or Kala returns an empty list.
        /// </summary>
        public List<KartexAnbarKholaseMeghdari_Rialy> GetListGroup(StoreCardexFilterView filter, StoreCardexGroupType groupType, bool chekAuthentication, HesabdariDBDataContext db)
        {
            List<KartexAnbarKholaseMeghdari_Rialy> list = new List<KartexAnbarKholaseMeghdari_Rialy>();

            if (groupType == StoreCardexGroupType.Anbar)
            {
                list = dal.GetListGroupStore(filter, db);
            }
            else if (groupType == StoreCardexGroupType.GroupKala)
            {
                list = dal.GetListGroupGroupGoods(filter, db);
            }
            else if (groupType == StoreCardexGroupType.Kala)
            {
                list = dal.GetListGroupGoods(filter, db);
            }

            foreach (var item in list)
            {
                // Balances are filled in here from the totals the data layer returns; for example,
                // 100 in and 30 out gives 70.
                item.MeghdarMandeh = item.MeghdarVaredeh - item.MeghdarSadereh;
                item.MablaghMandeh = item.MablaghVaredeh - item.MablaghSadereh;
            }

            return list;
        }

        public decimal GetMablaghMianginKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            decimal mablagh = dal.GetMablaghMianginKala(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db);
            return mablagh;
        }

        public double GetMojoodiKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            return dal.GetMojoodiKala(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db);
        }

    }
}
