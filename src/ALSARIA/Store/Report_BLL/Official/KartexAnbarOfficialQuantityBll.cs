/*
 * Turns movement rows and grouped totals from the data-access layer into quantity reports. GetList
 * builds a running balance for each warehouse, restoration and item combination, GetListGroup
 * derives remaining quantity and amount for each grouped row, and GetMojoodiKala passes a stock
 * query straight through.
 */
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Official
{
    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    public class KartexAnbarOfficialQuantityBll : ALSARIA.Entity.BLL
    {
        Dal.Official.KartexAnbarOfficialQuantityDal _dal;
        public KartexAnbarOfficialQuantityBll(ALSARIA.Entity.CurrentUserView currentUser) : base(currentUser)
        {
            _dal = new Dal.Official.KartexAnbarOfficialQuantityDal();
        }
        public List<Models.KartexAnbarQuantity> GetList(Models.Automatic.StoreCardexFilterView filter, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            List<Models.KartexAnbarQuantity> result = _dal.GetKardexAnbar(filter, db);
            // The three distinct key lists are nested so every combination is visited;
            // combinations with no rows just produce an empty list.
            List<int> lstRestoration = result.Select(a => a.Dom_ID_Restoration).Distinct().ToList();
            List<int> lstAnbar = result.Select(a => a.Pro_ID_Anbar).Distinct().ToList();
            List<int> codes = result.Select(a => a.Kal_ID).Distinct().ToList();

            foreach (int anbar in lstAnbar)
            {
                foreach (int restetaion in lstRestoration)
                {
                    foreach (int kal in codes)
                    {
                        // Sorting on !IsEntry puts entries before exits on the same Tarikh,
                        // because false sorts first, so a same-day exit is subtracted after that
                        // day's receipts.
                        List<Models.KartexAnbarQuantity> items = result.Where(a => a.Pro_ID_Anbar == anbar && a.Dom_ID_Restoration == restetaion && a.Kal_ID == kal).OrderBy(a => a.Tarikh).ThenBy(b => !b.IsEntry).ToList();
                        // The balance starts at zero for each group, so rows loaded before the
                        // filter's range add nothing to it.
                        double sum = 0;
                        foreach (Models.KartexAnbarQuantity item in items)
                        {
                            if (item.IsEntry)
                            {
                                sum += item.Meghdar;
                                item.MeghdarVaredeh = item.Meghdar;
                            }
                            else
                            {
                                sum -= item.Meghdar;
                                item.MeghdarSadereh = item.Meghdar;
                            }
                            // For an entry of 10 followed by an exit of 4, MeghdarMandeh becomes
                            // 10 and then 6.
                            item.MeghdarMandeh = sum;
                        }
                    }
                }
            }
            // The balances were written onto the shared row objects, so they survive this re-sort
            // across all groups.
            return result.OrderBy(a => a.Tarikh).ThenBy(b => !b.IsEntry).ToList();
        }

        public List<Models.Automatic.KartexAnbarOfficialQuantitySummery> GetListGroup(Models.Automatic.StoreCardexFilterView filter, Enums.StoreCardexGroupType groupType, bool chekAuthentication,System.Data.SqlClient.SqlConnection cnn)
        {
            List<Models.Automatic.KartexAnbarOfficialQuantitySummery> result = new List<Models.Automatic.KartexAnbarOfficialQuantitySummery>();
            result = _dal.GetListGroup(filter,groupType, cnn);
            foreach (Models.Automatic.KartexAnbarOfficialQuantitySummery item in result)
            {
                // With MeghdarVaredeh 50 and MeghdarSadereh 20, MeghdarMandeh becomes 30.
                item.MeghdarMandeh = item.MeghdarVaredeh - item.MeghdarSadereh;
                item.MablaghMandeh = item.MablaghVaredeh - item.MablaghSadereh;
            }
            return result;
        }

        public double GetMojoodiKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, ALSARIA.Entity.HesabdariDBDataContext db)
        {
            return _dal.GetMojoodiKala(fcId, proIdAnbar, kalId, domIdRestoration, toDate, db);
        }
    }
}
