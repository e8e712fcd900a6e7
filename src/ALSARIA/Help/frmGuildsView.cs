/*
 * Shows guild records in a grid beneath a toolbar, and sends New, Edit, Delete and Refresh to
 * handlers that open frmGuildsAdd or call GuildsBll. The constructor binds toolbar buttons to
 * handlers and sets up the grid, and on load CheckMahdoodiat runs before RefreshDG fills the grid.
 * Double-click and most shortcut keys call PerformClick on toolbar buttons, so they pass through
 * the same handlers and checks. When ForSearch is set, double-click and Enter on the grid do
 * nothing. Deletion runs inside a database transaction that is committed only when GuildsBll
 * reports success.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.UserControls;
using ALSARIA.Controls;
using ALSARIA.Help_BLL;
using ALSARIA.Entity;
using ALSARIA.ViewEntity;
using ALSARIA.Help_BLL.models;
using ALSARIA.EntityView;
using ALSARIA.Static;
using Microsoft.EntityFrameworkCore.Storage;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;

namespace ALSARIA.Help
{
    public class frmGuildsView : ALSARIA.Controls.frmBaseView
    {
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid1;

        public frmGuildsView()
        {
            InitializeComponent();

            // Handlers are found later by ButtonType through Button(...), so each type should
            // appear once in this list.
            List<ToolbarButton> list = new List<ToolbarButton>();
            list.Add(new ToolbarButton() { Type = ButtonType.New, Click = ucToolbarProperty1_NewClick });
            list.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = ucToolbarProperty1_EditClick });
            list.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = ucToolbarProperty1_DeleteClick });
            list.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = ucToolbarProperty1_RefreshClick });
            this.ucToolbarProperty1.Init(list);

            // The grid is set up from GuildsBll's Init result before any rows are loaded.
            this.ucGrid1.Initialize(new GuildsBll(UserStatic.CurrentUser).Init());
            this.ucGrid1.DG.DoubleClick += DG_DoubleClick;
        }

        void DG_DoubleClick(object sender, EventArgs e)
        {
            // In search mode a double-click does not open the editor.
            if (ForSearch)
            {
                return;
            }

            // Going through the toolbar button means the Edit handler's empty-selection check
            // still applies.
            this.ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
        }

        private void frmGuildsView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        public override void RefreshDG()
        {
            GuildsBll bll = new GuildsBll(CurrentUser);
            using (SqlConnection Cnn = GetCnn())
            {
                var list = bll.GetAllView(0, false, false, Cnn);
                // A null result becomes an empty list, so the grid is cleared instead of being
                // given null.
                if (list == null)
                {
                    list = new List<GuildsView>(); 
                }

                this.ucGrid1.DataSource = list;
            }
        }

        #region ucToolbar

        void ucToolbarProperty1_NewClick(object sender, EventArgs e)
        {
            frmGuildsAdd frm = new frmGuildsAdd(false);
            // The refresh prompt also appears when the dialog is closed without OK but the form
            // reports Changed. Only a Yes answer reloads the grid.
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                if (YesNoMessage.ShowMessage("آیا مایل به مشاهده لیست هستید") == System.Windows.Forms.DialogResult.Yes)
                {
                    this.RefreshDG();
                }
            }
        }

        void ucToolbarProperty1_EditClick(object sender, EventArgs e)
        {
            // With no selected row there is no ID to load, so nothing opens.
            if (this.ucGrid1.CurrentRow() == null)
            {
                return;
            }

            GuildsBll bll = new GuildsBll(CurrentUser);
            frmGuildsAdd frm = new frmGuildsAdd(true);

            // The record is loaded inside this context, and the context is disposed before the
            // dialog is shown.
            using (HesabdariDBDataContext db = GetDb())
            {
                frm.MyObject = bll.GetByID(this.ucGrid1.GetCurrentCode("ID").ToInt(), db);
            }

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK || frm.Changed)
            {
                if (YesNoMessage.ShowMessage("آیا مایل به مشاهده لیست هستید") == System.Windows.Forms.DialogResult.Yes)
                {
                    this.RefreshDG();
                }
            }
        }

        void ucToolbarProperty1_DeleteClick(object sender, EventArgs e)
        {
            if (this.ucGrid1.CurrentRow() == null)
            {
                return;
            }

            // Any answer other than Yes cancels the delete before the database is touched.
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("ایا مایل به حذف می باشید؟") != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            GuildsBll bll = new GuildsBll(CurrentUser);
            var id = this.ucGrid1.GetCurrentCode("ID").ToInt();

            using (HesabdariDBDataContext db = Global.GetDB())
            {
                // The transaction lets a failed or throwing Delete be rolled back.
                IDbContextTransaction transaction = db.Database.BeginTransaction();

                try
                {
                    // The grid is refreshed only after a commit. On failure, the message shown is
                    // GuildsBll's LastOperationResult.
                    if (bll.Delete(id, db))
                    {
                        transaction.Commit();
                        this.RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions are rolled back as well, and their message is shown instead of
                    // being rethrown.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
        }

        void ucToolbarProperty1_RefreshClick(object sender, EventArgs e)
        {
            this.RefreshDG();
        }

        #endregion

        private void frmGuildsView_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape is checked first and closes the form with Cancel.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Enter acts only while the grid has focus, so other controls receive it normally.
            if (e.KeyCode == Keys.Enter && this.ucGrid1.DG.Focused)
            {
                if (ForSearch)
                {
                    return;
                }

                this.ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                return;
            }

            // In search mode, F7 returns without further handling.
            if (e.KeyCode == Keys.F7 && ForSearch)
            {
                return;
            }

            // Delete is handled only while the grid has focus, so the key works as usual
            // elsewhere.
            if (e.KeyCode == Keys.Delete && this.ucGrid1.DG.Focused)
            {
                this.ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
                return;
            }

            // F2, F3 and F5 work regardless of which control has focus.
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbarProperty1.Button(ButtonType.New).PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F3)
            {
                this.ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                return;
            }

            // Ctrl+E returns without any action.
            if (e.Control && e.KeyCode == Keys.E)
            {
                return;
            }

            if (e.KeyCode == Keys.F5)
            {
                this.ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is added after the grid, so it docks first at the top and the grid fills the
        /// remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGrid1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = Cryptography.Utilities.ResourceLoader.DecodeResourceString(1678);
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(674, 31);
            this.ucToolbarProperty1.TabIndex = 40;
            // 
            // ucGrid1
            // 
            this.ucGrid1.DataSource = null;
            this.ucGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid1.Location = new System.Drawing.Point(0, 31);
            this.ucGrid1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGrid1.Name = Cryptography.Utilities.ResourceLoader.DecodeResourceString(808);
            this.ucGrid1.NextControlForSendingFocuse = null;
            this.ucGrid1.PrintSettings = null;
            this.ucGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid1.ShowColumnHeader = true;
            this.ucGrid1.ShowFilterBar = true;
            this.ucGrid1.ShowGroupBox = false;
            this.ucGrid1.ShowGroupTotal = false;
            this.ucGrid1.ShowLblSelectAll = false;
            this.ucGrid1.ShowRowHeader = true;
            this.ucGrid1.ShowToolBar = true;
            this.ucGrid1.ShowTotalRow = false;
            this.ucGrid1.Size = new System.Drawing.Size(674, 468);
            this.ucGrid1.TabIndex = 41;
            // 
            // frmGuildsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(674, 499);
            this.Controls.Add(this.ucGrid1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = Cryptography.Utilities.ResourceLoader.DecodeResourceString(2952);
            this.Text = Cryptography.Utilities.ResourceLoader.DecodeResourceString(2982);
            this.Load += new System.EventHandler(this.frmGuildsView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGuildsView_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
