/*
 * Event handlers and loading logic for a report form listing account master rows in the grid
 * fOdj0jJ7Ui, with a side tree h3BjHYXOZj used to narrow the view. RefreshDG copies the filter
 * controls into fields and starts a background thread; LoadMasterData reads those fields, fills
 * vlfN0E9DPy and marshals OnMasterLoaded back to the UI thread to bind the grid. The tree handlers
 * each clear and rebuild the tree, reset E75NahvCAd to 0 and then call CUurentP and
 * treeGrpSleSanad. Other handlers open print, detail and SMS dialogs from the current grid rows,
 * and persist or restore per-user settings such as the splitter position.
 */
using ALSARIA.Common_BLL;
using ALSARIA.CommercialReport_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.ReportGenerator;
using ALSARIA.ReportGenerator_BLL.Models;
using ALSARIA.Sms;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.CommercialReport
{
    public partial class FrmGozareshKartHesabMaster : frmBaseView
    {
        /// <summary>
        /// Restores the form's saved user settings in one database scope, falling back to defaults
        /// when a setting is absent: index 0 for the type list, no radio button change, false for
        /// the flags and 200 for the splitter.
        /// </summary>
        private void LoadSettings() {
            var load = new SettingStatic();

            using (var db = GetDb())
            {
                var setting = load.GetUserSetting("GardeshHesabMaster(ddlType)", "HisabType", 
                    "bool", db);

                if (setting != null)
                    rcaNzSNcfy.SelectedIndex = setting.Value.ToInt();
                else
                    rcaNzSNcfy.SelectedIndex = 0;

                // The stored value picks which report-level radio button starts checked; an
                // unrecognised value leaves every button as designed.
                setting = load.GetUserSetting("GardeshHesabMaster_NoeGozareshKeyNoeGozareshSetting", 
                    "HisabType", "bool", db);

                if (setting != null)
                {
                    switch (setting.Value)
                    {
                        case "HesabKol":
                            AaejcbPWGW.Checked = true;
                            break;
                        case "True":
                            MMGjsPRje5.Checked = true;
                            break;
                        case "ParentGrooh":
                            fDgjWguvvK.Checked = true;
                            break;
                        case "HesabTafsili":
                            H08jnIyL1B.Checked = true;
                            break;
                        case "Tafsili2":
                            cmJj2QrVc7.Checked = true;
                            break;
                        case "Tafsili3":
                            xe9jK2Svqg.Checked = true;
                            break;

                    }

                }

                setting = load.GetUserSetting("FrmGozareshKartHesab_IsActiveDate", string.Empty, "lastSetting", db);
                // Only the exact string "True" turns a flag on; any other stored value, or no
                // setting, gives false.
                TNuNrVjEui = setting != null && setting.Value.Equals("True");

                // Read under the same name, form and group that splitter_SplitterMoved writes, so
                // the last dragged position comes back on reopen.
                setting = load.GetUserSetting("FormSplitterDis", this.Name, "lastSetting", db);

                tjFjicjHXl.SplitterDistance = setting == null ? 200 : setting.Value.ToInt();

                setting = load.GetUserSetting("FormSetting_ShowMode", this.Name, "bool", db);
                g59N1mPN7b = setting != null && setting.Value.Equals("True");

                setting = load.GetUserSetting("FormSetting_Grp", this.Name, "bool", db);
                q7PNAjYIp0 = setting != null && setting.Value.Equals("True");

                setting = load.GetUserSetting("FormSetting_Point", this.Name, "bool", db);
                HSGNbjlLfa = setting != null && setting.Value.Equals("True");

            }
        }

        private void ddl_type_SelectedIndexChanged(object sender, EventArgs e) => 
            ShowCutomer(false);

        /// <summary>
        /// Builds a report from the grid's rows and shows it through the report selector and
        /// preview dialogs; nothing is shown when CqdNE5k9GD is still null or the selector is not
        /// closed with OK.
        /// </summary>
        private void ShowCutomer(bool isCustom)
        {
            if (CqdNE5k9GD == null)
            {
                return;
            }

            CqdNE5k9GD = (List<GardeshHesabMasterView>)fOdj0jJ7Ui.DataSource;

            ReportSettingModelView reportSetting = new ReportSettingModelView
            {
                    Details = new List<ReportSettingDetailModelView>
                    {
                        new ReportSettingDetailModelView
                        {
                            StructType = typeof (GardeshHesabMasterView)
                        }
                    }
            };
            DialogResult q;
            // In custom-print mode only rows whose Code matches a selected grid row are kept.
            // Example: if rows with codes 3, 8 and 9 are bound and the rows with 3 and 9 are
            // selected, the report gets those two rows. The flag is cleared here so the next print
            // uses all rows again.
            if (CustomPrint)
            {
                var selection = new { Codes = new List<long>() };
                foreach (GridEXSelectedItem item in fOdj0jJ7Ui.DG.SelectedItems)
                {
                    var gh = (GardeshHesabMasterView)item.GetRow().DataRow;
                    if (gh != null)
                        selection.Codes.Add(gh.Code);

                }
                var selected = from ghcc in CqdNE5k9GD
                               where selection.Codes.Contains(ghcc.Code)
                               select ghcc;
                CqdNE5k9GD = selected.ToList();
                CustomPrint = false;
            }

            else
                CqdNE5k9GD = (List<GardeshHesabMasterView>)fOdj0jJ7Ui.DataSource;



            using (var db = GetDb())
            {
                // The template parameters come from the selected values of KXjjE2ANSt and
                // P30jZMJII8 and the two date pickers, and are passed to the preview as a
                // field-name-to-value dictionary; a repeated FieldName would make ToDictionary
                // throw.
                var parameters = new GozareshKartHesabBll(CurrentUser).GetReportTemplate(KXjjE2ANSt.SelectedValue.ToInt(),
                    P30jZMJII8.SelectedValue.ToInt(), zOTjmeLUld.GetIntegerDate(), t7ojlop1Rq.GetIntegerDate(), db);
                var frmSelectReport = new ReportGenerator.FrmSelectReport(ReportType.GozareshKartHessab, reportSetting);
                q = frmSelectReport.ShowDialog();

                if (q != DialogResult.OK)
                    return;

                var selectedReportId = frmSelectReport.SelectedId;

                var frmReportPreview = new FrmReportPreview(selectedReportId, CqdNE5k9GD, parameters.DataSourceName, parameters.lstParameter.ToDictionary(p => p.FieldName, p => p.Value));

                frmReportPreview.ShowDialog();
            }
        }

        private void cmbMahdoode_SelectedIndexChanged(object sender, EventArgs e)
        {
            h3BjHYXOZj.Nodes.Clear();
            E75NahvCAd = 0;
            CUurentP();
            treeGrpSleSanad();
        }

        /// <summary>
        /// Refills the tree with a bold root node tagged 0 followed by the person groups that
        /// GroohAshkhasCreator adds, then refreshes the dependent views.
        /// </summary>
        private void _treMoinHesabKol_Click(object sender, EventArgs e)
        {
            h3BjHYXOZj.Nodes.Clear();
            E75NahvCAd = 0;
            h3BjHYXOZj.Nodes.Add(new TreeNode
            {
                ForeColor = System.Drawing.Color.MediumBlue,
                Name = "0",
                Tag = 0,
                ToolTipText = "کل درختی",
                Text = "کل درختی",
                NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold)
            });
            using (var db = GetDb())
            {
                var gp = new GroohAshkhasBll(UserStatic.CurrentUser);
                var list = gp.GetAllView(db);
                var creator = new GroohAshkhasCreator();
                creator.CreateGroohAshkhasInTree(list, h3BjHYXOZj);
            }

            CUurentP();
            treeGrpSleSanad();
        }

        private void handleHKolRadioButtonClick(object sender, EventArgs e)
        {
            h3BjHYXOZj.Nodes.Clear();
            E75NahvCAd = 0;
            CUurentP();
            treeGrpSleSanad();
        }

        /// <summary>
        /// Same rebuild pattern as the other tree handlers, using GrooheHazineBll: a root tagged 0,
        /// then one flat node per item tagged with its ID. A null result from GetAll leaves only
        /// the root.
        /// </summary>
        private void _treGrp_Click(object sender, EventArgs e)
        {
            h3BjHYXOZj.Nodes.Clear();
            E75NahvCAd = 0;
            var gp = new GrooheHazineBll(UserStatic.CurrentUser);
            var list = new List<OtherProperty>();
            using (var db = GetDb())
            {
                var a = gp.GetAll(db);
                if (a != null)
                    list.AddRange(a);
            }
            h3BjHYXOZj.Nodes.Add(new TreeNode
            {
                ForeColor = System.Drawing.Color.MediumBlue,
                Name = "0",
                Tag = 0,
                ToolTipText = "کل درختی",
                Text = "کل درختی",
                NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold)
            });

            foreach (var item in list)
            {
                h3BjHYXOZj.Nodes.Add(new TreeNode
                {
                    Tag = item.ID,
                    Text = item.Name,
                });
            }

            CUurentP();
            treeGrpSleSanad();
        }

        /// <summary>
        /// Identical to _treGrp_Click except that the items come from GrooheKhadamatBll.
        /// </summary>
        private void _treAnbarGrp_Click(object sender, EventArgs e)
        {
            h3BjHYXOZj.Nodes.Clear();
            E75NahvCAd = 0;
            var gp = new GrooheKhadamatBll(UserStatic.CurrentUser);
            var list = new List<OtherProperty>();
            using (var db = GetDb())
            {
                var a = gp.GetAll(db);
                if (a != null)
                    list.AddRange(a);
            }
            h3BjHYXOZj.Nodes.Add(new TreeNode
            {
                ForeColor = System.Drawing.Color.MediumBlue,
                Name = "0",
                Tag = 0,
                ToolTipText = "کل درختی",
                Text = "کل درختی",
                NodeFont = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold)
            });
            foreach (var item in list)
            {
                h3BjHYXOZj.Nodes.Add(new TreeNode
                {
                    Tag = item.ID,
                    Text = item.Name,
                });
            }
            CUurentP();
            treeGrpSleSanad();

        }

        /// <summary>
        /// Gathers the tags of a node and its descendants as integers into nodesTagList. A node
        /// whose own Tag is null stops the walk for its whole subtree. A child that has children is
        /// added twice, once by the loop and once by the recursive call: root 0 with child 5 whose
        /// child is 7 gives [0, 5, 5, 7].
        /// </summary>
        private void CollectNodeTags(List<int> nodesTagList, TreeNode tree)
        {
            if (tree.Tag == null)
                return;
            nodesTagList.Add(tree.Tag.ToString().ToInt());
            foreach (TreeNode node in tree.Nodes)
            {
                if (node.Tag != null)
                    nodesTagList.Add(node.Tag.ToString().ToInt());
                if (node.Nodes.Count > 0)
                    CollectNodeTags(nodesTagList, node);
            }
        }

        /// <summary>
        /// Ignored until the grid has data. A node without a tag counts as 0, and WGNNZtPpDJ is
        /// rebuilt from scratch on every check so tags from an earlier node do not remain.
        /// </summary>
        private void treeMoeenTafsiliDoroh_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (fOdj0jJ7Ui.DataSource == null)
                return;

            E75NahvCAd = e.Node.Tag == null ? 0 : e.Node.Tag.ToString().ToInt();
            WGNNZtPpDJ = new List<int>();
            CollectNodeTags(WGNNZtPpDJ, e.Node);
            CUurentP();
        }

        private void txtDesigner_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the focused grid triggers the Send button; Up on the first grid row moves
            // focus to byyNIWM9t5 instead of staying in the grid.
            if (e.KeyCode == Keys.Enter && fOdj0jJ7Ui.Focused)
            {
                wlCjdpVPV9.Button(ButtonType.Send).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Up)
            {
                if (fOdj0jJ7Ui.DG.CurrentRow != null && fOdj0jJ7Ui.DG.CurrentRow.RowIndex == 0)
                {
                    byyNIWM9t5.Focus();
                    return;
                }
            }

        }

        private void rbNoeGozareshTafsili_CheckedChanged(object sender, EventArgs e)
        {
            h3BjHYXOZj.Nodes.Clear();
            E75NahvCAd = 0;
            CUurentP();
            treeGrpSleSanad();
        }

        private void btnPrintReport_Click(object sender, EventArgs e)
        {
            ShowCutomer(true);
        }

        private void control_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                for (int i = 0; i < 3; i++)
                {
                    SendKeys.Send("");
                }
            }
        }

        private void chkIsShowDate_CheckedChanged(object sender, EventArgs e)
        {
            CVgjUCkQMo.Visible = BkCjOXTQZy.Checked;
            if (BkCjOXTQZy.Checked)
            {
                zOTjmeLUld.Focus();
            }
        }

        /// <summary>
        /// Opens the detail form for the tafsili of the current grid row. The cycle and company
        /// fall back to 0 when nothing is selected, and the dates stay 0 unless the date filter is
        /// checked and the picker holds a valid date.
        /// </summary>
        private void b_Print_Click(object sender, EventArgs e)
        {
            if (fOdj0jJ7Ui.DataSource == null)
                return;
            if (fOdj0jJ7Ui.CurrentRow() == null)
                return;

            var cycle = KXjjE2ANSt.drp.SelectedValue == null ? 0 : KXjjE2ANSt.drp.SelectedValue.ToString().ToInt();
            var company = P30jZMJII8.drp.SelectedValue == null ? 0 : P30jZMJII8.drp.SelectedValue.ToString().ToInt();


            var FormatingNast = 0;
            var VProNast = 0;
            if(BkCjOXTQZy.Checked)
            {    
                if (zOTjmeLUld.IsValidDate())
                    FormatingNast = zOTjmeLUld.GetIntegerDate();
                if (t7ojlop1Rq.IsValidDate())
                    VProNast = t7ojlop1Rq.GetIntegerDate();
            }
           


            Tafsili tafsili = null;
            using (var db = GetDb())
            {
                // The current row's "Tafsili" value is converted to long and looked up.
                tafsili = new HesabhayeTafsiliBll(UserStatic.CurrentUser).GetByID(fOdj0jJ7Ui.GetCurrentCode("Tafsili").ToString().ToLong(), db);
            }

            var frm = new FrmGozareshKartHesabDetail(cycle, UnKNwJEVIr, tafsili, FormatingNast, VProNast, NoeGardeshPersonCard.PersoneleMoein);
            frm.ShowDialog();
            // The grid is reloaded only when the detail form reports a change.
            if (frm.Changed)
            {
                wlCjdpVPV9.Button(ButtonType.Refresh).PerformClick();
            }
        }

        /// <summary>
        /// Runs on the UI thread after the background load. It binds the loaded list, clears the
        /// form's Changed flag and re-enables the Refresh button that RefreshDG disabled.
        /// </summary>
        private void OnMasterLoaded()
        {
            fOdj0jJ7Ui.DataSource = vlfN0E9DPy;

            base.Changed = false;

            CUurentP();
            wlCjdpVPV9.Button(ButtonType.Refresh).Enabled = true;
            fOdj0jJ7Ui.HideLoading();
        }

        /// <summary>
        /// Starts an asynchronous reload. It does nothing until the form is shown and stops with a
        /// message when the company list has no data source.
        /// </summary>
        public override void RefreshDG()
        {
            if (!FormShown) return;
            if (P30jZMJII8.drp.DataSource == null)
            {
                OkErrorMessage.ShowMessage("اطلاعات شرکت بارگذاری نشده است.");
                return;
            }

            // Refresh stays disabled until OnMasterLoaded runs, so a second click cannot start an
            // overlapping load.
            wlCjdpVPV9.Button(ButtonType.Refresh).Enabled = false;
            fOdj0jJ7Ui.ShowLoading();

            // Control values are copied into fields here, on the UI thread, because LoadMasterData
            // runs on another thread and reads only these fields.
            j2QNSDN1rg = BkCjOXTQZy.Checked;
            NYZNySXlyG = t7ojlop1Rq.GetIntegerDate();
            v8WN3KUeB1 = zOTjmeLUld.GetIntegerDate();
            // A null, zero or negative selection is stored as 0.
            if (KXjjE2ANSt.drp.SelectedValue != null && KXjjE2ANSt.drp.SelectedValue.ToString().ToInt() > 0)
            {
                E2vNFmUibE = KXjjE2ANSt.drp.SelectedValue.ToString().ToInt();
            }
            else
            {
                E2vNFmUibE = 0;
            }

            if (P30jZMJII8.drp.SelectedValue != null && P30jZMJII8.drp.SelectedValue.ToString().ToInt() > 0)
            {
                UnKNwJEVIr = P30jZMJII8.drp.SelectedValue.ToString().ToInt();
            }
            else
            {
                UnKNwJEVIr = 0;
            }

            BUwNxUCYcB = new Thread(LoadMasterData);
            BUwNxUCYcB.IsBackground = true;
            BUwNxUCYcB.Start();
        }

        /// <summary>
        /// Runs on the background thread started by RefreshDG. Any exception from the query leaves
        /// an empty list, so the grid is still bound and the loading indicator cleared.
        /// </summary>
        private void LoadMasterData()
        {
            var bll = new GozareshKartHesabBll(UserStatic.CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    // With the date filter off, the fixed bounds 0 and 20000000 are passed instead
                    // of the pickers' values.
                    vlfN0E9DPy = j2QNSDN1rg ?
                     bll.GetAllMasterView(E2vNFmUibE, UnKNwJEVIr, v8WN3KUeB1, NYZNySXlyG, true, db) :
                     bll.GetAllMasterView(E2vNFmUibE, UnKNwJEVIr, 0, 20000000, true, db);
                }
            }
            catch (Exception) { vlfN0E9DPy = null; }

            if (vlfN0E9DPy == null)
                vlfN0E9DPy = new List<GardeshHesabMasterView>();

            try
            {
                // Invoke hands OnMasterLoaded to the grid's UI thread. The empty catch covers the
                // case where the call can no longer be made, for example after the form is closed.
                fOdj0jJ7Ui.Invoke(new frmBase.delVoid(OnMasterLoaded));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Collects the rows whose Selected flag is set and opens the group SMS form with their
        /// MasterName values joined by commas, for example "A,B" for two rows.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            var checkedMasters = (fOdj0jJ7Ui.GetDataRows<GardeshHesabMasterView>()).Where(p => p.Selected).ToList();

            if (!checkedMasters.Any())
            {
                OkErrorMessage.ShowMessage("ردیفی برای ارسال پیامک حسابهای کل انتخاب نشده است.");
                return;
            }

            var details = new List<KeyValue>();
            details.Add(new KeyValue
            {
                Key = "KartHesabMasterName",
                Value = string.Join(",", checkedMasters.Select(p => p.MasterName).ToArray())
            });

            var smsForm = new frmSendCustomGroupSms(SmsReferenceType.KartHesabMaster, details);
            smsForm.ShowDialog();
        }

        /// <summary>
        /// Copies the select-all button's checked state onto every bound row, then pushes the
        /// change to the grid and repaints it so the check boxes match.
        /// </summary>
        private void SelectAllRows()
        {
            if (fOdj0jJ7Ui.DataSource == null)
                return;

            var dataRows = fOdj0jJ7Ui.GetDataRows<GardeshHesabMasterView>();
            foreach (var item in dataRows)
            {
                item.Selected = fOdj0jJ7Ui.btnSelectAll.Checked;
            }

            fOdj0jJ7Ui.DG.UpdateData();
            fOdj0jJ7Ui.DG.Refresh();
        }

        private void PerformRefresh()
        {
            wlCjdpVPV9.Button(ButtonType.Refresh).PerformClick();
        }

        private void _btnRefresh_Click(object sender, EventArgs e)
        {
            wlCjdpVPV9.Button(ButtonType.Refresh).PerformClick();
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void RequestRefresh()
        {
            wlCjdpVPV9.Button(ButtonType.Refresh).PerformClick();
        }

        private void pcFrom_ValueChanged(object sender, EventArgs e)
        {
            CUurentP();
            treeGrpSleSanad();
        }

        private void UcCompany_SelectedValueChanged(object sender, EventArgs e)
        {
            CUurentP();
            treeGrpSleSanad();
        }

        /// <summary>
        /// Sets CustomPrint so ShowCutomer filters to the selected rows. It is cleared again
        /// afterwards because ShowCutomer returns early without clearing it when CqdNE5k9GD is
        /// null.
        /// </summary>
        private void btnCustomPrint_Click(object sender, EventArgs e)
        {
            CustomPrint = true;
            ShowCutomer(true);
            CustomPrint = false;
        }

        /// <summary>
        /// Unsubscribing stops DataManager from calling this form's handler after it closes.
        /// </summary>
        private void frmGozareshHesabMaster_FormClosing(object sender, FormClosingEventArgs e)
        {
            DataManager.OnDataChanged -= frmGozareshHesabMaster_OnDataChanged;
        }

        private void b_Close_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }

        /// <summary>
        /// Saves the splitter distance on every move under the key that LoadSettings reads back.
        /// </summary>
        private void splitter_SplitterMoved(object sender, SplitterEventArgs e)
        {
            var staticSetting = new SettingStatic();
            using (var db = GetDb())
            {
                staticSetting.SaveSetting(new Entity.Setting
                {
                    Kar_ID = UserStatic.CurrentUser.ID,
                    FormName = this.Name,
                    Gorooh = "lastSetting",
                    IsPublic = false,
                    Name = "FormSplitterDis",
                    Value = tjFjicjHXl.SplitterDistance.ToString()
                }, db);
            }
        }

        /// <summary>
        /// Interrupts any background thread that is still running and drops the loaded lists and
        /// the grid binding. Interrupt only takes effect once a thread blocks, waits or sleeps.
        /// </summary>
        private void frmGozareshHesabMaster_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (u8ANpIf6TK != null && u8ANpIf6TK.IsAlive)
            {
                try
                {
                    u8ANpIf6TK.Interrupt();
                }
                catch
                {
                }
            }
            // This try also absorbs the exception when BUwNxUCYcB is null because no refresh was
            // ever started.
            try
            {
                if (BUwNxUCYcB.IsAlive)
                    BUwNxUCYcB.Interrupt();
            }
            catch
            {
            }
            CqdNE5k9GD = vlfN0E9DPy = null;

            fOdj0jJ7Ui.DataSource = null;
            // GetTotalMemory(true) forces a collection before it returns, so the released lists
            // are reclaimed right away.
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }
    }
}
