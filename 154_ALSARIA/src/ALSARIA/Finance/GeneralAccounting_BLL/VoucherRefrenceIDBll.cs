// Links between accounting vouchers and their source documents (VoucherRefrenceID rows): the lookups
// its callers (sale/purchase returns, treasury slips, guarantees, tafsili reminders) make before an edit.
using ALSARIA.Entity;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.GeneralAccounting_BLL
{
    public class VoucherRefrenceIDBll : BLL
    {
        public VoucherRefrenceIDBll(CurrentUserView currentUser)
            : base(currentUser)
        {
        }

        public VoucherRefrenceID GetByCodeBargeh(int barId, HesabdariDBDataContext db)
        {
            return db.VoucherRefrenceIDs.FirstOrDefault(r => r.Bar_ID == barId);
        }

        public List<VoucherRefrenceID> GetByCodeDaryaftPardakhtAll(int daryaftPardakhtId, HesabdariDBDataContext db)
        {
            return db.VoucherRefrenceIDs.Where(r => r.DaryaftPardakht_ID == daryaftPardakhtId).ToList();
        }

        public VoucherRefrenceID GetByCodeGuarantee(int guaId, HesabdariDBDataContext db)
        {
            return db.VoucherRefrenceIDs.FirstOrDefault(r => r.Gua_ID == guaId);
        }

        public VoucherRefrenceID GetByTafsiliRemind_ID(int tafsiliRemindId, HesabdariDBDataContext db)
        {
            return db.VoucherRefrenceIDs.FirstOrDefault(r => r.TafsiliRemind_ID == tafsiliRemindId);
        }
    }
}
