// The bill (Bargeh) of a station: the member 017 frmPriceNaghdAdd calls, written from that caller over BargehStationDal.
using ALSARIA.Entity;
using ALSARIA.Trade.Club_BLL.Dal;

namespace ALSARIA.Trade.Club_BLL
{
    public class BargehStationBll : BLL
    {
        public BargehStationBll(CurrentUserView currentUser) : base(currentUser) { }

        public Bargeh GetByID(int id, HesabdariDBDataContext db) => new BargehStationDal(CurrentUser).GetByID(id, db);
    }
}
