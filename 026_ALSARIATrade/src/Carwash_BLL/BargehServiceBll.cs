// Carwash service sheets (برگه سرویس): Bargeh rows of the carwash; written from its callers in 044
// (the receipt printer holds one; the sheet list and management forms call the rest).
using ALSARIA.Entity;

namespace ALSARIA.Trade.Carwash_BLL
{
    public partial class BargehServiceBll : BLL
    {
        public BargehServiceBll(CurrentUserView currentUser) : base(currentUser)
        {
        }
    }
}
