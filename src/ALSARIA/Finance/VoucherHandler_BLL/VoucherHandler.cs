// Saves a voucher issued from source documents (frmVoucherHandler, 086) and links it to the
// records it came from, by the voucher's source (Marja) and pattern: written from its caller on
// VoucherRefrenceIdBll's AddSanad_* methods.
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using System.Collections.Generic;
using System.Linq;

namespace ALSARIA.Finance.VoucherHandler_BLL
{
    /// <summary>
    /// Decides which AddSanad_* method of VoucherRefrenceIdBll saves the voucher and returns that
    /// method's result; it does no saving of its own.
    /// </summary>
    public class VoucherHandler : BLL
    {
        public VoucherHandler(CurrentUserView currentUser) : base(currentUser) { }

        /// <summary>
        /// Tests run in this order: no source ids, then the pattern type, then Marja, and any
        /// remaining case falls back to the general save.
        /// </summary>
        public bool SaveVoucher(Voucher voucher, VocuherSettingParams settings, HesabdariDBDataContext db)
        {
            var refBll = new VoucherRefrenceIdBll(CurrentUser);
            // Null settings or a null list give no ids, so the voucher is saved without links to
            // source records. Duplicate ids are passed on as they are.
            List<int> ids = settings?.LstVocuherSettingInfo?.Select(x => x.ID).ToList() ?? new List<int>();
            if (ids.Count == 0)
                return refBll.AddSanad_General(voucher, db);

            // Checked before Marja, so either cheque-circulation pattern always goes to
            // AddSanad_GardesheChek: for example, Marja Cheque with GardeshChekDaryafti never
            // reaches AddSanad_DaryaftPardakht.
            switch (settings.PatternType)
            {
                case SanadPatternType.GardeshChekDaryafti:
                case SanadPatternType.GardeshChekPardakhti:
                    return refBll.AddSanad_GardesheChek(voucher, ids, db);
            }

            // Several sources share one linker: the purchase, sale, return, project and other
            // in/out sources all link through AddSanad_Bargeh.
            switch (settings.Marja)
            {
                case MarjaSanad.Kharid:
                case MarjaSanad.Foroosh:
                case MarjaSanad.BargashtAzKharid:
                case MarjaSanad.BargashtAzForoosh:
                case MarjaSanad.AdditionProject:
                case MarjaSanad.DeductionProject:
                case MarjaSanad.CostProject:
                case MarjaSanad.OtherInput:
                case MarjaSanad.OtherOutput:
                case MarjaSanad.WasteAnbardari:
                    return refBll.AddSanad_Bargeh(voucher, ids, db);
                case MarjaSanad.KhazaneDari:
                case MarjaSanad.Cheque:
                    return refBll.AddSanad_DaryaftPardakht(voucher, ids, db);
                case MarjaSanad.EftetehiehTafsili:
                    return refBll.AddSanad_TafsiliRemind(voucher, ids, db);
                case MarjaSanad.Billing:
                case MarjaSanad.BillCost:
                case MarjaSanad.CostBill:
                case MarjaSanad.DeductionContract:
                    return refBll.AddSanad_Billing(voucher, ids, db);
                case MarjaSanad.Guarantee:
                    return refBll.AddSanad_Guarantee(voucher, ids, db);
                case MarjaSanad.Product:
                    return refBll.AddSanad_TolidDetail(voucher, ids, db);
                case MarjaSanad.ConvertGoods:
                case MarjaSanad.ConvertBan:
                    return refBll.AddSanad_ConvertGoods(voucher, ids, db);
                case MarjaSanad.OfficialStore:
                case MarjaSanad.ReferentialStore:
                case MarjaSanad.Store:
                    return refBll.AddSanad_StoreAccount(voucher, ids, db);
                case MarjaSanad.Salary:
                case MarjaSanad.SalaryPardakhty:
                    return refBll.AddSanad_SalaryReceipt(voucher, ids, db);
                // Any other source is saved as if there were no ids, and the chosen ids are not
                // linked.
                default:
                    return refBll.AddSanad_General(voucher, db);
            }
        }
    }
}
