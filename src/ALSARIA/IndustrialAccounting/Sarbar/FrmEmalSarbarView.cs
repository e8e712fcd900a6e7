/*
 * Shows the list returned by EmalSarbarBll in a grid with a toolbar for add, edit, delete and
 * refresh. When constructed with forSearch it also works as a picker. The constructor builds the
 * toolbar buttons and the grid columns. On Load, CheckMahdoodiat shows or hides buttons from the
 * current user's permission entries before RefreshDG fills the grid. Add and edit open
 * FrmEmalSarbarAdd modally and reload the grid only when it returns OK, and delete runs inside a
 * database transaction. In search mode, Enter, double-click or the accept button stores the
 * selected row's Code and Id in CurrentCode and CurrentID, then closes with OK.
 */
using ALSARIA.Authentication_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.IndustrialAccounting_BLL;
using ALSARIA.IndustrialAccounting_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.IndustrialAccounting.Sarbar
{
    public class FrmEmalSarbarView : frmBaseView
    {
        #region Fields(4) 

        /// <summary>
        /// Rows currently bound to the grid. RefreshDG replaces the whole list and swaps a null
        /// result for an empty list, so it stays non-null until FormClosed clears it.
        /// </summary>
        List<SarbarView> _lstViewType;

        private IContainer components = null;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ucToolbarProperty ucToolbarProperty1;

        #endregion Fields 

        #region Constructors(1) 

        public FrmEmalSarbarView(bool forSearch)
        {
            InitializeComponent();

            List<ToolbarButton> lstButtons = new List<ToolbarButton>();
            // Shortcut expects an int, and GetHashCode on an enum value returns its underlying
            // number, so each entry carries the key's Keys value.
            lstButtons.Add(new ToolbarButton() { Type = ButtonType.New, Click = ButtonNewClick, Shortcut = Keys.F10.GetHashCode() });
            lstButtons.Add(new ToolbarButton() { Type = ButtonType.Edit, Click = ButtonEditClick, Shortcut = Keys.F3.GetHashCode() });
            lstButtons.Add(new ToolbarButton() { Type = ButtonType.Delete, Click = ButtonDeleteClick, Shortcut = Keys.Delete.GetHashCode() });
            lstButtons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = ButtonRefreshClick, Shortcut = Keys.F5.GetHashCode() });
            lstButtons.Add(new ToolbarButton() { Type = ButtonType.Accepte, Click = BtnSelect_Click });

            ucToolbarProperty1.Init(lstButtons, true, "");

            _lstViewType = new List<SarbarView>();
            // Only Debt has SumCol set, so it is the single column flagged for a total; every
            // other column is plain display.
            List<IntializeGrid> ig = new List<IntializeGrid>{ 
            new IntializeGrid(){ NameEnglishCol=  "Code",                   NameFarsiCol="کد",              SumCol=false},
            new IntializeGrid(){ NameEnglishCol=  "Name",                   NameFarsiCol="نام",             SumCol=false},
            new IntializeGrid(){ NameEnglishCol=  "MobileNo",               NameFarsiCol="موبایل",          SumCol=false},
            new IntializeGrid(){ NameEnglishCol=  "Phone",                  NameFarsiCol="تلفن ثابت",       SumCol=false},
            new IntializeGrid(){ NameEnglishCol=  "Debt",                   NameFarsiCol="بدهکاری",         SumCol=true},
            new IntializeGrid(){ NameEnglishCol=  "Destination",            NameFarsiCol="مقصد",            SumCol=false},
            new IntializeGrid(){ NameEnglishCol=  "SarParastiKoodak",       NameFarsiCol="حساب سرپرستی",    SumCol=false}
        };

            // Every column gets the same fixed width of 100 before Initialize builds the grid from
            // these definitions.
            foreach (IntializeGrid item in ig)
            {
                item.Width = 100;
            }

            ucGridJanusProperty1.Initialize(ig);
            // The handler is attached to the inner DG control, so double-clicking a row either
            // accepts it or opens it for editing, depending on ForSearch.
            this.ucGridJanusProperty1.DG.DoubleClick += UcGridJanusProperty1_DoubleClick;
            ForSearch = forSearch;
            // The accept button is both visible and enabled only in search mode; FormLoading
            // applies the same rule again after the permission check.
            ucToolbarProperty1.Button(ButtonType.Accepte).Enabled = ucToolbarProperty1.Button(ButtonType.Accepte).Visible = forSearch;
        }

        #endregion Constructors 

        #region Methods(13) 

        /// <summary>
        /// Fetches a fresh list through a short-lived context that is disposed before binding. The
        /// grid is rebound even when nothing comes back, so stale rows are always cleared.
        /// </summary>
        public override void RefreshDG()
        {
            EmalSarbarBll BLL = new EmalSarbarBll(UserStatic.CurrentUser);

            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                _lstViewType = BLL.GetListView(db);
            }

            if (_lstViewType == null)
            {
                _lstViewType = new List<SarbarView>();
            }


            ucGridJanusProperty1.DataSource = _lstViewType;
        }

        /// <summary>
        /// Each toolbar button is shown and enabled only when an entry with exactly that Name
        /// exists and its IsAllowed is true. A missing entry counts as denied, since FirstOrDefault
        /// then yields null.
        /// </summary>
        public override void CheckMahdoodiat()
        {
            MahdoodiatBll mahdBll = new MahdoodiatBll(UserStatic.CurrentUser);
            List<MahdoodiatNameIsAllowedView> mahdoodiat = null;

            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                mahdoodiat = mahdBll.GetMahdoodiatView(OperationSystem.EmalSarbarBaz, db);
            }

            var mahd = mahdoodiat.FirstOrDefault(a => a.Name.Equals("IsAddAllowed"));
            ucToolbarProperty1.Button(ButtonType.New).Enabled = ucToolbarProperty1.Button(ButtonType.New).Visible = mahd != null && mahd.IsAllowed;

            mahd = mahdoodiat.FirstOrDefault(a => a.Name.Equals("IsEditAllowed"));
            ucToolbarProperty1.Button(ButtonType.Edit).Enabled = ucToolbarProperty1.Button(ButtonType.Edit).Visible = mahd != null && mahd.IsAllowed;

            mahd = mahdoodiat.FirstOrDefault(a => a.Name.Equals("IsDeleteAllowed"));
            ucToolbarProperty1.Button(ButtonType.Delete).Enabled = ucToolbarProperty1.Button(ButtonType.Delete).Visible = mahd != null && mahd.IsAllowed;

            mahd = mahdoodiat.FirstOrDefault(a => a.Name.Equals("IsViewAllowed"));

            mahd = mahdoodiat.FirstOrDefault(a => a.Name.Equals("IsOperationLogsAllowed"));
            ucToolbarProperty1.Button(ButtonType.Refresh).Enabled = ucToolbarProperty1.Button(ButtonType.Refresh).Visible = mahd != null && mahd.IsAllowed;

        }
        /// <summary>
        /// Opens the add form with false for a new record. The grid reloads only on OK, so a
        /// cancelled dialog leaves the current list and selection untouched.
        /// </summary>
        void ButtonNewClick(object sender, EventArgs e)
        {
            using (FrmEmalSarbarAdd frm = new FrmEmalSarbarAdd(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        void ButtonEditClick(object sender, EventArgs e)
        {
            // With no selected row there is nothing to edit, so the method returns silently
            // without opening the dialog.
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }

            using (FrmEmalSarbarAdd frm = new FrmEmalSarbarAdd(true))
            {
                // The record is loaded and assigned before ShowDialog, and the context used for
                // the lookup is already disposed by the time the dialog opens.
                using (Entity.HesabdariDBDataContext db = GetDb())
                {
                    frm.MyObject = new EmalSarbarBll(UserStatic.CurrentUser).GetByID(ucGridJanusProperty1.GetCurrentCode("!!!Id").ToInt(), db);
                }
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
            }
        }

        /// <summary>
        /// Permissions are applied before the data load. The accept button state is set here after
        /// CheckMahdoodiat, which never touches that button.
        /// </summary>
        void FormLoading(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
            ucToolbarProperty1.Button(ButtonType.Accepte).Visible = ucToolbarProperty1.Button(ButtonType.Accepte).Enabled = ForSearch;
        }

        void ButtonRefreshClick(object sender, EventArgs e)
        {
            RefreshDG();
        }

        void ButtonDeleteClick(object sender, EventArgs e)
        {
            if (ucGridJanusProperty1.CurrentRow() == null)
            {
                return;
            }

            // Any answer other than Yes, including closing the message box, cancels the delete
            // before any database work starts.
            if (YesNoMessage.ShowMessage("آیا مایل به حذف رکورد مورد نظر هستید؟", string.Empty, "عدم حذف" ) != System.Windows.Forms.DialogResult.Yes)
                return;

            EmalSarbarBll BLL = new EmalSarbarBll(UserStatic.CurrentUser);

            using (Entity.HesabdariDBDataContext db = GetDb())
            {
                var tr = db.Database.BeginTransaction();
                // Guards the catch block: if RefreshDG throws after Commit, the already committed
                // transaction must not be rolled back.
                bool committed = false;

                try
                {
                    // A false result means the deletion was refused. The transaction is rolled
                    // back and BLL.LastOperationResult is shown as the reason.
                    if (BLL.Delete(ucGridJanusProperty1.GetCurrentCode("!!!Id").ToInt(), db))
                    {
                        tr.Commit();
                        committed = true;
                        RefreshDG();
                    }
                    else
                    {
                        tr.Rollback();
                        OkErrorMessage.ShowMessage(BLL.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    if (!committed)
                        tr.Rollback();
                    // Any exception from Delete or from the refresh is reported by its message
                    // only; the form stays open with the old grid contents.
                    OkErrorMessage.ShowMessage("", ex.Message);
                }
            }
        }

        /// <summary>
        /// Shortcuts are forwarded by clicking the matching toolbar button, so the key runs the
        /// same handler as the button. Escape closes the form without setting a DialogResult.
        /// </summary>
        void Form1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(ButtonType.New).PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                ucToolbarProperty1.Button(ButtonType.Delete).PerformClick();
            }
            if (e.KeyCode == Keys.F5)
            {
                ucToolbarProperty1.Button(ButtonType.Refresh).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }

            if (e.KeyCode == Keys.P && Control.ModifierKeys == Keys.Control)
            {

            }

            if (e.KeyCode == Keys.E && Control.ModifierKeys == Keys.Control)
            {
            }

            // Enter acts only while the grid control itself has focus. It mirrors the
            // double-click: accept in search mode, edit otherwise.
            if (e.KeyCode == Keys.Enter && this.ucGridJanusProperty1.Focused)
            {
                if (ForSearch)
                {
                    ucToolbarProperty1.Button(ButtonType.Accepte).PerformClick();
                }
                else
                {
                    ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
                }
            }
        }

        void UcGridJanusProperty1_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch)
            {
                ucToolbarProperty1.Button(ButtonType.Accepte).PerformClick();
            }
            else
            {
                ucToolbarProperty1.Button(ButtonType.Edit).PerformClick();
            }
        }

        void FrmEmalSarbarView_ChangeFarsiEnglish(object sender, EventArgs e)
        {
            ChangeFarsiEnglish(true);
        }
        void ChangeFarsiEnglish(bool isEng)
        {
        }

        /// <summary>
        /// With no current row, CurrentCode becomes an empty string and CurrentID becomes 0, yet
        /// the form still closes with OK. A caller therefore has to check CurrentID rather than the
        /// dialog result alone.
        /// </summary>
        private void BtnSelect_Click(object sender, EventArgs e)
        {
            CurrentCode = ucGridJanusProperty1.CurrentRow() != null ? ucGridJanusProperty1.GetCurrentCode("Code")?.ToString() : "";
            CurrentID = ucGridJanusProperty1.CurrentRow() != null ? ucGridJanusProperty1.GetCurrentCode("!!!Id").ToInt() : 0;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Drops the form's reference to the row list and unbinds the grid, so neither holds the
        /// loaded rows once the form has closed.
        /// </summary>
        void FrmTaraf_FormClosed(object sender, FormClosedEventArgs e)
        {
            _lstViewType = null;
            this.ucGridJanusProperty1.DataSource = null;
            GC.GetTotalMemory(true);
            GC.GetTotalMemory(true);
        }


        #endregion Methods 

        #region Windows Form Designer generated code(1) 

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the toolbar so that docking first places the toolbar at the top
        /// and the grid fills the remaining area. Swapping the two Add calls would let the grid
        /// extend under the toolbar.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(0, 34);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(784, 528);
            this.ucGridJanusProperty1.TabIndex = 25;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProperty1.TabIndex = 43;
            // 
            // FrmEmalSarbarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.ucGridJanusProperty1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmEmalSarbarView";
            this.Text = "FrmTarafView";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTaraf_FormClosed);
            this.Load += new System.EventHandler(this.FormLoading);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form1_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code 
    }
}
