// GeneralMeyhod.VoucherIssue for treasury slip rows: the treasury forms (frmVajheNaghdDaryaftAdd,
// frmVajheNaghdPardakhtAdd, frmHavaleAdd) pass a NoeBargehDaryaftPardakht, which GeneralMeyhod's own
// VoucherIssue (slips of goods, NoeBargeh) does not take. Written from those callers on the pattern
// of GeneralMeyhod.VoucherIssue: the row must stand and carry no voucher; the voucher view opens on
// the row with the treasury source and the pattern of its kind. That view ("hfmVoucherView", loaded by name
// in GeneralMeyhod) is the voucher-settings dialog, 086 frmVocuherSettings (it alone takes VocuherSettingParams).
using System;
using System.Collections.Generic;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.VoucherHandler;
using ALSARIA.Finance.VoucherHandler_BLL.Models;
using ALSARIA.Trade.Base;
using ALSARIA.Treasury_BLL;

namespace ALSARIA.Treasury
{
    public static class TreasuryVoucherIssue
    {
        public static bool VoucherIssue(this GeneralMeyhod general, int id, NoeBargehDaryaftPardakht noe)
        {
            try
            {
                using (HesabdariDBDataContext db = Global.GetDB())
                {
                    var bll = new DaryaftPardakhtBll(general.CurrentUser, noe);
                    var row = bll.GetByID(id, db);
                    if (row == null)
                        throw new HiException(new OperationResult { FarsiMessage = FarsiMessages.NoRecordFound });
                    var voucher = bll.GetVoucher(id, db);
                    if (voucher != null)
                        throw new HiException(new OperationResult { FarsiMessage = FarsiMessages.AmaliatSanadDarad });
                    var mdl = new VocuherSettingParams
                    {
                        Marja = noe == NoeBargehDaryaftPardakht.HavalehHesabdari ? MarjaSanad.HavalehHesabdari : MarjaSanad.KhazaneDari,
                        PatternType = PatternOf(noe),
                        VoucherDate = row.Tarikh,
                        VoucherTime = row.Saat.GetValueOrDefault(),
                        OrgId = row.Pro_ID_VahedMali,
                        FcId = row.FC_ID,
                        LstVocuherSettingInfo = new List<VocuherSettingInfo> { new VocuherSettingInfo { ID = id, Tarikh = row.Tarikh } }
                    };
                    using (var form = new frmVocuherSettings(mdl))
                        return form.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                OkErrorMessage.ShowMessage(exception);
                return false;
            }
        }

        private static SanadPatternType PatternOf(NoeBargehDaryaftPardakht noe)
        {
            switch (noe)
            {
                case NoeBargehDaryaftPardakht.PardakhtVajheNaqd:
                case NoeBargehDaryaftPardakht.VajheNaqd:
                    return SanadPatternType.PardakhtVajhNaghd;
                case NoeBargehDaryaftPardakht.HavalehHesabdari:
                    return SanadPatternType.HavalehHayeHesabdari;
                default:
                    return SanadPatternType.DaryaftVajhNaghd;
            }
        }
    }
}
