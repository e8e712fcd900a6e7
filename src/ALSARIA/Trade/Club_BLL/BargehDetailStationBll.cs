// Lines and cash/discount amounts of a station bill (club): the members 017 frmKalaList, frmKalaAdd and frmPriceNaghdAdd call, written from those callers over BargehDetailStationDal.
using System.Collections.Generic;
using ALSARIA.Entity;
using ALSARIA.Trade.Club_BLL.Dal;
using ALSARIA.Trade.Club_BLL.Models;

namespace ALSARIA.Trade.Club_BLL
{
    /// <summary>
    /// Each member passes the caller's context straight to one BargehDetailStationDal. Only the
    /// goods-line writes and Delete add logic of their own, and no member opens or disposes the
    /// context.
    /// </summary>
    public class BargehDetailStationBll : BLL
    {
        /// <summary>
        /// One Dal is created with the Bll instance and reused for every call.
        /// </summary>
        private readonly BargehDetailStationDal _dal = new BargehDetailStationDal();

        public BargehDetailStationBll(CurrentUserView currentUser) : base(currentUser) { }

        public List<StationInfoView> GetStations(HesabdariDBDataContext db) => _dal.GetStations(db);

        public List<KalaView> GetKalaList(int barId, HesabdariDBDataContext db) => _dal.GetKalaList(barId, db);

        public BargehDetail GetByID(int id, HesabdariDBDataContext db) => _dal.GetByID(id, db);

        /// <summary>A goods line (Dom_ID_Noe 666) on the bill.</summary>
        public bool AddKala(BargehDetail entity, HesabdariDBDataContext db)
        {
            // Whatever kind the caller set is overwritten, so a line added here is always stored
            // as kind 666.
            entity.Dom_ID_Noe = 666;
            return _dal.Add(entity, db);
        }

        public bool UpdateKala(BargehDetail entity, HesabdariDBDataContext db)
        {
            // The kind is set again on update, so editing a line cannot turn it into another kind.
            entity.Dom_ID_Noe = 666;
            return _dal.Update(entity, db);
        }

        public bool Delete(int id, HesabdariDBDataContext db)
        {
            if (_dal.Delete(id, db))
                return true;
            // A false result from the Dal is recorded in res, which is inherited from BLL, so
            // callers can read the failure there. On true, res is left as it was.
            res.IsErrorOccured = true;
            return false;
        }

        public bool UpdateMablaghNaghd(int barId, decimal price, long tafIdSandoogh, HesabdariDBDataContext db)
            => _dal.UpdateMablaghNaghd(barId, price, tafIdSandoogh, db);

        public bool UpdateMablaghTakhfif(int barId, decimal price, long tafIdHazineh, HesabdariDBDataContext db)
            => _dal.UpdateMablaghTakhfif(barId, price, tafIdHazineh, db);

        public Bargeh GetBargehByDb_ID(int bdId, HesabdariDBDataContext db) => _dal.GetBargehByDb_ID(bdId, db);
    }
}
