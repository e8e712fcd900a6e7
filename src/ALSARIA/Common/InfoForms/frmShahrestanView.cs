/*
 * Lists shahrestan records in a grid under a toolbar and lets the user add, edit or delete them,
 * or pick one when the form is opened for search. On Load and after each successful dialog or
 * delete, RefreshDG reapplies the user's permissions to the toolbar buttons and reloads every
 * record through ShahrestanBll. Each database call opens its own context from GetDb and disposes
 * it before any dialog is shown. In search mode, double-click, Enter or F7 writes the current
 * row's ID to CurrentCode and closes with OK; otherwise the same gestures open the edit dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;


namespace ALSARIA.Common.InfoForms
{
    public class frmShahrestanView : ALSARIA.Controls.frmBaseView
    {
        List<OtherProperty> otherProperty;
        private System.ComponentModel.IContainer components = null;
        private ucGridJanusProperty ucGridJanus1;
        private ucToolbarProperty ucToolbarPropert1;

        /// <summary>
        /// forSearch picks what double-click, Enter and the Select button do; the toolbar and grid
        /// columns are set up the same way in both modes.
        /// </summary>
        public frmShahrestanView(bool forSearch)
        {
            InitializeComponent();
            List<ToolbarButton> toolbarButtons = new List<ToolbarButton>();
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.New, Click = New_Click, Shortcut = Keys.F3 });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Edit, Click = Edit_Click, Shortcut = Keys.F5 });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Del, Click = Del_Click, Shortcut = Keys.F6 });
            // The Refresh button's handler only calls RefreshDG, so it reloads the grid and
            // rechecks permissions.
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = ValueList_Delete, Shortcut = Keys.F8 });
            toolbarButtons.Add(new ToolbarButton { Type = ButtonType.Select, Click = SearchProduct });
           
         
            ucToolbarPropert1.Init(toolbarButtons, true, "");

            List<IntializeGrid> rfg = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "ID",NameFarsiCol = "کد" },
                new IntializeGrid { NameEnglishCol = "Name",NameFarsiCol = "نام", SumCol = false},
                new IntializeGrid { NameEnglishCol = "*",NameFarsiCol = "مشخصات", SumCol = false },
            };
            // Every column gets the same width of 100, overriding nothing set above.
            foreach (IntializeGrid i in rfg)
            {
                i.Width = 100;
            }

            ucGridJanus1.Initialize(rfg);

            ucGridJanus1.DG.DoubleClick += dg_DoubleClick;
            
            // ForSearch is read later by the double-click and key handlers and by the Load
            // handler, which shows the Select button only when it is true.
            ForSearch = forSearch;
        }
        
        void dg_DoubleClick(object sender,EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbarPropert1.Button(ButtonType.Select).PerformClick();
            }
            else
            {
                ucToolbarPropert1.Button(ButtonType.Edit).PerformClick();
            }
        }

        public override void CheckMahdoodiat()
        {
            // Each button is matched to a permission by exact name; if the name is absent from the
            // list or not allowed, the button is both hidden and disabled, so it can't be reached
            // by its shortcut or PerformClick. The Select button is not handled here.
            List<MahdoodiatNameIsAllowedView> mahdoodiat;
            MahdoodiatBll mbll = new MahdoodiatBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                mahdoodiat = mbll.GetMahdoodiatView(OperationSystem.HI_Invoice, db);
            }
            MahdoodiatNameIsAllowedView mnew = mahdoodiat.FirstOrDefault(a => a.Name.Equals("mnuitemShahrestanNew"));
            ucToolbarPropert1.Button(ButtonType.New).Enabled = ucToolbarPropert1.Button(ButtonType.New).Visible = mnew != null && mnew.IsAllowed;

            MahdoodiatNameIsAllowedView medit = mahdoodiat.FirstOrDefault(a => a.Name.Equals("mnuitemShahrestanView"));
            ucToolbarPropert1.Button(ButtonType.Edit).Enabled = ucToolbarPropert1.Button(ButtonType.Edit).Visible = medit != null && medit.IsAllowed;

            MahdoodiatNameIsAllowedView mdel = mahdoodiat.FirstOrDefault(a => a.Name.Equals("mnuitemShahrestanDelete"));
            ucToolbarPropert1.Button(ButtonType.Del).Enabled = ucToolbarPropert1.Button(ButtonType.Del).Visible = mdel != null && mdel.IsAllowed;

            MahdoodiatNameIsAllowedView mref = mahdoodiat.FirstOrDefault(a => a.Name.Equals("mnuitemShahrestanRefresh"));
            ucToolbarPropert1.Button(ButtonType.Refresh).Enabled = ucToolbarPropert1.Button(ButtonType.Refresh).Visible = mref != null && mref.IsAllowed;

        }

        public override void RefreshDG()
        {
            // Permissions are rechecked on every reload, so a change in the user's rights shows
            // after New, Edit, Delete or Refresh.
            CheckMahdoodiat();
            ShahrestanBll bll = new ShahrestanBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // otherProperty keeps the last loaded list; the grid is bound to it after the
                // context is disposed.
                otherProperty = bll.GetAll(db);
            }
            ucGridJanus1.DataSource = otherProperty;
        }

        void ucView_Leave(object sender,EventArgs e)
        {
            // Wired to Load, so the grid is filled and the Select button set before the form is
            // first shown.
            RefreshDG();

            ucToolbarPropert1.Button(ButtonType.Select).Visible =ucToolbarPropert1.Button(ButtonType.Select).Enabled = ForSearch;
        }

        void ValueList_Delete(object sender,EventArgs e)
        {
            RefreshDG();
        }

        void New_Click(object sender,EventArgs e)
        {
            frmShahrestanAdd frm = new frmShahrestanAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void Edit_Click(object sender,EventArgs e)
        {
            var row = ucGridJanus1.CurrentRow();
            // Nothing happens when the grid has no current row.
            if (row == null) return;
            
            frmShahrestanAdd frm = new frmShahrestanAdd(true);
            ShahrestanBll bll = new ShahrestanBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext hesabdariDbDataContext = GetDb())
            {
                // The record is fetched by the grid's ID cell in a context that is closed before
                // the dialog opens, so the dialog works on a detached object.
                frm.MyObject = bll.GetByID(Types.ToInt(ucGridJanus1.GetCurrentCode("ID")), hesabdariDbDataContext);
            }

            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
        }

        void Del_Click(object sender,EventArgs e)
        {
            var row = ucGridJanus1.CurrentRow();
            if (row == null) return;
            
            if (ALSARIA.Controls.MessageForms.YesNoMessage.ShowMessage("آیا مطمئن به حذف موارد فعال می باشید؟") !=
                DialogResult.Yes)
                return;

            ShahrestanBll bll = new ShahrestanBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext hesabdariDbDataContext = GetDb())
            {
                // The delete runs in an explicit transaction, committed only when Delete returns
                // true; on false it is rolled back and the BLL's LastOperationResult is shown.
                IDbContextTransaction transaction = hesabdariDbDataContext.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    if (bll.Delete(Types.ToInt(ucGridJanus1.GetCurrentCode("ID")), hesabdariDbDataContext))
                    {
                        transaction.Commit();
                        // The flag stops the catch block from rolling back an already committed
                        // transaction if RefreshDG throws after Commit.
                        committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        transaction.Rollback();
                        ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                    }
                }
                catch(Exception ex)
                {
                    if (!committed) transaction.Rollback();
                    ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }
            
        }

        void SearchProduct(object sender,EventArgs e)
        {
            // With no current row the selected code is "0", and the form still closes with OK.
            CurrentCode = (ucGridJanus1.CurrentRow() == null ? "0" : ucGridJanus1.GetCurrentCode("ID").ToString());
            DialogResult = DialogResult.OK;
            Close();
        }

        void frmProductView_KeyDown(object sender,KeyEventArgs e)
        {
            // Escape closes with Cancel in both modes.
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
            else if (e.KeyCode == Keys.Enter && ucGridJanus1.Focused)
            {
                // Enter acts only while the grid control itself has focus, choosing Select in
                // search mode and Edit otherwise.
                if (ForSearch)
                    ucToolbarPropert1.Button(ButtonType.Select).PerformClick();
                else
                    ucToolbarPropert1.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && ForSearch)
                ucToolbarPropert1.Button(ButtonType.Select).PerformClick();
            else if (e.KeyCode == Keys.Delete && ucGridJanus1.DG.Focused)
                ucToolbarPropert1.Button(ButtonType.Del).PerformClick();
            else if (e.KeyCode == Keys.F2)
                ucToolbarPropert1.Button(ButtonType.New).PerformClick();
            else if (e.KeyCode == Keys.F3)
                ucToolbarPropert1.Button(ButtonType.Edit).PerformClick();
            else if (e.KeyCode == Keys.F5)
                ucToolbarPropert1.Button(ButtonType.Refresh).PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base form's own disposal runs after the designer components are released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the toolbar, so the toolbar docks to the top first and the grid
        /// fills the remaining 360 pixels below its 34-pixel height.
        /// </summary>
        private void InitializeComponent()
        {
            ucGridJanus1 = new ucGridJanusProperty();
            ucToolbarPropert1 = new ucToolbarProperty();
            SuspendLayout();
            // 
            // ucGridJanus1
            // 
            ucGridJanus1.DataSource = null;
            ucGridJanus1.Dock = DockStyle.Fill;
            ucGridJanus1.Location = new Point(0, 34);
            ucGridJanus1.Name = "ucGridJanus1";
            ucGridJanus1.NextControlForSendingFocuse = null;
            ucGridJanus1.PrintSettings = null;
            ucGridJanus1.RightToLeft = RightToLeft.Yes;
            ucGridJanus1.ShowColumnHeader = true;
            ucGridJanus1.ShowFilterBar = true;
            ucGridJanus1.ShowGroupBox = false;
            ucGridJanus1.ShowGroupTotal = false;
            ucGridJanus1.ShowLblSelectAll = false;
            ucGridJanus1.ShowRowHeader = true;
            ucGridJanus1.ShowToolBar = true;
            ucGridJanus1.ShowTotalRow = false;
            ucGridJanus1.Size = new Size(578, 360);
            ucGridJanus1.TabIndex = 13;
            // 
            // ucToolbarPropert1
            // 
            ucToolbarPropert1.Dock = DockStyle.Top;
            ucToolbarPropert1.Location = new Point(0, 0);
            ucToolbarPropert1.Margin = new Padding(0);
            ucToolbarPropert1.Name = "ucToolbarPropert1";
            ucToolbarPropert1.RightToLeft = RightToLeft.Yes;
            ucToolbarPropert1.Size = new Size(578, 34);
            ucToolbarPropert1.TabIndex = 43;
            // 
            // frmShahrestanView
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(578, 394);
            Controls.Add(ucGridJanus1);
            Controls.Add(ucToolbarPropert1);
            Name = "frmShahrestanView";
            Text = "شهرستان ها";
            Load += ucView_Leave;
            KeyDown += frmProductView_KeyDown;
            ResumeLayout(false);
        }
    }
}
