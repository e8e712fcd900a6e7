/*
 * Passes the current user unchanged to the shared BargehDal base.
 */
using ALSARIA.Entity;

namespace ALSARIA.Trade.Club_BLL.Dal;

public class BargehStationDal : Base_BLL.Dal.BargehDal
{

    public BargehStationDal(CurrentUserView currentUser) : base(currentUser)
    {

    }

}
