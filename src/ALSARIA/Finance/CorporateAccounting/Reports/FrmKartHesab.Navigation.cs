/*
 * Shows the ledger card of detail accounts for one fiscal cycle and a set of checked
 * organizations, in one of two account modes chosen by radio buttons and stored in mode.
 * LoadAccountDetails fetches the full line list for the active mode through KartHesabBLL, and
 * ApplyFilters narrows it. The user then pages through the resulting account ids with separate
 * first, previous, next and last handlers for each mode. Every move re-binds the grid through
 * BindLedgerRows and then calls RefreshNavigation to update the buttons and the page label.
 * ShowReport builds per-account print rows with a running balance from FilteredTafsiliList and
 * hands them to the report selector and preview forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Finance.CorporateAccounting_BLL;
using ALSARIA.Finance.CorporateAccounting_BLL.Models;
using ALSARIA.Finance.CorporateAccounting_BLL.Models.Print;
using ALSARIA.Controls;
using ALSARIA.Common_BLL;
using ALSARIA.ReportGenerator_BLL.Models;
using System.Linq;
using Janus.Windows.GridEX;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Authentication_BLL;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;


namespace ALSARIA.Finance.CorporateAccounting.Reports
{
    public partial class FrmKartHesab : frmBaseView
    {
        #region متد

        /// <summary>
        /// Works only on the mode whose radio is checked. Each backward button is enabled unless
        /// the index is 0, and each forward button is enabled unless the index is the last one.
        /// With five accounts at index 0, the label reads page 1 of 5 and only the forward buttons
        /// are on.
        /// </summary>
        private void RefreshNavigation()
        {
            if (rbTafsiliMode.Checked)
            {
                btnTafsiliPick2.Enabled = btnTafsiliPick1.Enabled = CurrentTafsiliIndex != 0;
                btnTafsiliPick3.Enabled = btnTafsiliPick4.Enabled = CurrentTafsiliIndex != TafsiliCount - 1;
                if (TafsiliCount > 0)
                {
                    // The index is zero-based, so 1 is added for display.
                    lblTafsiliHint.Text = "صفحه " + (CurrentTafsiliIndex + 1) + " از " + TafsiliCount + " برگشت بعد";
                }
                else
                {
                    // With no accounts the raw index is shown, which gives "0 of 0". The account
                    // detail boxes are emptied so that no values remain from an earlier account.
                    lblTafsiliHint.Text = "صفحه " + CurrentTafsiliIndex + " از " + TafsiliCount + " برگشت بعد";
                    txtKolCode.Clear();
                    txtKolName.Clear();
                    txtMoinCode.Clear();
                    txtMoinName.Clear();
                    txtTafsiliCode.Clear();
                    txtTafsiliName.Clear();
                    txtTafsili2Code.Clear();
                    txtTafsili2Name.Clear();
                }
                NotifyStateChanged();
            }
            else if (rbTafsili2Mode.Checked)
            {
                // This mirrors the first mode's logic, using the second mode's index, count,
                // buttons and label.
                btnTafsili2Pick2.Enabled = btnTafsili2Pick1.Enabled = CurrentTafsili2Index != 0;
                btnTafsili2Pick3.Enabled = btnTafsili2Pick4.Enabled = CurrentTafsili2Index != Tafsili2Count - 1;
                if (Tafsili2Count > 0)
                {
                    lblTafsili2Hint.Text = "صفحه " + (CurrentTafsili2Index + 1) + " از " + Tafsili2Count + " برگشت بعد";
                }
                else
                {
                    lblTafsili2Hint.Text = "صفحه " + CurrentTafsili2Index + " از " + Tafsili2Count + " برگشت بعد";
                    txtKolCode.Clear();
                    txtKolName.Clear();
                    txtMoinCode.Clear();
                    txtMoinName.Clear();
                    txtTafsiliCode.Clear();
                    txtTafsiliName.Clear();
                    txtTafsili2Code.Clear();
                    txtTafsili2Name.Clear();
                }
                NotifyStateChanged();
            }
        }

        private void NotifyStateChanged()
        {

        }
        #endregion متد

        #region رویداد
        /// <summary>
        /// All three mode handlers follow the same order: store the mode number, re-layout the form
        /// with ApplyModeLayout, then click btnShow so the form acts on the new mode straight
        /// away.
        /// </summary>
        private void SelectTypeOneAndLoad(object sender, EventArgs e)
        {

            mode = 1;
            ApplyModeLayout();
            btnShow.PerformClick();
        }
        private void SelectTypeTwoAndLoad(object sender, EventArgs e)
        {
            mode = 2;
            ApplyModeLayout();
            btnShow.PerformClick();
        }
        private void SelectDetailAndLoad(object sender, EventArgs e)
        {
            mode = 3;
            ApplyModeLayout();
            btnShow.PerformClick();
        }

        private void OnCodeRangeChanged(object sender, EventArgs e)
        {
            // The code bounds can be typed only while code-range filtering is selected.
            CodeFromBox.Enabled = CodeToBox.Enabled = rbCodeRange.Checked;
        }

        private void OnDateRangeChanged(object sender, EventArgs e)
        {
            // The date pickers can be used only while date-range filtering is selected.
            DateFromPicker.Enabled = DateToPicker.Enabled = rbDateRange.Checked;
        }

        /// <summary>
        /// A new context and BLL are made on each call. The list for the active mode is replaced as
        /// a whole, and filters are then re-applied to it. A null result means the BLL failed, and
        /// its LastOperationResult is shown to the user instead.
        /// </summary>
        private void LoadAccountDetails(object sender, EventArgs e)
        {
            HesabdariDBDataContext db = Global.GetDB();
            KartHesabBLL BLL = new KartHesabBLL(CurrentUser);
            // Only the two account modes load data here. When the third option is selected, this
            // handler does nothing.
            if (rbTafsiliMode.Checked)
            {
                FullTafsiliList = BLL.GetAllTaf1(FinanceCyclePicker.SelectedValue.ToInt(), OrganizationList.CheckedItemsInt, db);
                if (FullTafsiliList != null)
                {
                    ApplyFilters();
                }
                else
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(BLL.LastOperationResult);
                }
            }
            else if (rbTafsili2Mode.Checked)
            {
                FullTafsili2List = BLL.GetAllTaf2(FinanceCyclePicker.SelectedValue.ToInt(), OrganizationList.CheckedItemsInt, db);
                if (FullTafsili2List != null)
                {
                    ApplyFilters();
                }
                else
                {
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(BLL.LastOperationResult);
                }
            }
        }

        /// <summary>
        /// Changes to cycle, organization or account type only re-filter the list already loaded.
        /// They do not fetch new data.
        /// </summary>
        private void OnCycleChanged(object sender, EventArgs e)
        {
            ApplyFilters();
        }

        private void OnOrganizationChanged(object sender, EventArgs e)
        {
            ApplyFilters();
        }

        private void OnAccountTypeChanged(object sender, EventArgs e)
        {
            ApplyFilters();
        }

        private void OnFromCodeChanged(object sender, EventArgs e)
        {
            // The filter runs only once the opposite bound holds a positive value. For example,
            // typing a from-code while the to-code is still 0 does not filter; it filters after a
            // to-code such as 120 is entered.
            if (CodeToBox.IntegerValue > 0)
            {
                ApplyFilters();
            }
        }

        private void OnToCodeChanged(object sender, EventArgs e)
        {
            if (CodeFromBox.IntegerValue > 0)
            {
                ApplyFilters();
            }
        }

        /// <summary>
        /// Each primary navigation handler does nothing until Taf1Ids holds at least one id. The
        /// index is still compared against TafsiliCount.
        /// </summary>
        private void GoToLastPrimary(object sender, EventArgs e)
        {
            if (Taf1Ids != null && Taf1Ids.Count >= 1)
            {
                CurrentTafsiliIndex = TafsiliCount - 1;
                BindLedgerRows();
                RefreshNavigation();
            }
        }

        private void GoToNextPrimary(object sender, EventArgs e)
        {
            if (Taf1Ids != null && Taf1Ids.Count >= 1)
            {
                // At the last index, no rebind happens, but the buttons and label are still
                // refreshed.
                if (CurrentTafsiliIndex < TafsiliCount - 1)
                {
                    CurrentTafsiliIndex++;
                    BindLedgerRows();
                }
                RefreshNavigation();
            }
        }

        private void GoToPreviousPrimary(object sender, EventArgs e)
        {
            if (Taf1Ids != null && Taf1Ids.Count >= 1)
            {
                if (CurrentTafsiliIndex > 0)
                {
                    CurrentTafsiliIndex--;
                    BindLedgerRows();
                }
                RefreshNavigation();
            }
        }

        private void GoToFirstPrimary(object sender, EventArgs e)
        {
            if (Taf1Ids != null && Taf1Ids.Count >= 1)
            {
                CurrentTafsiliIndex = 0;
                BindLedgerRows();
                RefreshNavigation();
            }
        }

        /// <summary>
        /// The secondary handlers repeat the primary pattern, using Taf2Ids, CurrentTafsili2Index
        /// and Tafsili2Count.
        /// </summary>
        private void GoToLastSecondary(object sender, EventArgs e)
        {
            if (Taf2Ids != null && Taf2Ids.Count >= 1)
            {
                CurrentTafsili2Index = Tafsili2Count - 1;
                BindLedgerRows();
                RefreshNavigation();
            }
        }

        private void GoToNextSecondary(object sender, EventArgs e)
        {
            if (Taf2Ids != null && Taf2Ids.Count >= 1)
            {
                if (CurrentTafsili2Index < Tafsili2Count - 1)
                {
                    CurrentTafsili2Index++;
                    BindLedgerRows();
                }
                RefreshNavigation();
            }
        }

        private void GoToPreviousSecondary(object sender, EventArgs e)
        {
            if (Taf2Ids != null && Taf2Ids.Count >= 1)
            {
                if (CurrentTafsili2Index > 0)
                {
                    CurrentTafsili2Index--;
                    BindLedgerRows();
                }
                RefreshNavigation();
            }
        }

        private void GoToFirstSecondary(object sender, EventArgs e)
        {
            if (Taf2Ids != null && Taf2Ids.Count >= 1)
            {
                CurrentTafsili2Index = 0;
                BindLedgerRows();
                RefreshNavigation();
            }
        }

        /// <summary>
        /// Applies per-user restrictions for the accounting system. A control is both shown and
        /// enabled only if its named entry exists and IsAllowed is true.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> MahdoodiatList = new MahdoodiatBll(CurrentUser).GetMahdoodiatView(OperationSystem.Accounting, Global.GetDB());
            // If no entry matches, FirstOrDefault yields null, the type pattern fails, and
            // btnShow is hidden and disabled.
            btnShow.Enabled = btnShow.Visible = (MahdoodiatList.FirstOrDefault(x => x.Name == "GRPBtnCartHesabGhatee") is MahdoodiatNameIsAllowedView Mah && Mah.IsAllowed);
            // A single entry decides both btnReport and btnPrint together.
            btnReport.Enabled = btnReport.Visible = btnPrint.Enabled = btnPrint.Visible = (MahdoodiatList.FirstOrDefault(x => x.Name == "GroupPanel2") is MahdoodiatNameIsAllowedView Mah2 && Mah2.IsAllowed);

        }

        /// <summary>
        /// Restrictions are applied before the mode radio is set. Setting Checked raises that
        /// radio's CheckedChanged event.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            switch (mode)
            {
                case 1:
                // Any mode value other than 2 or 3 falls back to the first account mode.
                default:
                    rbTafsiliMode.Checked = true;
                    break;
                case 2:
                    rbTafsili2Mode.Checked = true;
                    break;
                case 3:
                    rbUnusedOption.Checked = true;
                    break;
            }
        }


        private void OnCancelClicked(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Escape and F2 are routed through button clicks, so a disabled or hidden button blocks
        /// the shortcut. Enter opens a voucher only while the grid has focus.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                btnClose.PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                btnShow.PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (resultGrid.Focused)
                {
                    OpenSelectedSanad(null, null);
                }
            }
        }

        /// <summary>
        /// Copies the current grid row's cells into the header boxes.
        /// </summary>
        private void OnGridSelectionChanged(object sender, EventArgs e)
        {
            if (resultGrid.DataSource == null)
            {
                return;
            }
            else  
            {
                HesabdariDBDataContext Db = Global.GetDB();                
                txtKolCode.Text = resultGrid.GetCellValue("Kol_Code").ToString();
                txtKolName.Text = resultGrid.GetCellValue("Kol_Title").ToString();
                txtMoinCode.Text = resultGrid.GetCellValue("Moin_Code").ToString();
                txtMoinName.Text = resultGrid.GetCellValue("Moin_Title").ToString();
                // Sharh is the only cell read with an empty-string fallback for null. The
                // others call ToString directly.
                txtDescription.Text = (resultGrid.GetCellValue("Sharh") ?? "").ToString();
            }
        }

        /// <summary>
        /// Builds the report only in the first account mode.
        /// </summary>
        private void ShowReport(bool preview)
        {
            HesabdariDBDataContext Db = Global.GetDB();
            if (rbTafsiliMode.Checked)
            {
                // When no ids are loaded yet, the form clicks btnShow and checks Taf1Ids
                // again. If it is still null, the method returns without building anything.
                if (Taf1Ids == null)
                {
                    btnShow.PerformClick();
                    if (Taf1Ids == null)
                        return;
                }
                PrintRows = new List<KartHesabTafsiliPrint>();
                var KolB = new ALSARIA.Finance.Coding_BLL.KolBll(CurrentUser);
                var MoeinB = new ALSARIA.Finance.Coding_BLL.MoinBll(CurrentUser);
                HesabhayeTafsiliBll HTB = new HesabhayeTafsiliBll(CurrentUser);
                // Produces one print group per id in Taf1Ids, and the group's name comes from
                // HesabhayeTafsiliBll.
                foreach (var KartHesabId in Taf1Ids)
                {
                    // The balance restarts at zero for every account, so the running totals of
                    // different accounts never mix.
                    decimal Mandeh = 0;
                    var Item = new KartHesabTafsiliPrint()
                    {
                        Name = HTB.GetNameByID(KartHesabId, Db),
                    };
                    Item.Detail = new List<KatrHesabTafsiliDetailPrint>();
                    // Lines are ordered by date so that the running balance follows the order of
                    // the entries.
                    foreach (var t in FilteredTafsiliList.Where(q => q.Taf1_ID == KartHesabId).OrderBy(w => w.Tarikh))
                    {
                        // Kol and Moin titles are looked up per line and put in front of the
                        // description. A title is left out when its lookup returns null.
                        var CodeKolName = KolB.GetByID(t.Kol_ID, Db);
                        var CodeMoeinName = MoeinB.GetByID(t.Moin_ID, Db);
                        var Detail = new KatrHesabTafsiliDetailPrint()
                        {
                            CodeKol = t.Kol_Code,
                            CodeMoin = t.Moin_Code,
                            ShomarehSanad = t.Code,
                            Tarikh = t.Tarikh,
                            Sharh = (CodeKolName != null ? CodeKolName.Title + " - " : string.Empty) + (CodeMoeinName != null ? CodeMoeinName.Title + " - " : string.Empty) + t.Sharh,
                            BedehKar = t.BedehKar,
                            BestanKar = t.Bestankar,
                        };
                        // Credit adds and debit subtracts. For example, a credit of 500 followed
                        // by a debit of 800 gives 500, then -300. That second row stores 300 and
                        // gets the label used for negative balances.
                        Mandeh += Detail.BestanKar - Detail.BedehKar;
                        Detail.Mandeh = Math.Abs(Mandeh);
                        // The sign picks one of three labels: one for negative, one for positive
                        // and one for exactly zero.
                        Detail.Mahiat = Mandeh < 0 ? "بدهکار" : Mandeh > 0 ? "بستانکار" : "تراز";
                        Item.Detail.Add(Detail);
                    }
                    PrintRows.Add(Item);
                }
                // Named parameters passed to the report carry the code bounds, the dates and text
                // that depends on which range radio is checked.
                Dictionary<string, object> Parameters = new Dictionary<string, object>();
                Parameters.Add("txtStartCodeAccount", CodeFromBox.Text.Trim());
                Parameters.Add("txtEndCodeAccount", CodeToBox.Text.Trim());
                Parameters.Add("rdDateSearch", DateFromPicker.GetIntegerDate().ToString("0000/00/00"));
                Parameters.Add("pdcEndDate", DateToPicker.GetIntegerDate().ToString("0000/00/00"));
                if (rbCodeRange.Checked)
                {
                    Parameters.Add("rdTafsiliMoein1", "همه گروهها");
                    Parameters.Add("txtStartCodeGroup", "");
                }
                if (rbDateRange.Checked)
                {
                    Parameters.Add("rdTafsiliMoein1", "همه حسابها");
                    Parameters.Add("txtStartCodeGroup", "");
                }
                ReportSettingModelView reportSetting = new ReportSettingModelView
                {
                    LstParam = Parameters,
                    ReportType = ReportType.KartHesabTafsili
                };
                List<ReportSettingDetailModelView> LstReportSettingDetail = new List<ReportSettingDetailModelView>();
                // The data source name and both row types are given to the report generator, which
                // binds the master and detail rows by them.
                LstReportSettingDetail.Add(new ReportSettingDetailModelView
                {
                    DataSourceName = "DataTafsiliMoein",
                    LstData = PrintRows,
                    StructType = typeof(KartHesabTafsiliPrint),
                    StructTypeDetail = typeof(KatrHesabTafsiliDetailPrint)
                });
                reportSetting.Details = LstReportSettingDetail;
                ALSARIA.ReportGenerator.FrmSelectReport FSR = new ReportGenerator.FrmSelectReport(reportSetting.ReportType, reportSetting);
                // Nothing is previewed unless the user confirms a report layout. The selected
                // layout id is then passed to the preview form.
                if (FSR.ShowDialog() != DialogResult.OK)
                    return;
                int ID = FSR.SelectedId;
                ALSARIA.ReportGenerator.FrmReportPreview frmReport = new ReportGenerator.FrmReportPreview(ID, reportSetting);
                frmReport.ShowDialog();
            }

        }

        private void OnPreviewClicked(object sender, EventArgs e)
        {
            ShowReport(false);
        }
        private void OnPrintClicked(object sender, EventArgs e)
        {
            ShowReport(true);
        }

        /// <summary>
        /// Runs from a grid event or from Enter with null arguments. It needs a bound grid with a
        /// current row.
        /// </summary>
        private void OpenSelectedSanad(object sender, EventArgs e)
        {
            if (resultGrid.DataSource == null || resultGrid.CurrentRow() == null)
            {
                return;
            }
            else if (rbTafsiliMode.Checked || rbTafsili2Mode.Checked)
            {
                HesabdariDBDataContext Db = Global.GetDB();
                // The voucher is looked up by the row's Sanad_ID and opened modally in
                // frmSanadAdd, constructed with true.
                int item = resultGrid.GetCellValue("Sanad_ID").ToInt();
                var S = new ALSARIA.Finance.CorporateAccounting_BLL.SanadBll(CurrentUser);
                var frmAdd = new frmSanadAdd(true);
                frmAdd.MyObject = S.GetByID(item, Db);
                frmAdd.ShowDialog();
            }
        }


        #endregion رویداد

        /// <summary>
        /// Disposes the designer components container when disposing is true. The base form always
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
