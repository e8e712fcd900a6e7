/*
 * Shows the program's users in a grid and lets the operator add, edit and delete them, change
 * passwords, set per-user permissions and open transfer settings, or pick one user when the form
 * runs in search mode. The constructor builds the grid columns and the toolbar. The Load handler
 * calls RefreshDG, which first shows or hides buttons through CheckMahdoodiat and then loads
 * karbarViewList and binds a copy of it to the grid. Add, edit and delete refresh the grid after a
 * successful dialog or commit. CheckMahdoodiat reads toolStripButton5 and btnSetting, which the
 * constructor looks up only after ucToolbar1.Init, so it must not run before then.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Users_BLL.models;
using ALSARIA.Utility;

namespace ALSARIA.Users
{
    public class frmUsersView : ALSARIA.Controls.frmBaseView
    {
        private ToolStripButton toolStripButton5;
        private ToolStripButton btnSetting;
        /// <summary>
        /// Backing field for ForSearch; it holds the search-mode flag, not a loading state.
        /// </summary>
        private bool loadingData;
        /// <summary>
        /// The list last loaded by RefreshDG; header-click sorting reorders it and rebinds it to
        /// the grid.
        /// </summary>
        private List<ALSARIA.Users_BLL.models.KarbarView> karbarViewList;
        /// <summary>
        /// One sort-direction flag shared by both sortable columns, so a click on one column
        /// continues from the direction the other column left.
        /// </summary>
        private bool is_sort;
        private System.ComponentModel.IContainer components;
        private ALSARIA.UserControls.ucGridJanusProperty dgForm1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sTextBox sTextBox1;

        public frmUsersView() : this(false)
        {
        }

        /// <summary>
        /// Order matters here: controls exist only after InitializeComponent, toolbar lookups by
        /// name work only after Init, and ForSearch is set last because its setter touches the
        /// Select button.
        /// </summary>
        public frmUsersView(bool forSearch)
        {
            this.is_sort = false;
            this.components = null;
            InitializeComponent();
            KarbarBll karbarBll = new KarbarBll(CurrentUser);
            // The grid's columns come from the layout that KarbarBll.Init returns.
            dgForm1.Initialize(karbarBll.Init());
            dgForm1.DG.DoubleClick += dgForm1_DG_DoubleClick;
            dgForm1.DG.LinkClicked += DG_LinkClicked;
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Add, Click = toolbar_Add_Click, Shortcut = "F3" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = toolbar_Edit_Click, Shortcut = "F7" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Delete, Click = toolbar_Delete_Click, Shortcut = "Delete" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = toolbar_Refresh_Click, Shortcut = "F5" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Select, Click = toolbar_Select_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Other, Image = Images.Png(ImageType.Settings_24x24), Title = "دسترسی کاربر", Name = "btnDastresi", Click = btnDastresi_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Other, Image = Images.Png(ImageType.Lock_32x32), Title = "تغییر رمز عبور", Name = "btnChangePass", Click = toolStripButton5_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Other, Image = Images.Png(ImageType.Lock_32x32), Title = "تنظیمات", Name = "btnSetting", Click = ucButton6_Click });
            // Registers the buttons; the lookups by Name just below depend on this call having
            // run.
            ucToolbar1.Init(buttons, true, "");
            toolStripButton5 = ucToolbar1.Button("btnChangePass") as ToolStripButton;
            btnSetting = ucToolbar1.Button("btnSetting") as ToolStripButton;
            // Shows the current user's ClientCount in the read-only box.
            sTextBox1.Text = CurrentUser.ClientCount.ToString();
            ForSearch = forSearch;
        }

        /// <summary>
        /// Dispatches on the clicked link column's key; clicks on any other column do nothing.
        /// </summary>
        private void DG_LinkClicked(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Key == "jUserLog")
            {
                // The row's user id comes from the Codei column and opens that user's sign-in/out
                // history.
                int userId = Types.ToInt(dgForm1.GetCurrentCode("Codei"));
                ALSARIA.Users.frmUserSignInOutDetailView frm = new ALSARIA.Users.frmUserSignInOutDetailView(userId, 0);
                frm.ShowDialog();
            }
            else if (e.Column.Key == "jNote")
            {
                long id = Types.ToLong(dgForm1.GetCurrentCode("jNote"));
                // ViewNote gets the note id from the current row; only a non-negative returned row
                // is written back into the jNote cell.
                int row = ViewNote(id);
                if (row >= 0)
                {
                    dgForm1.SetCellValue("jNote", row);
                }
            }
            else if (e.Column.Key == "Codei")
            {
                // Copies the current row's user number to the clipboard and confirms it with a
                // message.
                var code = dgForm1.GetCurrentCode("Codei").ToString();
                Clipboard.SetText(code);
                OkInfoMessage.ShowMessage("شماره کاربر در تختگیره کپی شد.");
            }
        }

        /// <summary>
        /// In search mode a double-click picks the row; otherwise it opens it for editing.
        /// </summary>
        private void dgForm1_DG_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
                ucToolbar1.Button(ButtonType.Select).PerformClick();
            else
                ucToolbar1.Button(ButtonType.Edit).PerformClick();
        }

        public bool ForSearch
        {
            get
            {
                return this.loadingData;
            }
            // Setting the flag also shows and enables the Select button only in search mode.
            set
            {
                this.loadingData = value;
                ucToolbar1.Button(ButtonType.Select).Enabled = ucToolbar1.Button(ButtonType.Select).Visible = value;
            }
        }

        /// <summary>
        /// Each button is visible and enabled only when its permission name is in the list and
        /// marked IsAllowed; a name missing from the list hides the button. For example, if no
        /// "Delete_User" entry comes back, Delete is hidden.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            List<MahdoodiatNameIsAllowedView> mahdoodiatView;
            using (HesabdariDBDataContext db = GetDb())
                mahdoodiatView = new MahdoodiatBll(UserStatic.CurrentUser).GetMahdoodiatView(OperationSystem.ADMIN, db);
            ucToolbar1.Button(ButtonType.Add).Enabled = ucToolbar1.Button(ButtonType.Add).Visible = mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Add_New_User"))) != null && mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Add_New_User"))).IsAllowed;
            // The Edit_User permission also controls the change-password button.
            ucToolbar1.Button(ButtonType.Edit).Enabled = ucToolbar1.Button(ButtonType.Edit).Visible = toolStripButton5.Visible = toolStripButton5.Enabled = mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Edit_User"))) != null && mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Edit_User"))).IsAllowed;
            ucToolbar1.Button(ButtonType.Delete).Enabled = ucToolbar1.Button(ButtonType.Delete).Visible = mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Delete_User"))) != null && mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Delete_User"))).IsAllowed;
            // Refresh is governed by the same Edit_User permission as Edit.
            ucToolbar1.Button(ButtonType.Refresh).Enabled = ucToolbar1.Button(ButtonType.Refresh).Visible = mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Edit_User"))) != null && mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Edit_User"))).IsAllowed;
            btnSetting.Enabled = btnSetting.Visible = mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Edit_Mahdoodiat_User"))) != null && mahdoodiatView.FirstOrDefault((a => a.Name.Equals("Edit_Mahdoodiat_User"))).IsAllowed;
        }

        /// <summary>
        /// Permissions are applied again on every refresh. A failed load or a null result leaves an
        /// empty list, so the grid is cleared instead of keeping stale rows.
        /// </summary>
        public override void RefreshDG()
        {
            CheckMahdoodiat();
            KarbarBll karbarBus = new KarbarBll(UserStatic.CurrentUser);
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                    this.karbarViewList = karbarBus.GetAllView(db);
            }
            catch (System.Exception)
            {
                this.karbarViewList = new List<KarbarView>();
                // Shows the business layer's LastOperationResult, not the exception text.
                OkErrorMessage.ShowMessage(karbarBus.LastOperationResult);
            }
            if (this.karbarViewList == null)
                this.karbarViewList = new List<KarbarView>();
            // Binds a copy of the list, so the grid's data is a separate list from karbarViewList
            // until sorting assigns karbarViewList itself.
            dgForm1.DataSource = this.karbarViewList.ToList();
        }

        private void toolbar_Refresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void karbarView_Load(object sender, EventArgs e)
        {
            RefreshDG();
            // Applies the search-mode state to the Select button again after the refresh.
            ucToolbar1.Button(ButtonType.Select).Visible = ucToolbar1.Button(ButtonType.Select).Enabled = ForSearch;
        }

        private void toolbar_Add_Click(object sender, EventArgs e)
        {
            // Reloads the grid only when the add dialog returns OK.
            if (new frmUsersAdd(false).ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void toolbar_Edit_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (dgForm1.CurrentRow() == null)
                return;
            frmUsersAdd frm = new frmUsersAdd(true);
            KarbarBll karbarDAL = new KarbarBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
                frm.MyObject = karbarDAL.GetByID(Types.ToInt(dgForm1.GetCurrentCode("Codei")), db);
            if (frm.ShowDialog() == DialogResult.OK)
                RefreshDG();
        }

        private void toolbar_Delete_Click(object sender, EventArgs e)
        {
            if (dgForm1.CurrentRow() == null)
                return;
            // Deletes only after the operator confirms.
            if (YesNoMessage.ShowMessage("آیا مطمئن به حذف کاربر جاری هستید؟") != DialogResult.Yes)
                return;
            KarbarBll karbarDAL = new KarbarBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete runs in a transaction. On success it commits and then refreshes. On
                // any exception it rolls back and shows the error, so the grid keeps its current
                // rows.
                IDbContextTransaction contextTransaction = db.Database.BeginTransaction();
                try
                {
                    karbarDAL.Delete(Types.ToInt(dgForm1.GetCurrentCode("Codei")), db);
                    contextTransaction.Commit();
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    contextTransaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Escape closes with Cancel. Enter on the focused grid selects in search mode and edits
        /// otherwise. F7 selects only in search mode. Delete works only while dgForm1 has focus.
        /// F2, F3 and F5 press Add, Edit and Refresh.
        /// </summary>
        private void frmKarbar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Return && this.dgForm1.DG.Focused)
            {
                if (ForSearch)
                    ucToolbar1.Button(ButtonType.Select).PerformClick();
                else
                    ucToolbar1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && this.ForSearch)
                ucToolbar1.Button(ButtonType.Select).PerformClick();
            else if(e.KeyCode == Keys.Delete && this.dgForm1.Focused)
                ucToolbar1.Button(ButtonType.Delete).PerformClick();
            else if (e.KeyCode == Keys.F2)
                ucToolbar1.Button(ButtonType.Add).PerformClick();
            else if (e.KeyCode == Keys.F3)
                ucToolbar1.Button(ButtonType.Edit).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucToolbar1.Button(ButtonType.Refresh).PerformClick();
        }

        /// <summary>
        /// Opens the permission editor for the selected user; nothing happens without a selected
        /// row.
        /// </summary>
        private void btnDastresi_Click(object sender, EventArgs e)
        {
            if (dgForm1.CurrentRow() == null)
                return;
            frmMahdoodiatKarbar frm = new frmMahdoodiatKarbar(Types.ToInt(dgForm1.GetCurrentCode("Codei")), true);
            frm.ShowDialog();
        }

        /// <summary>
        /// Same choice as a double-click: select in search mode, edit otherwise.
        /// </summary>
        private void dgForm1_DG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.ForSearch)
                ucToolbar1.Button(ButtonType.Select).PerformClick();
            else
                ucToolbar1.Button(ButtonType.Edit).PerformClick();
        }

        private void toolbar_Select_Click(object sender, EventArgs e)
        {
            // CurrentID becomes 0 when no row is selected; callers read CurrentID after an OK
            // result.
            this.CurrentID = this.dgForm1.CurrentRow() != null ? Types.ToInt(dgForm1.GetCurrentCode("Codei")) : 0;
            this.CurrentCode = "xyz";
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Column 0 sorts by ID and column 1 by Username. The first click sorts descending because
        /// is_sort starts false, and each later click flips the direction. For example, IDs 1,2,3
        /// become 3,2,1 and then 1,2,3. Clicks on other columns rebind the list unchanged.
        /// </summary>
        private void dgForm1_DG_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 0:
                    this.karbarViewList = !this.is_sort ? this.karbarViewList.OrderByDescending<KarbarView, int>((Func<KarbarView, int>)(a => a.ID)).ToList<KarbarView>() : this.karbarViewList.OrderBy<KarbarView, int>((Func<KarbarView, int>)(a => a.ID)).ToList<KarbarView>();
                    this.is_sort = !this.is_sort;
                    break;
                case 1:
                    this.karbarViewList = !this.is_sort ? this.karbarViewList.OrderByDescending<KarbarView, string>((Func<KarbarView, string>)(a => a.Username)).ToList<KarbarView>() : this.karbarViewList.OrderBy<KarbarView, string>((Func<KarbarView, string>)(a => a.Username)).ToList<KarbarView>();
                    this.is_sort = !this.is_sort;
                    break;
            }
            this.dgForm1.DataSource = (object)this.karbarViewList;
        }

        private void ucButton6_Click(object sender, EventArgs e)
        {
            // Opens the transfer settings dialog; nothing is refreshed afterwards.
            frmUsersTransferSetting frmUsersTransferSetting = new frmUsersTransferSetting();
            frmUsersTransferSetting.ShowDialog();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Changes the password of the selected user; nothing happens without a selected row.
            if (dgForm1.CurrentRow() == null)
                return;
            frmChangePasswordByUserId frmChangePasswordByUserId = new frmChangePasswordByUserId(Types.ToInt(dgForm1.GetCurrentCode("Codei")));
            frmChangePasswordByUserId.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when it exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added first and the toolbar last, so WinForms docks the toolbar at the top,
        /// the group box below it and the grid in the remaining space. The Load and KeyDown
        /// handlers are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgForm1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sTextBox1 = new ALSARIA.Controls.sTextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgForm1
            // 
            this.dgForm1.Changed = false;
            this.dgForm1.DataSource = null;
            this.dgForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgForm1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dgForm1.Location = new System.Drawing.Point(0, 81);
            this.dgForm1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgForm1.Name = "dgForm1";
            this.dgForm1.NextControlForSendingFocuse = null;
            this.dgForm1.PrintSettings = null;
            this.dgForm1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgForm1.ShowColumnHeader = true;
            this.dgForm1.ShowFilterBar = true;
            this.dgForm1.ShowGroupBox = true;
            this.dgForm1.ShowGroupTotal = true;
            this.dgForm1.ShowLblSelectAll = false;
            this.dgForm1.ShowRowHeader = true;
            this.dgForm1.ShowToolBar = true;
            this.dgForm1.ShowTotalRow = true;
            this.dgForm1.Size = new System.Drawing.Size(698, 382);
            this.dgForm1.TabIndex = 14;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Changed = false;
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(698, 34);
            this.ucToolbar1.TabIndex = 40;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.sTextBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(698, 47);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(566, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 26);
            this.label1.TabIndex = 24;
            this.label1.Tag = "";
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // sTextBox1
            // 
            this.sTextBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sTextBox1.DisabledReplacePersianChar = false;
            this.sTextBox1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sTextBox1.HelpIndex = null;
            this.sTextBox1.Location = new System.Drawing.Point(401, 13);
            this.sTextBox1.MaxLength = 6;
            this.sTextBox1.Multiline = true;
            this.sTextBox1.Name = "sTextBox1";
            this.sTextBox1.ReadOnly = true;
            this.sTextBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBox1.Size = new System.Drawing.Size(159, 26);
            this.sTextBox1.TabIndex = 23;
            this.sTextBox1.Tag = "";
            this.sTextBox1.WaterMark = "";
            // 
            // frmUsersView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(698, 463);
            this.Controls.Add(this.dgForm1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "frmUsersView";
            this.Text = "";
            this.Load += new System.EventHandler(this.karbarView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKarbar_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
