// The queries of the treasury documents that no voucher names yet (written from the 163 screens' BLLs,
// on the pattern of 035's no-voucher DALs): treasury slip rows (DaryaftPardakht) of a kind, cheque
// movements (GardesheChek) and detail-account opening balances (TafsiliRemind), of the fiscal year and,
// when given, the dates; a voucher names them in VoucherRefrenceID (accounting) or, when isCorporate,
// in SanadRefrenceID (corporate accounting, every organisation).
using System.Linq;
using ALSARIA.Entity;

namespace ALSARIA.Finance.TreasuryVoucher_BLL.Dal
{
    internal class TreasuryNoVoucherDal
    {
        /// <summary>Slip rows of the master kind (and detail kind, when given) without a voucher.</summary>
        public IQueryable<DaryaftPardakht> Slips(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, short noeMaster, short? noeDetail, HesabdariDBDataContext db)
        {
            return from d in db.DaryaftPardakhts
                   where d.Dom_ID_NoeMaster == noeMaster && (noeDetail == null || d.Dom_ID_NoeDetail == noeDetail)
                         && d.FC_ID == fcId && (isCorporate || d.Pro_ID_VahedMali == orgId)
                         && (fromDate <= 0 || d.Tarikh >= fromDate) && (toDate <= 0 || d.Tarikh <= toDate)
                         && (isCorporate ? !db.SanadRefrenceIDs.Any(r => r.DaryaftPardakht_ID == d.ID) : !db.VoucherRefrenceIDs.Any(r => r.DaryaftPardakht_ID == d.ID))
                   orderby d.Tarikh, d.Code
                   select d;
        }

        /// <summary>Movements of the cheques of received (or paid) slips without a voucher.</summary>
        public IQueryable<GardesheChek> ChequeMovements(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, short noeMaster, HesabdariDBDataContext db)
        {
            return from g in db.GardesheCheks
                   join d in db.DaryaftPardakhts on g.DaryaftPardakht_ID equals d.ID
                   where d.Dom_ID_NoeMaster == noeMaster && g.FC_ID == fcId && (isCorporate || g.Pro_ID_VahedMali == orgId)
                         && (fromDate <= 0 || g.Tarikh >= fromDate) && (toDate <= 0 || g.Tarikh <= toDate)
                         && (isCorporate ? !db.SanadRefrenceIDs.Any(r => r.GardesheChek_ID == g.ID) : !db.VoucherRefrenceIDs.Any(r => r.GardesheChek_ID == g.ID))
                   orderby g.Tarikh, g.ID
                   select g;
        }

        /// <summary>Opening balances of detail accounts without a voucher.</summary>
        public IQueryable<TafsiliRemind> Reminds(bool isCorporate, int fcId, int orgId, int fromDate, int toDate, HesabdariDBDataContext db)
        {
            return from r in db.TafsiliReminds
                   where r.FC_ID == fcId && (isCorporate || r.Pro_ID_VahedMali == orgId)
                         && (fromDate <= 0 || r.Tarikh >= fromDate) && (toDate <= 0 || r.Tarikh <= toDate)
                         && (isCorporate ? !db.SanadRefrenceIDs.Any(s => s.TafsiliRemind_ID == r.ID) : !db.VoucherRefrenceIDs.Any(s => s.TafsiliRemind_ID == r.ID))
                   orderby r.Tarikh, r.ID
                   select r;
        }
    }
}
