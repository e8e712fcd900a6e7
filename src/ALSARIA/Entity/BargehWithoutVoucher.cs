// The slips of one kind, fiscal year, organisation and dates that no voucher names yet: the filter the
// "no voucher" lists of the subsystem vouchers (016, 021, 035, 165) start from.
using System.Linq;

namespace ALSARIA.Entity
{
    public static class BargehWithoutVoucher
    {
        /// <summary>
        /// Bargehs of the kind with no VoucherRefrenceID (or, when isCorporate, no SanadRefrenceID; all organisations);
        /// zero dates mean no date limit.
        /// </summary>
        public static IQueryable<Bargeh> BargehsWithoutVoucher(this HesabdariDBDataContext db, short noe, bool isCorporate, int fcId, int orgId, int fromDate, int toDate)
        {
            return db.Bargehs.Where(b => b.Dom_ID_Noe == noe && b.FC_ID == fcId && (isCorporate || b.Pro_ID_VahedMali == orgId)
                && (fromDate <= 0 || b.Tarikh >= fromDate) && (toDate <= 0 || b.Tarikh <= toDate)
                && (isCorporate ? !db.SanadRefrenceIDs.Any(r => r.Bar_ID == b.ID) : !db.VoucherRefrenceIDs.Any(r => r.Bar_ID == b.ID)));
        }
    }
}
