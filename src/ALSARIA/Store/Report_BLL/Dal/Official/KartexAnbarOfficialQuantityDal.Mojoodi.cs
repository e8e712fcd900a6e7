// The stock on hand KartexAnbarOfficialQuantityBll reads from its data layer (no file held it): the entries less
// the issues of the official quantity kardex (GetKardexAnbar) of one goods in one store up to a date.
using ALSARIA.Entity;
using ALSARIA.Store.Report_BLL.Models.Automatic;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Store.Report_BLL.Dal.Official
{
    public partial class KartexAnbarOfficialQuantityDal
    {
        public double GetMojoodiKala(int fcId, int proIdAnbar, int kalId, int domIdRestoration, int toDate, HesabdariDBDataContext db)
        {
            var filter = new StoreCardexFilterView { Fc_ID = fcId, Tarikh_To = toDate, Anb_ID_From = proIdAnbar, Anb_ID_To = proIdAnbar, LstKala = new List<int> { kalId } };
            return GetKardexAnbar(filter, db).Where(a => domIdRestoration <= 0 || a.Dom_ID_Restoration == domIdRestoration)
                .Sum(a => a.IsEntry ? a.Meghdar : -a.Meghdar);
        }
    }
}
