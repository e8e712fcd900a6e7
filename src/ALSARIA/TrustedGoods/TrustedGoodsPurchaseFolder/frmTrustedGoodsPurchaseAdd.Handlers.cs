/*
 * Handles the purchase form's events and keeps its totals current: Calculate sums the detail rows
 * and the payment list into the total, balance and net boxes, and picks the debtor, creditor or
 * settled label for txtRoot. Load, add, edit and delete of detail rows each refill the grid with
 * Fillform before calling Calculate, so the sums read the refreshed data. Save_Click runs Save
 * inside one database transaction. Print_Click may trigger a save first, then loads print rows and
 * opens report selection and preview. Keyboard shortcuts and text-change events reroute to toolbar
 * buttons or rerun Calculate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.TrustedGoods_BLL;
using ALSARIA.TrustedGoods_BLL.Models;

namespace ALSARIA.TrustedGoods.TrustedGoodsPurchaseFolder
{
    public partial class frmTrustedGoodsPurchaseAdd : Controls.frmBaseNew
    {
        /// <summary>
        /// Order matters here: later steps read back DecimalValue from boxes filled earlier in the
        /// same call (txtMandeh, txtJamKol1, txtKol8, txtKol9, txtMandehAssCounts), so moving a
        /// step changes the result.
        /// </summary>
        void Calculate()
        {
            // When the payment list is null, Mande keeps whatever value it had before this call.
            if (DaryaftPardakhtList != null)
                Mande = DaryaftPardakhtList.Sum(p => p.Mablagh);

            txtMandeh.Text = string.Empty;
            txtMandeh.Text = Mande != 0 ? ALSARIA.Utility.Types.ToString(Mande, true) : "-";

            // txtJamKol1 holds the sum of txtJamFactor and the balance just written to txtMandeh;
            // a zero sum is shown as "-".
            txtJamKol1.Text = txtJamFactor.DecimalValue + txtMandeh.DecimalValue != 0 ? ALSARIA.Utility.Types.ToString(txtJamFactor.DecimalValue + txtMandeh.DecimalValue, true) : "-";

            if (FactorBargashtAzForooshDetailViewList != null && FactorBargashtAzForooshDetailViewList.Count > 0)
            {
                // Both conditional terms reduce to the plain sums, so this is sum(JamKolH) +
                // sum(JamKolM) - sum(KolJamMaliyat), with null fields counted as 0; e.g. 1000 +
                // 200 - 50 = 1150.
                JamKolTemp = FactorBargashtAzForooshDetailViews.Sum(p => p.JamKolH ?? 0)
                    + (FactorBargashtAzForooshDetailViews.Sum(p => p.JamKolM ?? 0) != 0 ? FactorBargashtAzForooshDetailViews.Sum(p => p.JamKolM ?? 0) : 0)
                    - (FactorBargashtAzForooshDetailViews.Sum(p => p.KolJamMaliyat ?? 0) != 0 ? FactorBargashtAzForooshDetailViews.Sum(p => p.KolJamMaliyat ?? 0) : 0);
                txtJamKol.Text = JamKolTemp != 0 ? ALSARIA.Utility.Types.ToString(JamKolTemp, true) : "-";
            }
            else
            {
                txtJamKol.Text = "-";
            }

            JamKolTemp = default(decimal);
            JamKolTemp = FactorBargashtAzForooshDetailViews.Sum(p => p.NetoPardakhtKol ?? 0);
            // txtKol8 is always written as a number, even when zero; it adds the sum of
            // NetoPardakhtKol to txtSabtiAmounClass.
            txtKol8.Text = ALSARIA.Utility.Types.ToString(txtSabtiAmounClass.DecimalValue + JamKolTemp, true);

            JamKolTemp = FactorBargashtAzForooshDetailViews.Sum(p => p.JamKolM ?? 0);
            // txtKol9 is txtKol9 = lblMashmool + sum(JamKolM), also written even when zero.
            txtKol9.Text = ALSARIA.Utility.Types.ToString(lblMashmool.DecimalValue + JamKolTemp, true);

            // Depends on txtKol8 and txtKol9 having just been set: e.g. BarAssSumCount sum 900,
            // MandehBedehBestankar sum 100, Kol9 300, Kol8 200 gives 900 - 100 - 300 + 200 = 700.
            JamKolTemp = FactorBargashtAzForooshDetailViews.Sum(p => p.BarAssSumCount) - FactorBargashtAzForooshDetailViews.Sum(p => p.MandehBedehBestankar) - txtKol9.DecimalValue + txtKol8.DecimalValue;
            txtMandehAssCounts.Text = JamKolTemp != 0 ? ALSARIA.Utility.Types.ToString(JamKolTemp, true) : "-";

            JamKolTemp = default(decimal);
            // The branch is chosen by the radio's display text: debtor, creditor, or anything
            // else.
            if (radBedehkar.Text == "بدهکار")
            {
                // Debtor case: d = txtJamKol1 - txtMandehAssCounts; the sign of d decides how
                // txtMablaghKol is combined.
                JamKolTemp = txtJamKol1.DecimalValue - txtMandehAssCounts.DecimalValue;

                if (JamKolTemp > 0)
                {
                    // E.g. JamKol1 500, MandehAssCounts 200 gives d = 300; with MablaghKol 1000
                    // the result is 700, shown as 700 with the debtor label; with MablaghKol 100
                    // it is -200, shown as 200 with the creditor label.
                    JamKolTemp = txtMablaghKol.DecimalValue - JamKolTemp;

                    txtRoot.Text = JamKolTemp != 0 ? ALSARIA.Utility.Types.ToString(Math.Abs(JamKolTemp), true) : "-";
                    lblNetoPardakht.Text = JamKolTemp > 0 ? "بدهکار" : JamKolTemp < 0 ? "بستانکار" : "تسویه شده";
                }
                else if (JamKolTemp < 0)
                {
                    // A negative d is added to MablaghKol as its absolute value, so the result
                    // cannot be negative unless MablaghKol is, and the label is fixed to debtor.
                    JamKolTemp = txtMablaghKol.DecimalValue + System.Math.Abs(JamKolTemp);
                    txtRoot.Text = JamKolTemp != 0 ? ALSARIA.Utility.Types.ToString(Math.Abs(JamKolTemp), true) : "-";
                    lblNetoPardakht.Text = "بدهکار";
                }
                else
                {
                    // When d is exactly zero, only MablaghKol is shown.
                    txtRoot.Text = ALSARIA.Utility.Types.ToString(Math.Abs(txtMablaghKol.DecimalValue), true);
                    lblNetoPardakht.Text = "بدهکار";

                }
            }
            else if (radBedehkar.Text == "بستانکار")
            {
                // Creditor case uses the same d = txtJamKol1 - txtMandehAssCounts.
                JamKolTemp = txtJamKol1.DecimalValue - (txtMandehAssCounts.DecimalValue);

                if (JamKolTemp > 0)
                {
                    // E.g. JamKol1 500, MandehAssCounts 200, MablaghKol 1000 gives 1300, and the
                    // label is creditor because 1500 > 200.
                    JamKolTemp = (txtJamKol1.DecimalValue + txtMablaghKol.DecimalValue) - (txtMandehAssCounts.DecimalValue);
                    txtRoot.Text = ALSARIA.Utility.Types.ToString(Math.Abs(JamKolTemp), true);
                    lblNetoPardakht.Text = (txtJamKol1.DecimalValue + txtMablaghKol.DecimalValue) > (txtMandehAssCounts.DecimalValue) ? "بستانکار" : (txtJamKol1.DecimalValue + txtMablaghKol.DecimalValue) < (txtMandehAssCounts.DecimalValue) ? "بدهکار" : "تسویه شده";
                }
                else if (JamKolTemp < 0)
                {
                    // E.g. JamKol1 200, MandehAssCounts 500 gives d = -300; with MablaghKol 1000
                    // the box shows 700 and the label is creditor, since the gap 300 is below
                    // 1000.
                    JamKolTemp = txtMablaghKol.DecimalValue - System.Math.Abs(JamKolTemp);
                    txtRoot.Text = ALSARIA.Utility.Types.ToString(Math.Abs(JamKolTemp), true);
                    lblNetoPardakht.Text = System.Math.Abs((txtMandehAssCounts.DecimalValue) - txtJamKol1.DecimalValue) > (txtMablaghKol.DecimalValue) ? "بدهکار" : System.Math.Abs((txtMandehAssCounts.DecimalValue) - txtJamKol1.DecimalValue) < (txtMablaghKol.DecimalValue) ? "بستانکار" : "تسویه شده";
                }
                else
                {
                    // Unlike the other branches, this uses the plain decimal ToString rather than
                    // the shared formatter.
                    txtRoot.Text = txtMablaghKol.DecimalValue.ToString();
                    lblNetoPardakht.Text = "بستانکار";
                }

            }
            else
            {
                // Any other radio text ignores txtMablaghKol: a positive d is creditor, a negative
                // d is debtor, and zero shows "-" with the settled label.
                JamKolTemp = txtJamKol1.DecimalValue - txtMandehAssCounts.DecimalValue;

                if (JamKolTemp > 0)
                {
                    txtRoot.Text = JamKolTemp != 0 ? ALSARIA.Utility.Types.ToString(Math.Abs(JamKolTemp), true) : "-";
                    lblNetoPardakht.Text = "بستانکار";
                }
                else if (JamKolTemp < 0)
                {
                    txtRoot.Text = JamKolTemp != 0 ? ALSARIA.Utility.Types.ToString(Math.Abs(JamKolTemp), true) : "-";
                    lblNetoPardakht.Text = "بدهکار";
                }
                else
                {
                    txtRoot.Text = "-";
                    lblNetoPardakht.Text = "تسویه شده";
                }
            }
        }

        /// <summary>
        /// Fills ucTafsili from the user's EmployeeGroup setting for the current module, but only
        /// while no tafsili is selected. In both the new and edit paths it never overwrites an
        /// existing choice. Focus then moves to the code box.
        /// </summary>
        void SetTafsili()
        {
            SettingStatic settingStatic = new SettingStatic();
            Setting setting;
            using (var db = GetDb())
            {
                if (!ForEdit)
                {

                    setting = settingStatic.GetUserSetting(BaseInfo.CurrentModule.ModuleKey, SettingStatic.SettingType.EmployeeGroup, BaseInfo.CurrentModule.ModuleKey, db);
                    if (setting != null && ucTafsili.MyTafsili == null)
                    {
                        // The stored setting value is converted to a long id before being applied.
                        ucTafsili.SetTafsili(ALSARIA.Utility.Types.ToLong(setting.Value));
                    }
                }
                else
                {
                    if (ucTafsili.MyTafsili == null)
                    {
                        setting = settingStatic.GetUserSetting(BaseInfo.CurrentModule.ModuleKey, SettingStatic.SettingType.EmployeeGroup, BaseInfo.CurrentModule.ModuleKey, db);
                        if (setting != null && ucTafsili.MyTafsili == null)
                        {
                            ucTafsili.SetTafsili(ALSARIA.Utility.Types.ToLong(setting.Value));
                        }
                    }

                }
            }

            ucCode.txtCode.Focus();
        }

        #region Events

        /// <summary>
        /// A new form gets the current Persian date and time. An edited one is loaded and totalled,
        /// and its code box and receipt button are re-enabled only when MyObject has no Bar_ID.
        /// Both paths then run CheckMahdoodiat and SetTafsili.
        /// </summary>
        private void frmItemAdd_Load(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                ucDate.dtTarikh.SetIntegerDate(PersianNowDate.NowInt());
                ucDate.txtSaat.Text = PersianNowDate.nowTime();
            }
            else
            {
                Fillform();

                Calculate();
                if (!MyObject.Bar_ID.HasValue)
                {
                    ucCode.Enabled = btnSaveReceipt.Enabled = true;
                }
            }
            CheckMahdoodiat();
            SetTafsili();
        }

        private void Add_Click(object sender, EventArgs e)
        {
            // The item dialog receives the selected goods tafsili id, or 0 when none is chosen.
            frmKalaItemAddTrustedGoodsPurchase frm = new frmKalaItemAddTrustedGoodsPurchase(tafKala: (int)(ucKalaTafsili.MyTafsili != null ? ucKalaTafsili.MyTafsili.ID : 0));
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The new row is appended, then the grid is refilled before totals are
                // recalculated.
                FactorBargashtAzForooshDetailViewList.Add(frm.MyObject);
                Fillform();
                Calculate();
            }
        }

        /// <summary>
        /// After the settings dialog is accepted and the user confirms, SetTafsili is rerun; it
        /// still changes nothing if a tafsili is already selected.
        /// </summary>
        private void txtCode_ButtonClick(object sender, EventArgs e)
        {
            ALSARIA.Base.SettingManagement.frmSettings frm = new Base.SettingManagement.frmSettings("TrustZon/TrustedGoodsPurchaseSetting");
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (MessageForms.YesNoMessage.ShowMessage("تسویه اشخاص بر طبق تنظیمات به روز شود؟", ALSARIA.Base.BaseInfo.ProjectName) == System.Windows.Forms.DialogResult.Yes)
                {
                    SetTafsili();
                }
            }
        }

        /// <summary>
        /// Save runs on a single context and transaction. A false return or an exception rolls
        /// everything back and the form stays open; only success commits and closes with OK.
        /// </summary>
        private void Save_Click(object sender, EventArgs e)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (Save(db))
                    {
                        transaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        transaction.Rollback();
                        MessageForms.OkErrorMessage.ShowMessage("ذخیره فاکتور انجام نشد");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        /// <summary>
        /// A new invoice must be saved first: unless the user answers Yes, printing stops;
        /// otherwise the toolbar Save button is clicked before MyObject.ID is read for the print
        /// query.
        /// </summary>
        private void Print_Click(object sender, EventArgs e)
        {
            if (!ForEdit)
            {
                if (MessageForms.YesNoMessage.ShowMessage("برای چاپ باید فاکتور ذخیره شود. آیا فاکتور ذخیره شود؟ برای این کار دکمه ثبت فاکتور فشار داده شود و مجددا برای چاپ اقدام شود") != System.Windows.Forms.DialogResult.Yes)
                    return;
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            TrustedGoodsPardakhtiBll bll = new TrustedGoodsPardakhtiBll(currentUser: CurrentUser);
            List<Trade.Base_BLL.Models.BargehPrint> list = null;
            using (var db = GetDb())
            {
                try
                {
                    list = bll.Print(MyObject.ID, db);
                }
                catch (Exception ex)
                {
                    MessageForms.OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // A null result becomes an empty list, so the report forms always receive a list.
            if (list == null)
                list = new List<Trade.Base_BLL.Models.BargehPrint>();
            Enums.ReportType reportType = Enums.ReportType.TrustedGoods;
            ReportGenerator_BLL.Models.ReportSettingModelView reportSetting = new ReportGenerator_BLL.Models.ReportSettingModelView() { ReportType = Enums.ReportType.TrustedGoods };
            reportSetting.Details = new List<ReportGenerator_BLL.Models.ReportSettingDetailModelView>() {
                new ReportGenerator_BLL.Models.ReportSettingDetailModelView()
                {
                    // This data source name must match the one passed to FrmReportPreview below.
                    DataSourceName = "DT_Factor",
                    LstData=list,
                    StructType =typeof(Trade.Base_BLL.Models.BargehPrint),
                        StructTypeDetail=typeof(Trade.Base_BLL.Models.BargehDetailPrint)
                }
            };
            ReportGenerator.FrmSelectReport frmReport = new ReportGenerator.FrmSelectReport(reportType, reportSetting);
            if (frmReport.ShowDialog() != DialogResult.OK)
                return;

            var id = frmReport.SelectedId;
            ReportGenerator.FrmReportPreview frm = new ReportGenerator.FrmReportPreview(id, list, dataSourceName: "DT_Factor");
            frm.ShowDialog();
        }

        /// <summary>
        /// Edits the row under the cursor in its own dialog and writes the edited object back at
        /// the same list index.
        /// </summary>
        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            if (FactorBargashtAzForooshDetailViewList == null || !FactorBargashtAzForooshDetailViewList.Any() || dgv.CurrentRow() == null)
                return;



            // The grid row index is used directly as the list index, so this guard skips any row
            // beyond the end of the list.
            if (FactorBargashtAzForooshDetailViewList.Count > dgv.DG.CurrentRow.RowIndex)
            {
                BargehDetail detail = FactorBargashtAzForooshDetailViewList[dgv.DG.CurrentRow.RowIndex];

                Form frm = null;
                if (detail != null)
                {
                    // Only rows whose Dom_ID_Noe equals 666 open the editor; other rows ignore the
                    // double-click.
                    if (detail.Dom_ID_Noe == 666)
                    {
                        frm = new frmKalaItemAddTrustedGoodsPurchase(true, tafKala: (int)(ucKalaTafsili.MyTafsili != null ? ucKalaTafsili.MyTafsili.ID : 0)) { MyObject = detail };

                        if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            FactorBargashtAzForooshDetailViewList[dgv.DG.CurrentRow.RowIndex] = ((frmKalaItemAddTrustedGoodsPurchase)frm).MyObject;
                            Fillform();
                            Calculate();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes, after confirmation, the list entry at the grid's current row index, which
        /// relies on grid order matching list order, then refills and recalculates.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (FactorBargashtAzForooshDetailViewList == null || !FactorBargashtAzForooshDetailViewList.Any() || dgv.CurrentRow() == null || dgv.DataSource == null)
                return;
            if (MessageForms.YesNoMessage.ShowMessage("آیا مایل به حذف این آیتم می باشید؟", "توجه") == System.Windows.Forms.DialogResult.Yes)
            {
                FactorBargashtAzForooshDetailViewList.Remove(FactorBargashtAzForooshDetailViewList[dgv.DG.CurrentRow.RowIndex]);
                Fillform();
                Calculate();
            }
        }

        private void ایجادخودکارتعدادیToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void Exit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Shortcut map: F2 saves the invoice, F4 adds the row, F5 saves the receipt, F7 searches,
        /// Esc exits, Ctrl+P prints. F8 deliberately does nothing. Enter and Delete act only when
        /// the grid has focus.
        /// </summary>
        private void frmFactorForooshAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.F4)
            {
                btnSave.PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                btnSaveReceipt.PerformClick();
            }
            else if (e.KeyCode == Keys.F7)
            {
                ucSearch.btnSearch.PerformClick();
            }
            else if (e.KeyCode == Keys.F8)
            {
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbar.Button(ButtonType.Exit).PerformClick();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (dgv.DG.Focused)
                {
                    btnSave.PerformClick();
                }

            }
            else if (e.KeyCode == Keys.Delete)
            {
                if (dgv.Focused)
                {
                    btnRemove.PerformClick();
                }
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                ucToolbar.Button(ButtonType.Print).PerformClick();
            }
        }

        /// <summary>
        /// These text-change handlers each rerun the full Calculate.
        /// </summary>
        private void txtJamKol_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void txtTakhfif_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void txtMandeh_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        private void txtMazaya_TextChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Only a new invoice that already has rows offers to save on close; an edited one closes
        /// without asking.
        /// </summary>
        private void From_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (FactorBargashtAzForooshDetailViewList != null && FactorBargashtAzForooshDetailViewList.Any() && !ForEdit)
            {
                if (MessageForms.YesNoMessage.ShowMessage("آیا فاکتور ذخیره شود؟", ALSARIA.Base.BaseInfo.ProjectName) == DialogResult.Yes)
                {
                    ucToolbar.Button(ButtonType.Save).PerformClick();
                }
            }
        }

        private void chbTakhfif_CheckedChanged(object sender, EventArgs e)
        {
            // The discount box is shown and enabled exactly when its checkbox is checked.
            txtTakhfif.Enabled = txtTakhfif.Visible = chbTakhfif.Checked;
        }

        /// <summary>
        /// Entering this radio adds a new draft row when the grid has no current row, and saves the
        /// current row otherwise.
        /// </summary>
        private void radNaghd_Enter(object sender, EventArgs e)
        {
            if (dgv.CurrentRow() == null)
                btnDrafat.PerformClick();
            else
                btnSave.PerformClick();
        }

        /// <summary>
        /// Turning the box off and back on raises CheckedChanged twice, so its handlers run again
        /// with the current data; nothing happens if it is unchecked.
        /// </summary>
        void SabtiAzi()
        {
            if (chSabtiAzi.Checked)
            {
                chSabtiAzi.Checked = false;
                chSabtiAzi.Checked = true;
            }
        }

        /// <summary>
        /// '+' starts a new draft row, and every key press returns focus to the grid.
        /// </summary>
        private void frmFactorForooshAdd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '+')
            {
                btnDrafat.PerformClick();
            }
            dgv.Focus();
        }






        #endregion
    }
}
