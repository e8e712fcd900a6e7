/*
 * Builds the filtered rows for the account card report and wires the form's controls to them.
 * MainQuery starts from the loaded list vlfN0E9DPy, narrows it through the turnover, balance,
 * account-type and detail-code filters, renumbers the rows and binds them to the grid fOdj0jJ7Ui.
 * The filter controls' change handlers re-run it, so every edit refilters in memory.
 * CheckMahdoodiat shows or hides toolbar buttons from the user's permission entries. The key
 * handler maps shortcuts onto those same toolbar buttons.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Base.SettingManagement;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshKartHesabMaster : frmBaseView
    {
        private void MainQuery()
        {
            // Cleared first so that, when nothing is loaded, the footer refreshes against no
            // result rather than against the previous filter's rows.
            CqdNE5k9GD = null;
            if (vlfN0E9DPy == null)
            {
                RefreshFooter();
                return;
            }

            // Each checkbox filter below restarts from the full list vlfN0E9DPy, not from the
            // previous result, so when several are checked only the last checked one in this
            // sequence takes effect.
            CqdNE5k9GD = vlfN0E9DPy.ToList();
            if (MMGjsPRje5.Checked)
                CqdNE5k9GD = vlfN0E9DPy.Where(l => l.Gardesh_BedSum == 0).ToList();

            if (fDgjWguvvK.Checked)
                CqdNE5k9GD = vlfN0E9DPy.Where(l => l.Gardesh_BesSum == 0).ToList();

            if (H08jnIyL1B.Checked)
                CqdNE5k9GD = vlfN0E9DPy.Where(l => l.GardeshHesabMaster_Value == 0).ToList();

            if (cmJj2QrVc7.Checked)
                CqdNE5k9GD = vlfN0E9DPy.Where(l => l.GardeshHesabMaster_Value < 0).ToList();

            if (xe9jK2Svqg.Checked)
                CqdNE5k9GD = vlfN0E9DPy.Where(l => l.GardeshHesabMaster_Value > 0).ToList();

            if (ehXjCsC3GT.Checked)
                CqdNE5k9GD = vlfN0E9DPy.Where(l => l.GardeshHesabMaster_Value != 0).ToList();

            // A second pass narrows the already filtered list again. Which field it uses depends
            // on TNuNrVjEui: with it false, MMGjsPRje5 keeps zero debit sums; with it true, it
            // keeps zero turnover values.
            if (!TNuNrVjEui)
            {
                if (E75NahvCAd != 0)
                {
                    if (cmJj2QrVc7.Checked)
                    {
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.GardeshHesabMaster_Value < 0).ToList();
                    }
                    else if (MMGjsPRje5.Checked)
                    {
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.Gardesh_BedSum == 0).ToList();
                    }
                    else if (xe9jK2Svqg.Checked)
                    {
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.GardeshHesabMaster_Value > 0).ToList();
                    }
                }
            }
            else
            {
                if (WGNNZtPpDJ != null && WGNNZtPpDJ.Count > 0)
                {
                    if (cmJj2QrVc7.Checked)
                    {
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.GardeshHesabMaster_Value < 0).ToList();
                    }
                    else if (MMGjsPRje5.Checked)
                    {
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.GardeshHesabMaster_Value == 0).ToList();
                    }
                    else if (xe9jK2Svqg.Checked)
                    {
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.GardeshHesabMaster_Value > 0).ToList();
                    }

                }
            }

            // A threshold below 1 means "settled only". For example, 0.5 keeps rows whose balance
            // is exactly 0, while 1000 keeps rows whose balance is 1000 or more.
            if (XGHN4NeG8S.Checked)
            {
                if (dpiNYjofVW.DecimalValue < 1)
                    CqdNE5k9GD = CqdNE5k9GD.Where(l => l.GardeshHesabMaster_Balance == 0).ToList();
                else
                    CqdNE5k9GD = CqdNE5k9GD.Where(l => l.GardeshHesabMaster_Balance >= dpiNYjofVW.DecimalValue).ToList();
            }

            // Index 0 keeps every account type. Indexes 1 to 5 keep rows whose HesabType equals
            // the index. Any other index, such as -1 with nothing selected, leaves the list
            // unchanged.
            switch (dadNee9JCd.SelectedIndex)
            {
                case 0:
                    break;
                case 1:
                    CqdNE5k9GD = CqdNE5k9GD.Where(l => l.HesabType == 1).ToList();
                    break;
                case 2:
                    CqdNE5k9GD = CqdNE5k9GD.Where(l => l.HesabType == 2).ToList();
                    break;
                case 3:
                    CqdNE5k9GD = CqdNE5k9GD.Where(l => l.HesabType == 3).ToList();
                    break;
                case 4:
                    CqdNE5k9GD = CqdNE5k9GD.Where(l => l.HesabType == 4).ToList();
                    break;
                case 5:
                    CqdNE5k9GD = CqdNE5k9GD.Where(l => l.HesabType == 5).ToList();
                    break;
            }

            // The detail-code filter runs only when Types.IsNotNull accepts the text box's text.
            // Cases 2 to 8 test each row's own field against its own TafziliTreeList and do not
            // read the typed value.
            if (Types.IsNotNull(byyNIWM9t5.Text))
            {
                switch (rcaNzSNcfy.SelectedIndex)
                {
                    case 0:
                        // Case 0 keeps only rows carrying the "00" detail code.
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.CodeTafzili == "00").ToList();
                        break;
                    case 1:
                        // The row's code is trimmed before it is compared with TextAllInt. A typed
                        // value that is not above zero leaves the list unfiltered, and "00" rows
                        // are always excluded here.
                        if (byyNIWM9t5.IntegerValue > 0)
                            CqdNE5k9GD = CqdNE5k9GD.Where(l => l.CodeTafzili != "00" && l.CodeTafzili.Trim() == byyNIWM9t5.TextAllInt).ToList();
                        break;
                    case 2:
                        // TafziliTreeList is read as a comma-delimited list. Wrapping the value in
                        // commas stops partial matches: in ",3,12,", the value 12 matches ",12,"
                        // but the value 1 does not match ",1,".
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.TafziliTreeList.Contains("," + l.ChkNoeEghdam + ",")).ToList();
                        break;
                    case 3:
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.TafziliTreeList.Contains("," + l.NoeHesabId + ",")).ToList();
                        break;

                    case 4:
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.TafziliTreeList.Contains("," + l.ChkVazyatTaraz + ",")).ToList();

                        break;
                    case 5:
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.TafziliTreeList.Contains("," + l.NoeFali + ",")).ToList();
                        break;
                    case 6:
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.TafziliTreeList.Contains("," + l.NoeSanad + ",")).ToList();
                        break;
                    case 7:
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.TafziliTreeList.Contains("," + l.OperationCategoryId + ",")).ToList();
                        break;
                    case 8:
                        CqdNE5k9GD = CqdNE5k9GD.Where(l => l.TafziliTreeList.Contains("," + l.SubjectId + ",")).ToList();
                        break;
                }
            }

            // Row numbers are assigned after all filtering, so they run 1..n in the shown order
            // with no gaps.
            int radif = 0;
            CqdNE5k9GD.ForEach(l => l.Radif = ++radif);

            // The grid is bound before the footer and sums are refreshed, so those steps see the
            // new data source.
            fOdj0jJ7Ui.DataSource = CqdNE5k9GD;

            SetProgressBar();
            RefreshFooter();
            SetSum(CqdNE5k9GD);
        }

        /// <summary>
        /// A null list leaves all three totals at zero, and an empty list sums to zero as well.
        /// </summary>
        private void SetSum(List<GardeshHesabMasterView> list)
        {
            decimal sumBed = 0;
            decimal sumBes = 0;
            decimal sumMandeh = 0;
            if (list != null)
            {
                sumBed = list.Sum(r => r.Gardesh_BedSum);

                sumBes = list.Sum(r => r.Gardesh_BesSum);
                // The balance is the absolute gap between the sums. For example, a debit of 700
                // and a credit of 500 give 200, with the side dropped.
                sumMandeh = Math.Abs(sumBes - sumBed);
            }
          
        }

        private void SetProgressBar()
        {
            if (fOdj0jJ7Ui.DataSource != null && fOdj0jJ7Ui.DG.RowCount > 0)
            {
            }
        }

        private void ShowReport(object sender, EventArgs e)
        {
            // Resetting the account type to index 0 clears the type filter before permissions and
            // layout are applied.
            dadNee9JCd.SelectedIndex = 0;
            byyNIWM9t5.Focus();
            CheckMahdoodiat();
            TuneUp();
        }

        /// <summary>
        /// Every permission lookup works the same way: a button is enabled and visible only if a
        /// matching entry exists with IsAllowed set. A missing entry hides the button.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> listMahdoodiat;
            MahdoodiatBll mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);

            // The database context is disposed right after the fetch, and the permission checks
            // then run on the materialized list.
            using (var db = GetDb())
            {
                listMahdoodiat = mahdoodiatBll.GetMahdoodiatView(OperationSystem.CommercialReport, db);
            }

            var mahdoodiatSave = listMahdoodiat.FirstOrDefault(m => m.Name == Mahdoodiat.Save.ToString());
            // The Preview button follows the entry named Save, and the Ok button below follows the
            // entry named Preview.
            wlCjdpVPV9.Button(ButtonType.Preview).Enabled = wlCjdpVPV9.Button(ButtonType.Preview).Visible = mahdoodiatSave != null && mahdoodiatSave.IsAllowed ? true : false;

            var mahdoodiatPreview = listMahdoodiat.FirstOrDefault(m => m.Name == Mahdoodiat.Preview.ToString());
            wlCjdpVPV9.Button(ButtonType.Ok).Enabled = wlCjdpVPV9.Button(ButtonType.Ok).Visible = mahdoodiatPreview != null && mahdoodiatPreview.IsAllowed ? true : false;

            var mahdoodiatPrintUp = listMahdoodiat.FirstOrDefault(m => m.Name == Mahdoodiat.Print.ToString());
            // One Print permission controls both the Print and ABCPrint buttons.
            wlCjdpVPV9.Button(ButtonType.Print).Enabled = wlCjdpVPV9.Button(ButtonType.Print).Visible = wlCjdpVPV9.Button(ButtonType.ABCPrint).Enabled = wlCjdpVPV9.Button(ButtonType.ABCPrint).Visible = mahdoodiatPrintUp != null && mahdoodiatPrintUp.IsAllowed ? true : false;


            using (var db = GetDb())
            {
                // Excel permission is read from the DefinitionsDocument system, not
                // CommercialReport, so it takes its own query with a new context.
                listMahdoodiat = mahdoodiatBll.GetMahdoodiatView(OperationSystem.DefinitionsDocument, db);
            }
            var mahdoodiatExcel = listMahdoodiat.FirstOrDefault(m => m.Name == Mahdoodiat.Excel.ToString());
            wlCjdpVPV9.Button(ButtonType.Excel).Enabled = wlCjdpVPV9.Button(ButtonType.Excel).Visible = mahdoodiatExcel != null && mahdoodiatExcel.IsAllowed ? true : false;

        }

        private void chkSanad_CheckedChanged(object sender, EventArgs e)
        {
            // The panel dA6jB3l4sc is shown only while the balance filter is on, and focus moves
            // into it so a threshold can be typed at once.
            dA6jB3l4sc.Visible = XGHN4NeG8S.Checked;
            if (XGHN4NeG8S.Checked)
            {
                KpPN9OlKwj.Focus();
            }
        }

        /// <summary>
        /// This handler and the next three refilter the loaded list in memory; nothing in them
        /// reloads data.
        /// </summary>
        private void cmbGardeshType_SelectedIndexChanged(object sender, EventArgs e)
        {
            MainQuery();
        }

        private void cmbHesabTafzili_SelectedIndexChanged(object sender, EventArgs e)
        {
            MainQuery();
        }

        private void txtNo_TextChanged(object sender, EventArgs e)
        {
            MainQuery();
        }

        private void txtMandeh_ValueChanged(object sender, EventArgs e)
        {
            MainQuery();
        }
        private void txtHesabTafzili_TextChanged(object sender, EventArgs e)
        {
            // Unlike the other filter handlers, this one goes through the Ok button rather than
            // calling MainQuery directly.
            wlCjdpVPV9.Button(ButtonType.Ok).PerformClick();
        }

        private void FrmGozareshKartHesabMaster_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts act through the toolbar buttons, so they trigger the same handlers as
            // a mouse click on those buttons.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    wlCjdpVPV9.Button(ButtonType.Preview).PerformClick();
                    break;

                case Keys.F3:
                    wlCjdpVPV9.Button(ButtonType.Ok).PerformClick();
                    break;

                case Keys.Escape:
                    wlCjdpVPV9.Button(ButtonType.Exit).PerformClick();
                    break;

                case Keys.P:
                    if (e.Control)
                    {
                        wlCjdpVPV9.Button(ButtonType.Print).PerformClick();
                    }
                    break;

                case Keys.Enter:
                    // Enter opens the selection only while the grid has focus, which leaves Enter
                    // free in the input fields.
                    if (fOdj0jJ7Ui.DG.Focused == true)
                    {
                        wlCjdpVPV9.Button(ButtonType.Ok).PerformClick();
                    }
                    break;
                case Keys.Down:
                    // The Down arrow moves from the code text box into the grid, so a user can go
                    // from typing straight to browsing rows.
                    if (byyNIWM9t5.Focused)
                    {
                        fOdj0jJ7Ui.Focus();
                    }
                    break;
            }
        }

        private void btnABCTanzimat_Click(object sender, EventArgs e)
        {
            frmSettings frm = new frmSettings(Global.DefinitionsDocument.TanzimatDocumet_ClassAmoodiId);
            // The report is rebuilt only if the settings dialog returns OK and the user then
            // answers Yes. TuneUp runs before RefreshDG so the grid is refreshed under the new
            // settings.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (YesNoMessage.ShowMessage(CommonLangResource.SettingsMessageForUpdatingReport, CommonLangResource.Refresh) == DialogResult.Yes)
                {
                    TuneUp();
                    RefreshDG();
                }
            }
        }
    }
}
