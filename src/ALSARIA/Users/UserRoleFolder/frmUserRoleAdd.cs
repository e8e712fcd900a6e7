/*
 * Dialog for creating or editing a UserRole record that links one user to one role. The
 * constructor sets the edit mode and, for a positive id, loads the record and pushes its user and
 * role ids into the two picker controls through MyObject. On load, CheckMahdoodiat reads the
 * current user's permissions and either hides the form or sets the save button's state. Saving, by
 * button or F2, validates both pickers, builds a fresh UserRole from them and adds or updates it
 * inside a database transaction, closing with OK only after a commit.
 */
using ALSARIA.Entity;
using ALSARIA.Static;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Users.UserControls;
using ALSARIA.Users_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Authentication_BLL;
using ALSARIA.EntityView;
using ALSARIA.Enums;

namespace ALSARIA.Users.UserRoleFolder
{
    public class frmUserRoleAdd : frmBaseNew
    {

        #region PrivateVariable
        /// <summary>
        /// Record being edited, or null for a new entry. It is replaced by a new instance on every
        /// save attempt that passes validation.
        /// </summary>
        UserRole _MyObject;
        #endregion
        #region Constracture

        /// <summary>
        /// ForEdit is set before loading so the caption is right. An id of zero or less leaves
        /// MyObject null, so the pickers keep their designer-set null values.
        /// </summary>
        public frmUserRoleAdd(bool forEdit, int id)
        {
            InitializeComponent();
            ForEdit = forEdit;
            if (id > 0)
            {
                using (var db = GetDb())
                {
                    
                    MyObject = new UserRoleBll(UserStatic.CurrentUser).GetByID(id, db);
                }
               
            }
        }

        #endregion
        #region Properties
        /// <summary>
        /// Besides storing the flag in the base form, the setter picks the window caption: the edit
        /// caption when true, the add caption when false.
        /// </summary>
        public override bool ForEdit
        {
            get { return base.ForEdit; }
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش نقش کاربر" : "ثبت نقش کاربر";
            }
        }


        /// <summary>
        /// Setting this fills the pickers. Null clears both; otherwise SetKarbar and SetRole are
        /// called with Kar_ID and Rol_ID.
        /// </summary>
        public UserRole MyObject
        {
            get { return _MyObject; }
            set
            {

                _MyObject = value;
                if (value == null)
                {
                    ucKarbarProperty1.MyKarbar = null;
                    ucRoleProperty1.MyRole = null;
                }
                else
                {
                    ucKarbarProperty1.SetKarbar(value.Kar_ID);
                    ucRoleProperty1.SetRole(value.Rol_ID);
                }
            }
        }
        #endregion

        #region InheritedMethods
        /// <summary>
        /// Reads the current user's permission entries for this form's access name and uses the
        /// update entry in edit mode or the add entry otherwise. The button's enabled state and
        /// tooltip come from that same entry.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            var lst = new List<MahdoodiatNameIsAllowedView>();
            var bll = new MahdoodiatBll(UserStatic.CurrentUser);
            MahdoodiatNameIsAllowedView itemAdd;
            MahdoodiatNameIsAllowedView itemUpdate;
            using (var db = GetDb())
            {
                lst = bll.GetAllowedMahdoodiat(UserStatic.CurrentUser.ID, (int)AccessFormName.TaraazeAzmayeshi, db);
                itemAdd = lst.Find(a => a.Name.Equals("MA_UserRoleAdd"));
                itemUpdate = lst.Find(a => a.Name.Equals("MA_UserRoleUpdate"));

                // For example, with ForEdit true and MA_UserRoleUpdate not allowed, v is false and
                // the form is hidden, even if adding would be allowed.
                bool v = ForEdit ? itemUpdate.IsAllowed : itemAdd.IsAllowed;

                Visible = v;
                if (v)
                {
                    toolStripButton1.Enabled = ForEdit ? itemUpdate.IsEnable : itemAdd.IsEnable;
                    toolStripButton1.ToolTipText = bll.GetDisableMessage(ForEdit ? itemUpdate : itemAdd);
                }
            }
        }
        /// <summary>
        /// Stops at the first empty picker, so with both empty only the user message appears. It
        /// returns true only when both a user and a role are chosen.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (ucKarbarProperty1.MyKarbar == null)
            {
                OkErrorMessage.ShowMessage("کاربر باید وارد شود");
                return false;
            }
            if (ucRoleProperty1.MyRole == null)
            {
                OkErrorMessage.ShowMessage("نقش باید وارد شود");
                return false;
            }

            return true;
        }
        #endregion

        #region Event
        void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            // A new object is built each time, so only the ID carries over from the loaded record;
            // in add mode the ID is 0.
            _MyObject = new UserRole { ID = ForEdit ? _MyObject.ID : 0 };
            _MyObject.Rol_ID = ucRoleProperty1.MyRole.ID;
            _MyObject.Kar_ID = ucKarbarProperty1.MyKarbar.ID;

            var bll = new UserRoleBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // Add or Update both run inside this transaction, so a false result or an
                // exception rolls back whatever they wrote before failing.
                var transaction = db.Database.BeginTransaction();
                try
                {

                    bool result = false;

                    if (!ForEdit)
                    {
                        result = bll.Add(_MyObject, db);

                        if (result)
                        {
                            transaction.Commit();
                            // DialogResult is set only after Commit, so a caller that sees OK
                            // knows the change was committed.
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            OkInfoMessage.ShowMessage();
                            Close();
                        }
                        else
                        {
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    else
                    {
                        if (bll.Update(_MyObject, db))
                        {
                            transaction.Commit();
                            DialogResult = System.Windows.Forms.DialogResult.OK;
                            OkInfoMessage.ShowMessage();
                            Close();
                        }
                        else
                        {
                            transaction.Rollback();
                            OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }

                    }
                }
                catch (Exception ex)
                {
                    // The exception is shown rather than rethrown, and the dialog stays open for
                    // another attempt.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
        }

        void FrmUserRoleAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Closes with DialogResult.Cancel and writes nothing.
        /// </summary>
        void toolStripButton2_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// F2 and Escape go through PerformClick, so they run the same handlers and checks as the
        /// buttons. F5 returns without doing anything.
        /// </summary>
        void frmUserRoleAdd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                toolStripButton1.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F5)
                return;

            if (e.KeyCode == Keys.Escape)
                toolStripButton2.PerformClick();
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStrip toolStrip1;
        private sToolbarButton toolStripButton1;
        private sToolbarButton toolStripButton2;
        private ucKarbarProperty ucKarbarProperty1;
        private ucRoleProperty ucRoleProperty1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The user and role pickers fill the first two rows of a two-column table, each spanning
        /// both columns, above a bottom toolbar. Its two buttons are wired to save and cancel, and
        /// the Load and KeyDown handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserRoleAdd));
            tableLayoutPanel1 = new TableLayoutPanel();
            ucKarbarProperty1 = new ucKarbarProperty();
            ucRoleProperty1 = new ucRoleProperty();
            toolStrip1 = new ToolStrip();
            toolStripButton1 = new sToolbarButton();
            toolStripButton2 = new sToolbarButton();
            tableLayoutPanel1.SuspendLayout();
            toolStrip1.SuspendLayout();
            SuspendLayout();

            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucKarbarProperty1, 0, 0);
            tableLayoutPanel1.Controls.Add(ucRoleProperty1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = nameof(tableLayoutPanel1);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(476, 83);
            tableLayoutPanel1.TabIndex = 5;

            ucKarbarProperty1.btnText = "";
            ucKarbarProperty1.Changed = false;
            ucKarbarProperty1.ChangedKarbar = false;
            tableLayoutPanel1.SetColumnSpan(ucKarbarProperty1, 2);
            ucKarbarProperty1.Dock = DockStyle.Fill;
            ucKarbarProperty1.Font = new System.Drawing.Font(Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucKarbarProperty1.lblText = "";
            ucKarbarProperty1.Location = new System.Drawing.Point(3, 3);
            ucKarbarProperty1.lstColumnsSize = new int[] { 120, 150, 50 };
            ucKarbarProperty1.MyKarbar = null;
            ucKarbarProperty1.Name = nameof(ucKarbarProperty1);
            ucKarbarProperty1.RightToLeft = RightToLeft.Yes;
            ucKarbarProperty1.Size = new System.Drawing.Size(470, 26);
            ucKarbarProperty1.TabIndex = 24;
            ucKarbarProperty1.txtText = "";
            ucKarbarProperty1.txtWaterMarkText = "";

            ucRoleProperty1.btnText = "";
            ucRoleProperty1.Changed = false;
            ucRoleProperty1.ChangedRole = false;
            tableLayoutPanel1.SetColumnSpan(ucRoleProperty1, 2);
            ucRoleProperty1.Dock = DockStyle.Fill;
            ucRoleProperty1.Font = new System.Drawing.Font(Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucRoleProperty1.lblText = "";
            ucRoleProperty1.Location = new System.Drawing.Point(3, 35);
            ucRoleProperty1.lstColumnsSize = new int[] { 120, 50 };
            ucRoleProperty1.MyRole = null;
            ucRoleProperty1.Name = nameof(ucRoleProperty1);
            ucRoleProperty1.RightToLeft = RightToLeft.Yes;
            ucRoleProperty1.Size = new System.Drawing.Size(470, 26);
            ucRoleProperty1.TabIndex = 25;

            toolStrip1.AutoSize = false;
            toolStrip1.Dock = DockStyle.Bottom;
            toolStrip1.Font = new System.Drawing.Font(Font.FontFamily, 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButton1, toolStripButton2 });
            toolStrip1.Location = new System.Drawing.Point(0, 83);
            toolStrip1.Name = nameof(toolStrip1);
            toolStrip1.RenderMode = ToolStripRenderMode.System;
            toolStrip1.Size = new System.Drawing.Size(476, 31);
            toolStrip1.TabIndex = 4;
            toolStrip1.TabStop = true;

            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject(nameof(toolStripButton1) + ".Image");
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Margin = new Padding(0, 1, 2, 2);
            toolStripButton1.Name = nameof(toolStripButton1);
            toolStripButton1.Size = new System.Drawing.Size(64, 28);
            toolStripButton1.Text = "";
            toolStripButton1.ThemeIconID = "";
            toolStripButton1.ToolTipText = "";
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);

            toolStripButton2.Image = (System.Drawing.Image)resources.GetObject(nameof(toolStripButton2) + ".Image");
            toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton2.Margin = new Padding(0, 1, 2, 2);
            toolStripButton2.Name = nameof(toolStripButton2);
            toolStripButton2.Size = new System.Drawing.Size(76, 28);
            toolStripButton2.Text = "";
            toolStripButton2.ThemeIconID = "";
            toolStripButton2.ToolTipText = "";
            toolStripButton2.Click += new EventHandler(toolStripButton2_Click);

            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(476, 114);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(toolStrip1);
            Name = nameof(frmUserRoleAdd);
            Text = nameof(frmUserRoleAdd);
            Load += new EventHandler(FrmUserRoleAdd_Load);
            KeyDown += new KeyEventHandler(frmUserRoleAdd_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
        }
        #endregion


    }
}
