/*
 * Shows SMS company service records in a grid with a toolbar for adding, editing, removing and
 * refreshing them, and loads the rows through SmsCompanyServiceBll. The constructor builds seven
 * columns from resource strings and wires the toolbar buttons to their click handlers. Load then
 * runs CheckMahdoodiat and RefreshDG. Add and edit open frmSmsCompanyServiceAdd as a modal dialog
 * and reload the grid only when it returns OK. Keyboard shortcuts and double-click forward to the
 * toolbar buttons through PerformClick, and in search mode Enter and double-click do not start an
 * edit.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Sms_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Sms_BLL.Models;
namespace ALSARIA.Sms
{
    public class frmSmsCompanyServiceView : frmBaseView
    {
        /// <summary>
        /// Holds the rows from the last RefreshDG and is the grid's data source; after any
        /// RefreshDG it is a list, never null.
        /// </summary>
        private List<SmsCompanyServiceView> _smsCompanyServiceView;
        private IContainer components = null;
        private ucToolbarProperty ucToolbar1;
        private ucGridJanusProperty ucGrid1;

        #region Constructors

        public frmSmsCompanyServiceView(bool forSearch)
        {

            InitializeComponent();

            // Each entry pairs an English and a Farsi header, and list order is column order; the
            // first column's English name (resource 650) is also the key edit and remove read from
            // the selected row.
            List<IntializeGrid> gridHeader = new List<IntializeGrid>();
            gridHeader.Add(new IntializeGrid { NameEnglishCol = ResourceStrings.SmsStrings.Get(650), NameFarsiCol = ResourceStrings.SmsStrings.Get(4380) });
            gridHeader.Add(new IntializeGrid { NameEnglishCol = ResourceStrings.SmsStrings.Get(4402), NameFarsiCol = ResourceStrings.SmsStrings.Get(4454)});
            gridHeader.Add(new IntializeGrid{NameEnglishCol = ResourceStrings.SmsStrings.Get(592),NameFarsiCol = ResourceStrings.SmsStrings.Get(4490)});
            gridHeader.Add(new IntializeGrid{NameEnglishCol = ResourceStrings.SmsStrings.Get(4504),NameFarsiCol = ResourceStrings.SmsStrings.Get(1186)});
            gridHeader.Add(new IntializeGrid{NameEnglishCol = ResourceStrings.SmsStrings.Get(4524),NameFarsiCol = ResourceStrings.SmsStrings.Get(4534)});
            gridHeader.Add(new IntializeGrid{NameEnglishCol = ResourceStrings.SmsStrings.Get(4564),NameFarsiCol = ResourceStrings.SmsStrings.Get(4574)});
            gridHeader.Add(new IntializeGrid{NameEnglishCol = ResourceStrings.SmsStrings.Get(4600),NameFarsiCol = ResourceStrings.SmsStrings.Get(1262)});



            // Every column gets a width of 100 before Initialize, so the grid is built with those
            // widths.
            foreach (var item in gridHeader)
            {
                item.Width = 100;
            }
            ucGrid1.Initialize(gridHeader);

            List<ToolbarButton> btnList = new List<ToolbarButton>();
            btnList.Add(new ToolbarButton {Type = ButtonType.AddNew, Click = BtnAddNew_Click});
            btnList.Add(new ToolbarButton {Type = ButtonType.Edit, Click = BtnEdit_Click});
            btnList.Add(new ToolbarButton {Type = ButtonType.Remove, Click = BtnRemove_Click});
            btnList.Add(new ToolbarButton {Type = ButtonType.Refresh, Click = BtnRefresh_Click});

            ucToolbar1.Init(btnList, true, "");

            ((Control)ucGrid1.DG).DoubleClick += Example_DoubleClick;

            this.ForSearch = forSearch;
        }

        #endregion

        #region Grid Events

        /// <summary>
        /// Going through PerformClick rather than calling BtnEdit_Click keeps the empty-selection
        /// check in one place.
        /// </summary>
        private void Example_DoubleClick(object sender, EventArgs e)
        {
            if (ForSearch) return;
            ucToolbar1.Button(ButtonType.Edit).PerformClick();
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Empty, but Load still calls it before RefreshDG.
        /// </summary>
        public override void CheckMahdoodiat()
        {
        }

        public override void RefreshDG()
        {


            SmsCompanyServiceBll smsCompanyServiceBll = new SmsCompanyServiceBll(CurrentUser);
            // The context stays open only for the fetch and is disposed before the list is bound.
            using (HesabdariDBDataContext db = GetDb())
            {
                _smsCompanyServiceView = smsCompanyServiceBll.GetAllView(db);

            }
            // A null result becomes an empty list, so the grid always gets a list to bind.
            if (_smsCompanyServiceView == null)
                _smsCompanyServiceView = new List<SmsCompanyServiceView>();
            ucGrid1.DataSource = _smsCompanyServiceView;
        }

        #endregion

        #region Events
        private void frmBaseView_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            RefreshDG();
        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void BtnAddNew_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog after it closes, whatever it returns.
            using (frmSmsCompanyServiceAdd frm = new frmSmsCompanyServiceAdd(false))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    RefreshDG();
            }
        }


        private void BtnEdit_Click(object sender, EventArgs e)
        {
            if (ucGrid1.CurrentRow() == null) return;

            // The selected row's first-column value is converted with Types.ToInt and passed as
            // the record to edit.
            using (frmSmsCompanyServiceAdd frm = new frmSmsCompanyServiceAdd(true,
                Types.ToInt(ucGrid1.GetCurrentCode(ResourceStrings.SmsStrings.Get(650)))))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    RefreshDG();
            }
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {

            if (ucGrid1.CurrentRow() == null) return;
            // Any answer other than Yes returns before a context or BLL call is made.
            if (YesNoMessage.ShowMessage(ResourceStrings.SmsStrings.Get(1276)) != DialogResult.Yes)
                return;

            SmsCompanyServiceBll SmsCompanyServiceBLL = new SmsCompanyServiceBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // The delete runs inside a transaction that is committed before the grid is
                // reloaded. The committed flag keeps the catch from rolling back a transaction
                // that has already been committed when RefreshDG is what threw. Any error is shown
                // to the user, and the grid is not reloaded after a failed delete.
                var transaction = db.Database.BeginTransaction();
                bool committed = false;
                try
                {
                    SmsCompanyServiceBLL.Delete(
                        Types.ToInt(ucGrid1.GetCurrentCode(ResourceStrings.SmsStrings.Get(650))), db);
                    transaction.Commit();
                    committed = true;
                    RefreshDG();
                }
                catch (Exception ex)
                {
                    if (!committed)
                        transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                    return;
                }
            }

        }

        /// <summary>
        /// The checks run in sequence, and only some of them return. For example, Ctrl+E returns
        /// before the F5 check. Enter and Delete act only while the grid has focus, and F2, F3 and
        /// F5 act from anywhere on the form.
        /// </summary>
        private void frmLegalAccountsView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }

            if (e.KeyCode == Keys.Enter && ucGrid1.DG.Focused)
            {
                if (ForSearch) return;
                ucToolbar1.Button(ButtonType.Edit).PerformClick();
                return;
            }

            if (e.KeyCode == Keys.F7 && ForSearch) return;

            if (e.KeyCode == Keys.Delete && ucGrid1.DG.Focused)
                ucToolbar1.Button(ButtonType.Remove).PerformClick();

            if (e.KeyCode == Keys.F2)
                ucToolbar1.Button(ButtonType.AddNew).PerformClick();

            if (e.KeyCode == Keys.F3)
                ucToolbar1.Button(ButtonType.Edit).PerformClick();


            if (e.Control && e.KeyCode == Keys.E)
                return;

            if (e.KeyCode == Keys.F5)
                ucToolbar1.Button(ButtonType.Refresh).PerformClick();
        }

        private void DG1_DoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (ForSearch) return;
            ucToolbar1.Button(ButtonType.Edit).PerformClick();
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes designer components, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added before the top-docked toolbar, so the toolbar takes its 32-pixel strip
        /// first and the grid fills the remaining area.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar1 = new ucToolbarProperty();
            ucGrid1 = new ucGridJanusProperty();
            SuspendLayout();
            // 
            // ucToolbar1
            // 
            ucToolbar1.Dock = DockStyle.Top;
            ucToolbar1.Location = new Point(0, 0);
            ucToolbar1.Margin = new Padding(0);
            ucToolbar1.Name = ResourceStrings.SmsStrings.Get(432);
            ucToolbar1.RightToLeft = RightToLeft.Yes;
            ucToolbar1.Size = new Size(487, 32);
            ucToolbar1.TabIndex = 38;
            // 
            // ucGrid1
            // 
            ucGrid1.DataSource = null;
            ucGrid1.Dock = DockStyle.Fill;
            ucGrid1.Location = new Point(0, 32);
            ucGrid1.Name = ResourceStrings.SmsStrings.Get(1338);
            ucGrid1.NextControlForSendingFocuse = null;
            ucGrid1.PrintSettings = null;
            ucGrid1.RightToLeft = RightToLeft.Yes;
            ucGrid1.ShowColumnHeader = true;
            ucGrid1.ShowFilterBar = true;
            ucGrid1.ShowGroupBox = false;
            ucGrid1.ShowGroupTotal = false;
            ucGrid1.ShowLblSelectAll = false;
            ucGrid1.ShowRowHeader = true;
            ucGrid1.ShowToolBar = true;
            ucGrid1.ShowTotalRow = false;
            ucGrid1.Size = new Size(487, 317);
            ucGrid1.TabIndex = 39;
            // 
            // frmSmsCompanyServiceView
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(487, 349);
            Controls.Add(ucGrid1);
            Controls.Add(ucToolbar1);
            Name = ResourceStrings.SmsStrings.Get(4636);
            Text = ResourceStrings.SmsStrings.Get(4688);
            Load += frmBaseView_Load;
            KeyDown += frmLegalAccountsView_KeyDown;
            ResumeLayout(false);
        }

        #endregion
    }
}
