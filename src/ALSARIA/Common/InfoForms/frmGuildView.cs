/*
 * Shows guild entries from the business layer both as a parent–child tree and as a flat grid, and
 * lets the user add, edit, delete, refresh or pick one. RefreshDG loads every entry into allShow,
 * binds a copy to the grid and rebuilds the tree from the same list. The tree, the grid and the
 * selection code all read that one list, so it must be reloaded before the tree is rebuilt. In
 * search mode, Select stores the chosen ID and code in CurrentID and CurrentCode and closes the
 * form with OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.ViewEntity;
using ALSARIA.EntityView;
using ALSARIA.Entity;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Common_BLL;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;

namespace ALSARIA.Common.InfoForms
{
    public class frmGuildView : frmBaseView
    {
        /// <summary>
        /// Every entry from the last load. CreateTree builds the tree from it, and btnSelect looks
        /// up codes in it, because tree nodes carry only the ID.
        /// </summary>
        private List<OtherProperty> allShow;
        /// <summary>
        /// forSearch decides whether double-click and Enter choose the entry or edit it, and
        /// whether the Select button is shown.
        /// </summary>
        public frmGuildView(bool forSearch)
        {
            InitializeComponent();
            List<ToolbarButton> lstButton = new List<ToolbarButton>()
            {                 
                new ToolbarButton() { Type = ButtonType.New, Click = btnNew_Click,Shortcut = "F3"},
                new ToolbarButton() { Type = ButtonType.Edit, Click = btnEdit_Click, Shortcut = "F5"},
                new ToolbarButton() { Type = ButtonType.Delete, Click = btnDelete_Click,Shortcut = "F6" },
                new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click,Shortcut = "F7" },
                new ToolbarButton() { Type = ButtonType.Select, Click = btnSelect_Click  },
            };
            ucToolbar.Init(lstButton, true, "");

            ForSearch = forSearch;
            // Each column is looked up by its English name, so "ID" and "Code" must stay as they
            // are for GetCurrentCode calls to work.
            List<IntializeGrid> lstGrid = new List<IntializeGrid>()
            {
                new IntializeGrid{ NameEnglishCol = "ID", NameFarsiCol = "عایدی/هزینه", SumCol = false },
                new IntializeGrid{ NameEnglishCol = "Code", NameFarsiCol = "کد", SumCol = false },
                new IntializeGrid{ NameEnglishCol =  "Name" , NameFarsiCol =  "شماره" , SumCol = false},
            };
            foreach (var item in lstGrid)
            {
                item.Width = 100;
            }
            ucGrid.Initialize(lstGrid);

            // The grid double-click is hooked up here, while the tree double-click is hooked up in
            // InitializeComponent. Both go through the same Select-or-Edit choice.
            ucGrid.DG.DoubleClick += DoubleClick;
            
        }

        void DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbar.Button(ButtonType.Select).PerformClick();
            }
            else
            {
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        public override void RefreshDG()
        {
            // The context is disposed once the list is read. From then on allShow is a detached
            // in-memory list.
            GuildBll _Bll = new GuildBll(UserStatic.CurrentUser);
            using (var Db = GetDb())
            {
                allShow = _Bll.GetAll(Db);
            }
            // ToList hands the grid its own list, so changes the grid makes to its source do not
            // touch allShow.
            ucGrid.DataSource = allShow.ToList();

            CreateTree();
        }

        void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        void frmForm_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            // Runs after RefreshDG, so the first data load comes before the Select button is shown
            // or hidden.
            ucToolbar.Button(ButtonType.Select).Visible = ucToolbar.Button(ButtonType.Select).Enabled = ForSearch;
        }

        void btnNew_Click(object sender, EventArgs e)
        {
            // On the tree tab, 0 is passed when no node is selected. The grid tab passes whatever
            // the current row's ID converts to.
            int CurrentID = 0;
            if (tabControl.SelectedTab == tbpTree)
            {
                if (treeDS.SelectedNode == null)
                    CurrentID = 0;
                else
                    CurrentID = treeDS.SelectedNode.Tag.ToInt();
            }
            else
                CurrentID = ucGrid.GetCurrentCode("ID").ToInt();

            frmGuildAdd frm = new frmGuildAdd(false, CurrentID);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            int CurrentID = 0;
            if (tabControl.SelectedTab == tbpTree)
            {
                if (treeDS.SelectedNode == null)
                    return;
                CurrentID = treeDS.SelectedNode.Tag.ToInt();
            }
            else
            {
                if (ucGrid.CurrentRow() == null)
                    return;
                CurrentID = ucGrid.GetCurrentCode("ID").ToInt();
            }

            // The entity is loaded in a context that is disposed before the dialog opens. The
            // dialog therefore receives an object with no open context behind it.
            frmGuildAdd frm = new frmGuildAdd(true);

            GuildBll _Bll = new GuildBll(UserStatic.CurrentUser);
            using (var Db = GetDb())
            {
                frm.MyObject = _Bll.GetByID(CurrentID, Db);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            int CurrentID = 0;

            if (tabControl.SelectedTab == tbpTree)
            {
                if (treeDS.SelectedNode == null)
                    return;
                CurrentID = treeDS.SelectedNode.Tag.ToInt();
            }
            else
            {
                if (ucGrid.CurrentRow() == null)
                    return;
                CurrentID = ucGrid.GetCurrentCode("ID").ToInt();
            }

            // Nothing is deleted unless the user answers Yes. Any other answer leaves the data and
            // the view unchanged.
            if (YesNoMessage.ShowMessage(Messages.DoYouWantToDelete) != System.Windows.Forms.DialogResult.Yes)
                return;


            GuildBll _Bll = new GuildBll(UserStatic.CurrentUser);
            using (var Db = GetDb())
            {
                // The delete runs in a transaction on this context. A false result from Delete, or
                // any exception before the commit, rolls it back and shows the layer's message or
                // the exception. The reload runs after the commit, so it sees the entry gone.
                var myT = Db.Database.BeginTransaction();
                bool committed = false;

                try
                {
                    if (_Bll.Delete(CurrentID, Db))
                    {
                        myT.Commit();
                        committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        OkErrorMessage.ShowMessage(_Bll.LastOperationResult);
                        myT.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    if (!committed) myT.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        void frmForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The branches are checked in order and only the first match runs. For example, with
            // ForSearch set, F7 selects the entry and never reaches a later branch.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && treeDS.Focused)
            {
                if (ForSearch)
                {
                    ucToolbar.Button(ButtonType.Select).PerformClick();
                }
                else
                {
                    ucToolbar.Button(ButtonType.Edit).PerformClick();
                }
                
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbar.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && treeDS.Focused)
            {
                ucToolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                ucToolbar.Button(ButtonType.New).PerformClick();
            }
            // F3 is the toolbar's New shortcut; when the toolbar has already run it (Handled), the
            // key is not run a second time here.
            else if (e.KeyCode == Keys.F3 && !e.Handled)
            {
                ucToolbar.Button(ButtonType.New).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbar.Button(ButtonType.Refresh).PerformClick();
            }
        }

        void btnSelect_Click(object sender, EventArgs e)
        {
            // Tree nodes hold only the ID, so the code is looked up in allShow. If the ID is
            // missing from the list, the code becomes an empty string.
            if (tabControl.SelectedTab == tbpTree)
            {
                if (treeDS.SelectedNode != null)
                {
                    CurrentID = treeDS.SelectedNode.Tag.ToInt();

                    var temp = allShow.FirstOrDefault(p => p.ID == CurrentID);
                    if (temp != null)
                        CurrentCode = temp.Code.ToString();
                    else
                        CurrentCode = "";
                }
                else
                {
                    CurrentID = 0;
                    CurrentCode = "";
                }
            }
            else
            {
                if (ucGrid.CurrentRow() == null)
                {
                    // With nothing selected, the form still closes with OK but reports ID 0 and an
                    // empty code. A caller has to check for 0.
                    CurrentID = 0; CurrentCode = "";
                }
                else
                {
                    CurrentID = ucGrid.GetCurrentCode("ID").ToInt();
                    CurrentCode = ucGrid.GetCurrentCode("Code").ToString();
                }
            }

            // DialogResult is set before Close so that ShowDialog in the caller returns OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Roots are entries with no Pro_ID, and each root's descendants are attached by
        /// RecursiveFunction. For example, entries 1 (no Pro_ID), 2 (Pro_ID 1) and 3 (Pro_ID 2)
        /// give the path 1 › 2 › 3. An entry whose Pro_ID matches no loaded ID is never shown in
        /// the tree.
        /// </summary>
        public void CreateTree()
        {
            SettingStatic _Static = new SettingStatic();
            Setting setting;
            using (var Db = GetDb())
            {
                setting = _Static.GetUserSetting(AppSetting.General, String.Empty, AppSetting.TreeStyel, Db);
            }
            bool showCode = false;
            if (setting != null)
            {
                // Labels include the ID only when the stored value equals the number of
                // TreeStyel_Name_Code written as text. If the setting is missing, only names are
                // shown. When the ID is included, an entry named Sales with ID 12 is labelled
                // "Sales (12)"; the label shows the ID, not the Code.
                showCode = setting.Value == ((int)(AppSetting.TreeStyel_Name_Code)).ToString();
            }

            // The tree is cleared before the empty check, so an empty load leaves an empty tree
            // rather than stale nodes.
            treeDS.Nodes.Clear();
            if (allShow == null || allShow.Count <= 0)
                return;

            foreach (var mainList in allShow.Where(p => !p.Pro_ID.HasValue))
            {
                var treeNode = new TreeNode()
                {
                    Tag = mainList.ID,
                    Text = (showCode) ? string.Format("{0} ({1})", mainList.Name, mainList.ID) : string.Format("{0}", mainList.Name),
                };

                treeDS.Nodes.Add(treeNode);
                RecursiveFunction(mainList.ID, allShow, treeNode, showCode);

            }

        }
        /// <summary>
        /// Adds each child whose Pro_ID equals mainID, then recurses into that child. Each entry
        /// has a single Pro_ID, so entries whose parent links form a loop are never reached from a
        /// root, and the recursion always ends. Every level scans the whole list, so the work grows
        /// with the square of the entry count.
        /// </summary>
        private void RecursiveFunction(int mainID, IEnumerable<OtherProperty> lst, TreeNode treeNode, bool showCode)
        {
            if (lst == null || lst.Count() <= 0)
                return;

            foreach (var item in lst.Where(p => p.Pro_ID == mainID))
            {
                var subtreeNode = new TreeNode()
                {
                    Tag = item.ID,
                    Text = (showCode) ? string.Format("{0} ({1})", item.Name, item.ID) : string.Format("{0}", item.Name)
                };
                treeNode.Nodes.Add(subtreeNode);

                RecursiveFunction(item.ID, lst, subtreeNode, showCode);
            }
        }

        private void treeDS_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbar.Button(ButtonType.Select).PerformClick();
            }
            else
            {
                ucToolbar.Button(ButtonType.Edit).PerformClick();
            }
        }
        /// <summary>
        /// The tab control fills the form below the toolbar, which is docked to the top. The tree
        /// sits on the first tab and the grid on the second, and the event handlers for Load,
        /// KeyDown and tree double-click are wired here.
        /// </summary>
        private void InitializeComponent() {
            this.treeDS = new ALSARIA.Controls.sTreeView();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tabControl = new ALSARIA.Controls.sTabPage();
            this.tbpTree = new System.Windows.Forms.TabPage();
            this.tbpGrid = new System.Windows.Forms.TabPage();
            this.tabControl.SuspendLayout();
            this.tbpTree.SuspendLayout();
            this.tbpGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeDS
            // 
            this.treeDS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeDS.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.treeDS.HideSelection = false;
            this.treeDS.ItemHeight = 24;
            this.treeDS.Location = new System.Drawing.Point(3, 3);
            this.treeDS.Name = "treeDS";
            this.treeDS.RightToLeftLayout = true;
            this.treeDS.Size = new System.Drawing.Size(637, 384);
            this.treeDS.TabIndex = 22;
            this.treeDS.DoubleClick += new System.EventHandler(this.treeDS_DoubleClick);
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(651, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // ucGrid
            // 
            this.ucGrid.Changed = false;
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(3, 3);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = false;
            this.ucGrid.ShowGroupTotal = false;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = false;
            this.ucGrid.Size = new System.Drawing.Size(637, 384);
            this.ucGrid.TabIndex = 44;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tbpTree);
            this.tabControl.Controls.Add(this.tbpGrid);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 34);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(651, 419);
            this.tabControl.TabIndex = 45;
            // 
            // tbpTree
            // 
            this.tbpTree.BackColor = System.Drawing.SystemColors.Control;
            this.tbpTree.Controls.Add(this.treeDS);
            this.tbpTree.Location = new System.Drawing.Point(4, 25);
            this.tbpTree.Name = "tbpTree";
            this.tbpTree.Padding = new System.Windows.Forms.Padding(3);
            this.tbpTree.Size = new System.Drawing.Size(643, 390);
            this.tbpTree.TabIndex = 0;
            this.tbpTree.Text = "درختی";
            // 
            // tbpGrid
            // 
            this.tbpGrid.BackColor = System.Drawing.SystemColors.Control;
            this.tbpGrid.Controls.Add(this.ucGrid);
            this.tbpGrid.Location = new System.Drawing.Point(4, 25);
            this.tbpGrid.Name = "tbpGrid";
            this.tbpGrid.Padding = new System.Windows.Forms.Padding(3);
            this.tbpGrid.Size = new System.Drawing.Size(643, 390);
            this.tbpGrid.TabIndex = 1;
            this.tbpGrid.Text = "جدولی";
            // 
            // frmGuildView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(651, 453);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmGuildView";
            this.Text = "عایدی و هزینه ها";
            this.Load += new System.EventHandler(this.frmForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmForm_KeyDown);
            this.tabControl.ResumeLayout(false);
            this.tbpTree.ResumeLayout(false);
            this.tbpGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components = null;
        private sTreeView treeDS;
        private ucToolbarProperty ucToolbar;
        private ucGridJanusProperty ucGrid;
        private sTabPage tabControl;
        private TabPage tbpTree;
        private TabPage tbpGrid;
    }
}
