/*
 * Shows the areas returned by AreaBll as nodes of a tree view and lets the user add, edit, delete
 * and reload them through the toolbar or keyboard shortcuts. Every refresh reloads the list into
 * _drp and rebuilds all nodes from it, storing each area's ID in the node's Tag, which the edit,
 * delete and lookup actions read back. After an add, an edit or a successful delete the tree is
 * rebuilt from a fresh load. When ForSearch is set, the Search button is shown, and Enter, F7 or a
 * double-click close the window with the chosen ID and code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Common.InfoForms {
    public partial class frmAreaView : frmBaseView {
        /// <summary>
        /// Holds the list from the latest RefreshDG and is null until the first load. Btn_Search
        /// looks up the chosen area's code here, so the code it returns is the one last loaded, not
        /// a fresh read.
        /// </summary>
        private List<IDCodeTitleView> _drp;



        public frmAreaView(bool forSearch) {
            InitializeComponent();

            // frm_Load and frm_KeyDown fetch these buttons again by their ButtonType.
            List<ToolbarButton> items = new List<ToolbarButton> {
                new ToolbarButton {
                    Type = ButtonType.Add,
                    Click = btnNew_Click,
                    Shortcut = Keys.F1
                },
                 new ToolbarButton {
                    Type = ButtonType.Edit,
                    Click = btnEdit_Click,
                    Shortcut = Keys.Control | Keys.F10
                },
                 new ToolbarButton {
                    Type = ButtonType.Delete,
                    Click = btnDelete_Click,
                    Shortcut = Keys.Control | Keys.F11
                },
                 new ToolbarButton {
                    Type = ButtonType.Refresh,
                    Click = btnReferesh_Click,
                    Shortcut = Keys.Control | Keys.F12
                },
                new ToolbarButton {
                    Type = ButtonType.Search,
                    Click  = Btn_Search
                }
            };

            this.tlbButton.Init(items, true, "");
            // ForSearch is only applied to the Search button in frm_Load, so it has to be decided
            // when the form is constructed.
            this.ForSearch = forSearch;
        }


        public override void CheckMahdoodiat() {

        }

        public override void RefreshDG() {
            CheckMahdoodiat();
            var bll = new AreaBll(UserStatic.CurrentUser);
            // The connection is disposed before the tree is built, so it is not held open while
            // nodes are created.
            using (var cnn = GetCnn()) {
                _drp = bll.GetListView(cnn);
            }
            CreateGroohAshkhasInTree();
            this.tvAsli.ExpandAll();
        }


        void btnReferesh_Click(object sender, EventArgs e) {
            this.RefreshDG();
        }

        void frm_Load(object sender, EventArgs e) {
            this.RefreshDG();
            this.tlbButton.Button(ButtonType.Search).Visible = tlbButton.Button(ButtonType.Search).Enabled = this.ForSearch;
        }


        void btnNew_Click(object sender, EventArgs e) {
            // With no selection the new area gets parent ID 0; otherwise it gets the selected
            // node's Tag, which holds an area ID.
            int parentID = 0;
            if (this.tvAsli.SelectedNode != null) {
                parentID = tvAsli.SelectedNode.Tag.ToInt();
            }
            var frm = new frmAreaAdd(false, parentID);
            if (frm.ShowDialog() == DialogResult.OK) {
                this.RefreshDG();
            }
        }

        void btnEdit_Click(object sender, EventArgs e) {
            if (tvAsli.SelectedNode == null) { return; }
            var frm = new frmAreaAdd(true);
            var bll = new AreaBll(UserStatic.CurrentUser);
            // The area is loaded and the db released before the dialog opens, so no database
            // handle stays open while the dialog waits for the user.
            using (var db = this.GetDb()) {
                frm.MyObject = bll.GetByID(tvAsli.SelectedNode.Tag.ToInt(), db);
            }
            if (frm.ShowDialog() == DialogResult.OK) {
                this.RefreshDG();
            }
        }
        void btnDelete_Click(object sender, EventArgs e) {
            if (tvAsli.SelectedNode == null) { return; }
            if (YesNoMessage.ShowMessage("آیا از حذف استان مورد نظر اطمینان دارید ؟") != DialogResult.Yes) return;
            var bll = new AreaBll(UserStatic.CurrentUser);
            using (var db = this.GetDb()) {
                if (bll.Delete(tvAsli.SelectedNode.Tag.ToInt(), db)) {
                    this.RefreshDG();
                }
                else {
                    // On a failed delete the tree is left unchanged and the business layer's last
                    // result text is shown.
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                }
            }
        }

        /// <summary>
        /// The checks run in order and each one returns, so a key triggers at most one action.
        /// Enter and Delete act only while the tree has focus. Enter picks Search in lookup mode
        /// and Edit otherwise, and F7 works only in lookup mode.
        /// </summary>
        void frm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Escape) {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }
            if (e.KeyCode == Keys.Enter && tvAsli.Focused) {
                if (ForSearch) {
                    tlbButton.Button(ButtonType.Search).PerformClick();
                }
                else {
                    tlbButton.Button(ButtonType.Edit).PerformClick();
                }
                return;
            }
            if (e.KeyCode == Keys.F7 && this.ForSearch) {
                tlbButton.Button(ButtonType.Search).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.Delete && tvAsli.Focused) {
                tlbButton.Button(ButtonType.Delete).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F2) {
                tlbButton.Button(ButtonType.Add).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F3) {
                tlbButton.Button(ButtonType.Edit).PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F5) {
                tlbButton.Button(ButtonType.Refresh).PerformClick();
                return;
            }
        }

        /// <summary>
        /// Always closes with OK, even with nothing selected, so callers must treat CurrentID 0 as
        /// no choice. For example, a node tagged 12 whose _drp entry has Code 305 returns 12 and
        /// "305". If 12 is missing from _drp, the code is "".
        /// </summary>
        void Btn_Search(object sender, EventArgs e) {
            if (this.tvAsli.SelectedNode != null) {
                this.CurrentID = tvAsli.SelectedNode.Tag.ToInt();
                var drp = this._drp.FirstOrDefault(a => a.ID == CurrentID);
                if (drp != null) {
                    this.CurrentCode = drp.Code.ToString();
                }
                else {
                    this.CurrentCode = "";
                }
            }
            else {
                this.CurrentID = 0;
                this.CurrentCode = "";
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        public void CreateGroohAshkhasInTree() {
            var settingBll = new SettingStatic();
            Setting setting;
            using (var db = this.GetDb()) {
                setting = settingBll.GetUserSetting("PardakhtGui.Form.Tafsili.ShowKodIDInPublicInTreeView", string.Empty, UserStatic.CurrentUser, db);
            }
            bool showKodID = false;
            if (setting != null) {
                // Only the exact text "true" turns the IDs on; "True" or a missing setting leaves
                // them off.
                showKodID = setting.Value == "true";
            }
            // Nodes are cleared before the empty check, so a null or empty list leaves an empty
            // tree instead of old nodes.
            this.tvAsli.Nodes.Clear();
            if (_drp == null || _drp.Count <= 0) {
                return;
            }

            // Every area becomes a top-level node. With the setting on, title "North" and ID 7
            // show as "North [ 7 ]".
            foreach (var drpItem in _drp) {
                var temp = new TreeNode {
                    Tag = drpItem.ID,
                    Text = showKodID ? string.Format("{0} [ {1} ]", drpItem.Title, drpItem.ID) : string.Format("{0}", drpItem.Title)
                };
                this.tvAsli.Nodes.Add(temp);
            }
        }

        /// <summary>
        /// Adds under parentNode each row whose Pro_ID equals pID, then recurses with that row's
        /// ID. Each row therefore lands beneath the row whose ID it names. Every level scans the
        /// whole sequence again.
        /// </summary>
        void MakeNodeRecurse(int pID, IEnumerable<OtherProperty> rows, TreeNode parentNode, bool showKodID) {
            if (rows == null || rows.Count() <= 0) {
                return;
            }
            foreach (var drpItem in rows.Where(a => a.Pro_ID == pID)) {
                var temp = new TreeNode {
                    Tag = drpItem.ID,
                    Text = showKodID ? string.Format("{0} [ {1} ]", drpItem.Name, drpItem.ID) : string.Format("{0}", drpItem.Name)
                };
                parentNode.Nodes.Add(temp);
                MakeNodeRecurse(drpItem.ID, rows, temp, showKodID);
            }
        }

        /// <summary>
        /// Makes the same choice as Enter on the tree.
        /// </summary>
        void tvAsli_DoubleClick(object sender, EventArgs e) {
            if (ForSearch) {
                tlbButton.Button(ButtonType.Search).PerformClick();
            }
            else {
                tlbButton.Button(ButtonType.Edit).PerformClick();
            }
        }
    }
}
