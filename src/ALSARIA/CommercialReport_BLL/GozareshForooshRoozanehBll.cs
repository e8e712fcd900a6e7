// Daily sales report (FrmGozareshForooshRoozaneh): the sale invoices of one date, written from the form's call.
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using ALSARIA.Enums;

namespace ALSARIA.CommercialReport_BLL
{
    public class GozareshForooshRoozanehBll : BLL
    {
        public GozareshForooshRoozanehBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        /// <summary>
        /// IDs of the sale invoices dated tarikh, in ID order; the form reads each one by BargehBll.GetByID.
        /// </summary>
        public List<int> GetListBargeh(int tarikh, HesabdariDBDataContext db)
        {
            return db.Bargehs.Where(c => c.Dom_ID_Noe == (short)NoeBargeh.FactorForoosh && c.Tarikh == tarikh)
                .OrderBy(c => c.ID).Select(c => c.ID).ToList();
        }
    }
}
