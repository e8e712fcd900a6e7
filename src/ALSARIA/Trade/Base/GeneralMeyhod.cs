/*
 * Issues an accounting voucher for a stored slip, and fills a lookup mapper with the titles that
 * slip detail rows refer to. VoucherIssue loads the slip by id, refuses it if it is missing or
 * already has a voucher, and maps the slip's stored type to a reference and pattern pair. It then
 * fills a settings model and shows a voucher settings form that is loaded by assembly and type
 * name. FillDataMapper gives every lookup list a blank ID 0 entry, gathers the ids the details use
 * that are not yet mapped, and loads only those. Both methods show errors through OkErrorMessage
 * instead of passing them to the caller.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Trade.Base_BLL;
using ALSARIA.Trade.Base_BLL.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace ALSARIA.Trade.Base
{
    public class GeneralMeyhod : BLL
    {
        public GeneralMeyhod(CurrentUserView currentUser) : base(currentUser)
        {
        }
        /// <summary>
        /// Returns true when the voucher form is confirmed, and false when it is cancelled or
        /// after any error has been shown.
        /// </summary>
        public bool VoucherIssue(int id, NoeBargeh noe)
        {
            // A single data context serves both lookups and is disposed on every exit path,
            // including the early return after the form closes.
            using (HesabdariDBDataContext perDb = Entity.Global.GetDB())
            {
                try
                {
                    // The BargehBll is built with the noe argument, but the switch below reads the
                    // type stored on the loaded record.
                    BargehBll _bargehBll = new BargehBll(CurrentUser, noe);
                    var getInfo = _bargehBll.GetByID(id, perDb);
                    // The HiException is caught by the handler at the end of this method, so a
                    // missing slip shows the message and the method returns false.
                    if (getInfo == null)
                    {
                        res.FarsiMessage = string.Format("HIT_KhataDarThblScsla");
                        throw new HiException(res);
                    }
                    // This stops a second voucher for the same slip, and the message carries the
                    // existing voucher's code and date.
                    var check = _bargehBll.GetVoucher(id, perDb);
                    if (check != null)
                    {
                        res.FarsiMessage = string.Format("HIT_SanadHesabdariBaSHVShmrhB", check.Code, check.Tarikh.ToString("HIT_Shmsy"));
                        throw new HiException(res);
                    }
                    var mdl = new Finance.VoucherHandler_BLL.Models.VocuherSettingParams();
                    // Only the ten listed types map to a reference and pattern, and any other
                    // stored value reaches default and throws.
                    switch ((NoeBargeh)getInfo.Dom_ID_Noe)
                    {
                        case NoeBargeh.ExitAnbar:
                            mdl.Marja = MarjaSanad.BargeKhoroj;
                            mdl.PatternType = SanadPatternType.HIT_SandCodingVNeshanEHtlla;
                            break;
                        case NoeBargeh.DeliveryInventory:
                            mdl.Marja = MarjaSanad.BargeVorood;
                            mdl.PatternType = SanadPatternType.HIT_SandCodingVNeshanEHtdKn;
                            break;
                        case NoeBargeh.TransferAnbar:
                            mdl.Marja = MarjaSanad.CheckVagozari;
                            mdl.PatternType = SanadPatternType.HIT_SandCodingVNeshanEHtdKaln;
                            break;
                        case NoeBargeh.EntranceAnbar:
                            mdl.Marja = MarjaSanad.CheckDaryafty;
                            mdl.PatternType = SanadPatternType.HIT_SandCodingVNeshanEHtdrkh;
                            break;
                        case NoeBargeh.ReceiptInventory:
                            mdl.Marja = MarjaSanad.ChangeCashierVBank;
                            mdl.PatternType = SanadPatternType.HIT_SandCodingVNeshanEHtan;
                            break;
                        case NoeBargeh.EsteelakAnbar:
                            mdl.Marja = MarjaSanad.CheckieAnbardari;
                            mdl.PatternType = SanadPatternType.HIT_SandCodingVNeshanEHtksb;
                            break;
                        case NoeBargeh.WasteAnbar:
                            mdl.Marja = MarjaSanad.WasteAnbardari;
                            mdl.PatternType = SanadPatternType.WasteAnbardari;
                            break;
                        case NoeBargeh.OtherInput:
                            mdl.Marja = MarjaSanad.OtherInput;
                            mdl.PatternType = SanadPatternType.OtherInput;
                            break;
                        case NoeBargeh.OtherOutput:
                            mdl.Marja = MarjaSanad.OtherOutput;
                            mdl.PatternType = SanadPatternType.OtherOutput;
                            break;
                        case NoeBargeh.ConfirmingPurchase:
                            mdl.Marja = MarjaSanad.VoucherConfirmingPurchase;
                            mdl.PatternType = SanadPatternType.SanadPatternType_Finance_Voucher_Confirming_Purchase;
                            break;
                        default:
                            res.FarsiMessage = string.Format("HIT_BrgyYKhalyTwan");
                            throw new HiException(res);
                    }

                    // The voucher takes its date and time from the slip itself, and the settings
                    // list holds exactly one entry, this slip's id with its date.
                    mdl.VoucherDate = getInfo.Tarikh;
                    mdl.VoucherTime = getInfo.Saat;
                    mdl.LstVocuherSettingInfo = new List<Finance.VoucherHandler_BLL.Models.VocuherSettingInfo>();
                    mdl.LstVocuherSettingInfo.Add(new Finance.VoucherHandler_BLL.Models.VocuherSettingInfo() { ID = id, Tarikh = getInfo.Tarikh });

                    mdl.OrgId = getInfo.Pro_ID_VahedMali;

                    mdl.FcId = getInfo.FC_ID;
                    // The settings model is the single element of the argument array passed to the
                    // form loader.
                    var objs = new object[] {mdl};
                    using var formc = (frmBaseNew)new HIAssembly().LoadHIFormWithAssembly("Hesabdari_UIForm", "ALSARIA.Finance.VoucherHandler.frmVocuherSettings",
                        objs);
                    // If the loader returns null, or the dialog closes with any result other than
                    // OK, control falls through to return false.
                    if (formc != null && formc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        return true;
                    }
                }
                catch (Exception exception)
                {
                    // Every exception is displayed here and not rethrown, including the
                    // HiExceptions thrown above for validation.
                    OkErrorMessage.ShowMessage(exception);
                }
            }

            return false;
        }
        // ReSharper disable once InconsistentNaming
        public void FillDataMapper(FactorDetailMapperView dataMapper, List<BargehDetail> LstDetail)
        {
            // A blank entry with ID 0 is added only when none exists, so calling this method again
            // on the same mapper does not add a second placeholder.
            if (!dataMapper.lstKala.Any(x => x.ID == 0))
            {
                dataMapper.lstKala.Add(new KalaMapper() { ID = 0, Title = "" });
            }
            if (!dataMapper.lstTafsili.Any(x => x.ID == 0))
            {
                dataMapper.lstTafsili.Add(new TafsiliMapper() { ID = 0, Title = "" });
            }
            if (!dataMapper.lstOp.Any(x => x.ID == 0))
            {
                dataMapper.lstOp.Add(new IDCodeTitleView() { ID = 0, Title = "" });
            }
            if (!dataMapper.lstDomain.Any(x => x.ID == 0))
            {
                dataMapper.lstDomain.Add(new IDCodeTitleView() { ID = 0, Title = "" });
            }
            // With null or empty details, the mapper gets only the placeholders and no database
            // call is made.
            if (LstDetail == null || !LstDetail.Any())
                return;

            // GetValueOrDefault turns a missing id into 0, which the filter below removes.
            var lstKala = LstDetail.Select(x => x.Kal_ID.GetValueOrDefault()).ToList();
            var lstTafsili = LstDetail.Select(x => x.Taf_ID_Visitor.GetValueOrDefault()).ToList();
            lstTafsili.AddRange(LstDetail.Select(x => x.Taf_ID_HazinehVisitor.GetValueOrDefault()).ToList());
            lstTafsili.AddRange(LstDetail.Select(x => x.Taf_ID_Khadamat.GetValueOrDefault()).ToList());
            lstTafsili.AddRange(LstDetail.Select(x => x.Taf_ID_Takhfif.GetValueOrDefault()).ToList());
            lstTafsili.AddRange(LstDetail.Select(x => x.Taf_ID_ArzeshAfzoodeh.GetValueOrDefault()).ToList());
            var lstOp = LstDetail.Select(x => x.Pro_ID_Anbar.GetValueOrDefault()).ToList();
            lstOp.AddRange(LstDetail.Select(x => x.Pro_ID_AnbarMaghsad.GetValueOrDefault()).ToList());
            lstOp.AddRange(LstDetail.Select(x => x.Pro_ID_Color.GetValueOrDefault()).ToList());
            lstOp.AddRange(LstDetail.Select(x => x.Pro_ID_Size.GetValueOrDefault()).ToList());
            lstOp.AddRange(LstDetail.Select(x => x.Pro_ID_Unit).ToList());
            lstOp.AddRange(LstDetail.Select(x => x.Pro_ID_UnitAverage.GetValueOrDefault()).ToList());
            lstOp.AddRange(LstDetail.Select(x => x.Pro_ID_UnitLarge.GetValueOrDefault()).ToList());
            lstOp.AddRange(LstDetail.Select(x => x.Pro_ID_VahedMali.GetValueOrDefault()).ToList());
            lstOp.AddRange(LstDetail.Select(x => x.Pro_ID_VahedMaliMaghsad.GetValueOrDefault()).ToList());
            var lstDomain = LstDetail.Select(x => x.Dom_ID_Noe).ToList();
            lstDomain.AddRange(LstDetail.Select(x => x.Dom_ID_Noe).ToList());
            lstDomain.AddRange(LstDetail.Select(x => x.Dom_ID_Restoration.GetValueOrDefault()).ToList());

            // The filter drops zeros and ids already in the mapper but keeps repeats. For example,
            // collected ids [5, 5, 0, 7], with the mapper already holding 0 and 7, become [5, 5].
            lstKala = lstKala.Where(a => a != 0 && !dataMapper.lstKala.Select(b => b.ID).Contains(a)).ToList();
            lstTafsili = lstTafsili.Where(a => a != 0 && !dataMapper.lstTafsili.Select(b => b.ID).Contains(a)).ToList();
            lstOp = lstOp.Where(a => a != 0 && !dataMapper.lstOp.Select(b => b.ID).Contains(a)).ToList();
            lstDomain = lstDomain.Where(a => a != 0 && !dataMapper.lstDomain.Select(b => b.ID).Contains(a)).ToList();

            // Whatever the types of the detail rows are, the loader is reached through a BargehBll
            // constructed with ExitAnbar.
            var bll = new BargehBll(CurrentUser, NoeBargeh.ExitAnbar);
            try
            {
                // The SQL connection is disposed once the lookup results have been appended.
                using (var pCon = Entity.Global.GetSqlConnection())
                {
                    var mapper = bll.LoadFactorDetailViewData(lstKala, lstTafsili, lstOp, lstDomain, pCon);
                    // The loaded entries are appended after the existing ones, so earlier entries
                    // and the placeholders stay in place.
                    dataMapper.lstKala.AddRange(mapper.lstKala);
                    dataMapper.lstTafsili.AddRange(mapper.lstTafsili);
                    dataMapper.lstOp.AddRange(mapper.lstOp);
                    dataMapper.lstDomain.AddRange(mapper.lstDomain);
                }
            }
            catch (Exception exception)
            {
                // Load failures are shown and not rethrown, and the mapper keeps only what it held
                // before the call plus the placeholders.
                OkErrorMessage.ShowMessage(exception);
            }
        }

    }
}
