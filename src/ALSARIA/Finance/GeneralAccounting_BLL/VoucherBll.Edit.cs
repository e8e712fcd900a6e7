// Editing a stored voucher (سند): its header and lines from the voucher screen (123 frmVoucherAdd), its
// description and subject from the voucher list (frmChangeDescription, frmChangeSubject); written from
// those callers on VoucherService.
using ALSARIA.Entity;
using System.Linq;

namespace ALSARIA.Finance.GeneralAccounting_BLL
{
    public partial class VoucherBll
    {
        /// <summary>
        /// Saves the header and lines of a stored voucher (its lines are stored anew); a finalised one (163) is
        /// refused.
        /// </summary>
        public bool Update(Voucher model, HesabdariDBDataContext db)
        {
            if (!Dal.VoucherExists(model.ID, db))
                return false;
            if (Dal.GetVoucherStatus(model.ID, db) == 163)
                return false;
            Dal.DeleteVoucherItems(model.ID, db);
            foreach (var item in model.VoucherItems ?? new System.Collections.Generic.List<VoucherItem>())
            {
                item.ID = 0;
                item.Vou_ID = model.ID;
            }
            return Dal.UpdateVoucher(model, db);
        }

        public bool UpdateDescription(int id, string description, HesabdariDBDataContext db)
        {
            var voucher = db.Vouchers.FirstOrDefault(v => v.ID == id);
            if (voucher == null) return false;
            voucher.Description = description;
            db.SaveChanges();
            return true;
        }

        public bool UpdateSubject(int id, int subjectId, HesabdariDBDataContext db)
        {
            var voucher = db.Vouchers.FirstOrDefault(v => v.ID == id);
            if (voucher == null) return false;
            voucher.Pro_ID_Subject = subjectId;
            db.SaveChanges();
            return true;
        }
    }
}
