/*
 * Shows the menu entries of one display medium as a tree and opens FrmMenuAdd dialogs to add, add
 * as child, copy or edit entries. Deletes run in a database transaction. Every change reloads the
 * tree through RefreshDG, except edits, which only rename the edited node. The medium combo drives
 * reloads, and CheckMahdoodiat shows or hides each toolbar button from the current user's
 * permission list. When opened for search, choosing a node stores its Tag in CurrentCode and
 * closes with OK.
 */
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Common.Tools
{
    public class FrmMenuView : frmBaseView
    {
        /// <summary>
        /// Set to true in the constructor; it decides whether the insert buttons can appear and is
        /// passed to MenuBll.GetAll when loading entries.
        /// </summary>
        private bool _editMode;
        /// <summary>
        /// Entries from the last RefreshDG, replaced on each reload; MenuCreator builds the tree
        /// nodes from this list.
        /// </summary>
        private List<Place> _menus;

        private IContainer components = null;
        private sTreeView sTreeView1;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private sComboBox sComboBox1;

        public FrmMenuView()
            : this(false)
        {
        }

        /// <summary>
        /// Builds the toolbar, fills the medium combo, then hides the toolbar entirely outside
        /// developer mode, so in that case only the keyboard and double-click paths remain.
        /// </summary>
        public FrmMenuView(bool forSearch)
        {
            _editMode = true;
            InitializeComponent();

            var buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Insert, Click = btnInsert_Click, Shortcut = ResourceStrings.MenuStrings.Get(48) });
            buttons.Add(new ToolbarButton() { Type = ButtonType.InsertChild, Click = new Action<object, EventArgs>(btnInsertChild_Click) });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = new Action<object, EventArgs>(btnEdit_Click), Shortcut = ResourceStrings.MenuStrings.Get(2064) });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = new Action<object, EventArgs>(btnDelete_Click), Shortcut = ResourceStrings.MenuStrings.Get(2072) });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = new Action<object, EventArgs>(btnRefresh_Click), Shortcut = ResourceStrings.MenuStrings.Get(2082) });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Select, Click = new Action<object, EventArgs>(btnSelect_Click) });
            buttons.Add(new ToolbarButton() { Type = ButtonType.PreviewChild, Click = new Action<object, EventArgs>(btnPreviewChild_Click) });
            // Init has to run before SetTitle and Button lookups, which address the buttons
            // registered in this list.
            ucToolbarProperty1.Init(buttons, true, "");
            ucToolbarProperty1.SetTitle(ButtonType.Insert, ResourceStrings.MenuStrings.Get(8790));
            ucToolbarProperty1.SetTitle(ButtonType.InsertChild, ResourceStrings.MenuStrings.Get(8832));

            ForSearch = forSearch;
            // Select is shown and usable only when the form was opened for search.
            ucToolbarProperty1.Button(ButtonType.Select).Visible = ucToolbarProperty1.Button(ButtonType.Select).Enabled = ForSearch;

            using (var db = GetDb())
            {
                // The combo is filled here, but RefreshDG returns early until FormShown is true,
                // so this binding does not load the tree yet.
                sComboBox1.DataSource = new ALSARIA.Common_BLL.DomainBll(CurrentUser).GetByDom_ID(ALSARIA.Enums.Enums.MenuMedia, db);
            }

            if (!CurrentUser.Current.IsDevelopMode)
            {
                ucToolbarProperty1.Visible = ucToolbarProperty1.Enabled = false;
            }
        }

        /// <summary>
        /// Each permission name found is applied to that button's Visible and Enabled together. A
        /// name missing from the list counts as denied, so the button is hidden.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> alloweds;
            var mahdoodiatBll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                alloweds = mahdoodiatBll.GetMahdoodiatView(OperationSystem.Place, db);
            }

            #region Insert - Edit

            MahdoodiatNameIsAllowedView allowedField;

            // One permission governs both Insert and InsertChild.
            allowedField = alloweds.FirstOrDefault(o => o.Name.Equals(ResourceStrings.MenuStrings.Get(51212)));
            if (_editMode)
            {
                ucToolbarProperty1.Button(ButtonType.InsertChild).Enabled = ucToolbarProperty1.Button(ButtonType.InsertChild).Visible = allowedField != null && allowedField.IsAllowed;
                ucToolbarProperty1.Button(ButtonType.Insert).Visible = ucToolbarProperty1.Button(ButtonType.Insert).Enabled = allowedField != null && allowedField.IsAllowed;
            }
            else
            {
                ucToolbarProperty1.Button(ButtonType.InsertChild).Visible = ucToolbarProperty1.Button(ButtonType.InsertChild).Enabled = false;
                ucToolbarProperty1.Button(ButtonType.Insert).Visible = ucToolbarProperty1.Button(ButtonType.Insert).Enabled = false; 
            }

            // The Edit, Delete and Refresh permissions below follow the same found-and-allowed
            // rule.
            allowedField = alloweds.FirstOrDefault(o => o.Name.Equals(ResourceStrings.MenuStrings.Get(51230)));
            ucToolbarProperty1.Button(ButtonType.Edit).Enabled = ucToolbarProperty1.Button(ButtonType.Edit).Visible = allowedField != null && allowedField.IsAllowed;

            allowedField = alloweds.FirstOrDefault(o => o.Name.Equals(ResourceStrings.MenuStrings.Get(51250)));
            ucToolbarProperty1.Button(ButtonType.Delete).Enabled = ucToolbarProperty1.Button(ButtonType.Delete).Visible = allowedField != null && allowedField.IsAllowed;

            allowedField = alloweds.FirstOrDefault(o => o.Name.Equals(ResourceStrings.MenuStrings.Get(51296)));
            ucToolbarProperty1.Button(ButtonType.Refresh).Enabled = ucToolbarProperty1.Button(ButtonType.Refresh).Visible = allowedField != null && allowedField.IsAllowed;

            #endregion
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Permissions are applied on Load, after the toolbar was built in the constructor, and
        /// then the medium is preselected.
        /// </summary>
        private void FrmMenuView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            sComboBox1.SelectedValue = 997; 
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            // false opens the dialog for a new entry; SetMedia passes the combo's current medium
            // so the new entry joins the tree being shown.
            var vw = new FrmMenuAdd(false);
            vw.SetMedia(sComboBox1.SelectedValue.ToInt());
            if (vw.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Node Tag holds the entry ID as text; a node without a Tag is ignored.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (sTreeView1.SelectedNode == null || sTreeView1.SelectedNode.Tag == null) return;

            var vw = new FrmMenuAdd(true);

            using (var db = GetDb())
            {
                vw.MyObject = new MenuBll(UserStatic.CurrentUser).GetByID(sTreeView1.SelectedNode.Tag.ToString().ToInt(), db);
            }
            if (vw.ShowDialog() == DialogResult.OK)
            {
                // Only the edited node's text is rebuilt as title plus fixed separators around the
                // ID, so the tree keeps its expansion and selection without a reload.
                sTreeView1.SelectedNode.Text = vw.MyObject.Title + ResourceStrings.MenuStrings.Get(8884) + vw.MyObject.ID + ResourceStrings.MenuStrings.Get(8890);
            }
        }

        /// <summary>
        /// Copies the selected entry: it is loaded, its ID is reset to 0 and it is opened in
        /// non-edit mode, so the dialog gets its fields without its identity.
        /// </summary>
        private void btnPreviewChild_Click(object sender, EventArgs e)
        {
            if (sTreeView1.SelectedNode == null || sTreeView1.SelectedNode.Tag == null) return;

            var vw = new FrmMenuAdd(false);

            using (var db = GetDb())
            {
                vw.MyObject = new MenuBll(UserStatic.CurrentUser).GetByID(sTreeView1.SelectedNode.Tag.ToString().ToInt(), db);
                vw.MyObject.ID = 0;
            }
            if (vw.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Asks for confirmation, then deletes inside a transaction. The transaction is committed
        /// only when MenuBll.Delete returns true. A false result or an exception rolls it back,
        /// shows a message, and leaves the tree as it is.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (sTreeView1.SelectedNode == null) return;
            if (YesNoMessage.ShowMessage(ResourceStrings.MenuStrings.Get(2242)) != DialogResult.Yes) return;
            bool deleted = false;
            using (var db = GetDb())
            {
                IDbContextTransaction trans = db.Database.BeginTransaction();
                try
                {
                    MenuBll bll = new MenuBll(UserStatic.CurrentUser);
                    if (bll.Delete(sTreeView1.SelectedNode.Tag.ToString().ToInt(), db))
                    {
                        trans.Commit();
                        deleted = true;
                    }
                    else
                    {
                        trans.Rollback();
                        // LastOperationResult carries the business layer's reason for refusing the
                        // delete.
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    OkErrorMessage.ShowMessage(ResourceStrings.MenuStrings.Get(8896), ex.Message);
                    return;
                }
            }
            if (deleted) RefreshDG();

        }

        /// <summary>
        /// Clears the tree and reloads entries for the selected medium. It does nothing until the
        /// form has been shown, which guards against combo events during construction and Load.
        /// </summary>
        public override void RefreshDG()
        {
            if (!FormShown) return;

            sTreeView1.Nodes.Clear();

            MenuBll menuBll = new MenuBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // _editMode is forwarded, so the set of entries fetched depends on it.
                _menus = menuBll.GetAll(sComboBox1.SelectedValue.ToInt(), _editMode, db);
            }
            MenuCreator menuCreator = new MenuCreator();
            menuCreator.MenuInTree(_menus, sTreeView1);
        }

        /// <summary>
        /// Loads the selected entry as MenuParent for a new entry under it, using the medium
        /// currently in the combo.
        /// </summary>
        private void btnInsertChild_Click(object sender, EventArgs e)
        {
            if (sTreeView1.SelectedNode == null || sTreeView1.SelectedNode.Tag == null) return;
            MenuBll menuBll = new MenuBll(UserStatic.CurrentUser);
            var vw = new FrmMenuAdd(false);

            using (var db = GetDb())
            {
                vw.MenuParent = menuBll.GetByID(sTreeView1.SelectedNode.Tag.ToString().ToInt(), db);
            }
            vw.SetMedia(sComboBox1.SelectedValue.ToInt());

            if (vw.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        /// <summary>
        /// Returns the selected node's Tag as CurrentCode and closes with OK; outside search mode
        /// it does nothing.
        /// </summary>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (!ForSearch) return;
            if (sTreeView1.SelectedNode == null || sTreeView1.SelectedNode.Tag == null) return;
            CurrentCode = sTreeView1.SelectedNode.Tag.ToString();
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Keyboard shortcuts trigger the toolbar buttons' PerformClick instead of the handlers
        /// directly, so they share the buttons' click wiring. Enter and Delete act only while the
        /// tree has focus. Enter selects in search mode and edits otherwise; Shift+F2 inserts a
        /// child and plain F2 a sibling.
        /// </summary>
        private void FrmMenuView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && sTreeView1.Focused)
            {
                if (ForSearch)
                {
                    ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
                }
                else
                {
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete && sTreeView1.Focused)
            {
                ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                if (e.Shift)
                {
                    ucToolbarProperty1.Button(ButtonType.InsertChild).PerformClick();
                }
                else
                {
                    ucToolbarProperty1.Button(ButtonType.Insert).PerformClick();
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
        }

        /// <summary>
        /// In search mode a double-click returns the node like Select; otherwise it starts an edit.
        /// </summary>
        private void TreeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node == null || sTreeView1.SelectedNode.Tag == null) return;

            if (ForSearch)
            {
                CurrentCode = sTreeView1.SelectedNode.Tag.ToString();
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }

        /// <summary>
        /// First tree load, once the form is visible.
        /// </summary>
        private void FrmMenuView_Shown(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Changing the medium reloads the tree for it.
        /// </summary>
        private void sComboBox1_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshDG();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar docks at the top and the table fills the rest. The table has a label and
        /// combo in a 32-pixel row, with the tree below spanning both columns.
        /// </summary>
        private void InitializeComponent()
        {
            sTreeView1 = new sTreeView();
            ucToolbarProperty1 = new ucToolbarProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            sComboBox1 = new sComboBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // sTreeView1
            // 
            tableLayoutPanel1.SetColumnSpan(sTreeView1, 2);
            sTreeView1.Dock = DockStyle.Fill;
            sTreeView1.Font = new System.Drawing.Font(ResourceStrings.MenuStrings.Get(190), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            sTreeView1.HideSelection = false;
            sTreeView1.ItemHeight = 24;
            sTreeView1.Location = new System.Drawing.Point(3, 35);
            sTreeView1.Name = ResourceStrings.MenuStrings.Get(8948);
            sTreeView1.RightToLeftLayout = true;
            sTreeView1.Size = new System.Drawing.Size(543, 342);
            sTreeView1.TabIndex = 22;
            sTreeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(TreeView_NodeMouseDoubleClick);
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Changed = false;
            ucToolbarProperty1.Dock = DockStyle.Top;
            ucToolbarProperty1.Font = new System.Drawing.Font(ResourceStrings.MenuStrings.Get(190), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            ucToolbarProperty1.Margin = new Padding(0);
            ucToolbarProperty1.Name = ResourceStrings.MenuStrings.Get(478);
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new System.Drawing.Size(549, 34);
            ucToolbarProperty1.TabIndex = 44;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(sComboBox1, 1, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(sTreeView1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            tableLayoutPanel1.Name = ResourceStrings.MenuStrings.Get(152);
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(549, 380);
            tableLayoutPanel1.TabIndex = 45;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new System.Drawing.Font(ResourceStrings.MenuStrings.Get(190), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label1.Location = new System.Drawing.Point(452, 0);
            label1.Name = ResourceStrings.MenuStrings.Get(8618);
            label1.Size = new System.Drawing.Size(94, 32);
            label1.TabIndex = 23;
            label1.Tag = ResourceStrings.MenuStrings.Get(298);
            label1.Text = ResourceStrings.MenuStrings.Get(8636);
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sComboBox1
            // 
            sComboBox1.DisplayMember = ResourceStrings.MenuStrings.Get(7556);
            sComboBox1.Dock = DockStyle.Fill;
            sComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            sComboBox1.Font = new System.Drawing.Font(ResourceStrings.MenuStrings.Get(190), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            sComboBox1.FormattingEnabled = true;
            sComboBox1.Location = new System.Drawing.Point(3, 3);
            sComboBox1.Name = ResourceStrings.MenuStrings.Get(8652);
            sComboBox1.Size = new System.Drawing.Size(443, 26);
            sComboBox1.TabIndex = 32;
            sComboBox1.Tag = ResourceStrings.MenuStrings.Get(2026);
            sComboBox1.ValueMember = ResourceStrings.MenuStrings.Get(1696);
            sComboBox1.SelectedValueChanged += new EventHandler(sComboBox1_SelectedValueChanged);
            // 
            // FrmMenuView
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(549, 414);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            Name = ResourceStrings.MenuStrings.Get(8972);
            Text = ResourceStrings.MenuStrings.Get(8998);
            Load += new EventHandler(FrmMenuView_Load);
            Shown += new EventHandler(FrmMenuView_Shown);
            KeyDown += new KeyEventHandler(FrmMenuView_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
