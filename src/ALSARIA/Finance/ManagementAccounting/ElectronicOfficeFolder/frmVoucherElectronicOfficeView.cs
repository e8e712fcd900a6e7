/*
 * Lists electronic-office vouchers for the selected financial cycle and organisation in a Janus
 * grid, and also works as a picker when opened for search. RefreshDG loads rows through
 * VoucherElectronicOfficeBll over a SqlConnection and binds them to the grid. Double-click and
 * keys run the same toolbar actions. Adding is two steps: frmVoucherElectronicOfficeAdd creates
 * the record, then frmVoucherElectronicOfficeViewer opens it, and if the viewer is not confirmed
 * the record is deleted again. Deletes run in a transaction on a HesabdariDBDataContext and roll
 * back when the BLL reports failure.
 */
using ALSARIA.Controls;
using ALSARIA.Finance.ManagementAccounting_BLL;
using ALSARIA.Finance.ManagementAccounting_BLL.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using static ALSARIA.Controls.MessageForms.MessageForm;
using static ALSARIA.Controls.MessageForms.YesNoMessage;
using ALSARIA.Static;
using Types = ALSARIA.Utility.Types;
namespace ALSARIA.Finance.ManagementAccounting.ElectronicOfficeFolder
{
    public class frmVoucherElectronicOfficeView : frmBaseView
    {
        /// <summary>
        /// Rows last bound to the grid. After a failed load RefreshDG puts an empty list here, so
        /// the grid is never bound to null.
        /// </summary>
        List<VoucherElectronicOfficeView> ListVar;

        private IContainer components = null;
        private ucToolbarProperty _Toolbar;
        private ucGridJanusProperty _Grid;
        private TableLayoutPanel _TableLayout;
        private ucFinance_CycleProperty _CycleProperty;
        private ucOrganizationProperty _OrganizationProperty;

        public frmVoucherElectronicOfficeView(bool forSearch)
        {
            // Grid columns come from the BLL's InitGrid before any data is bound.
            InitializeComponent(); _Grid.Initialize(new VoucherElectronicOfficeBll(CurrentUser).InitGrid());
            _Grid.DG.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(Grid_RowDoubleClick);
            List<ToolbarButton> TBParmas = new List<ToolbarButton>();
            TBParmas.Add(new ToolbarButton { Type = ButtonType.AddNew, Click = AddNew_Click, Shortcut = "F2" });
            TBParmas.Add(new ToolbarButton { Type = ButtonType.Edit, Click = Edit_Click, Shortcut = "Ctrl+F5" });
            TBParmas.Add(new ToolbarButton { Type = ButtonType.Delete, Click = Delete_Click, Shortcut = "Ctrl+F12" });
            TBParmas.Add(new ToolbarButton { Type = ButtonType.Refresh, Click = Refresh_Click, Shortcut = "F7" });
            TBParmas.Add(new ToolbarButton { Type = ButtonType.Select, Click = Select_Click });
            _Toolbar.Init(TBParmas, true, "");
            _CycleProperty.Initialize();
            _OrganizationProperty.Initialize();
            ForSearch = forSearch;
        }
        /// <summary>
        /// Acts as Select in search mode and as Edit otherwise, by clicking the matching toolbar
        /// button.
        /// </summary>
        private void Grid_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (ForSearch)
                _Toolbar.Button(ButtonType.Select).PerformClick();
            else
                _Toolbar.Button(ButtonType.Edit).PerformClick();
        }
        public override void CheckMahdoodiat()
        {
        }
        public override void RefreshDG()
        {
            VoucherElectronicOfficeBll bll = new VoucherElectronicOfficeBll(CurrentUser);
            using (SqlConnection cnn = GetCnn())
            {
                try
                {
                    // The cycle and organisation selections are converted with Types.ToInt and
                    // passed to the BLL as the filter pair.
                    ListVar = bll.GetAllView(Types.ToInt(_CycleProperty.SelectedValue), Types.ToInt(_OrganizationProperty.SelectedValue), cnn);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    ListVar = null;
                }
            }
            // A failed load, or a null result, binds an empty list, so the grid clears instead of
            // keeping old rows.
            if (ListVar == null)
                ListVar = new List<VoucherElectronicOfficeView>();
            _Grid.DataSource = ListVar;
        }
        private void Form_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
            // Select is shown and usable only when the form was opened for search.
            _Toolbar.Button(ButtonType.Select).Visible = _Toolbar.Button(ButtonType.Select).Enabled = ForSearch;
            // The first load runs at Load. By then the constructor has initialised the cycle and
            // organisation selectors, so their starting selections filter the list.
            _Toolbar.Button(ButtonType.Refresh).PerformClick();
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            RefreshDG();
        }

        private void AddNew_Click(object sender, EventArgs e)
        {
            frmVoucherElectronicOfficeAdd frm = new frmVoucherElectronicOfficeAdd(false);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The viewer opens the new record in AddNew mode. Only an OK from it keeps the
                // record and refreshes the grid; any other result deletes the record through
                // Delete.
                frmVoucherElectronicOfficeViewer frm2 = new frmVoucherElectronicOfficeViewer(frm.MyObject.ID, FormActionType.AddNew);
                if (frm2.ShowDialog() == DialogResult.OK)
                {
                    RefreshDG();
                }
                else
                    Delete(frm.MyObject.ID);
                // Both dialogs are disposed here, because a form shown with ShowDialog is not
                // disposed when it closes.
                frm2.Dispose();
            }
            frm.Dispose();
        }

        private void Edit_Click(object sender, EventArgs e)
        {
            if (_Grid.CurrentRow() == null)
            {
                return;
            }

            // The record ID is read from the TableCode field of the current grid row.
            frmVoucherElectronicOfficeViewer frm = new frmVoucherElectronicOfficeViewer(Types.ToInt(_Grid.GetCurrentCode(AdditionalFieldsPropertyName.TableCode)), FormActionType.Edit);
            frm.ShowDialog();
            frm.Dispose();
        }

        /// <summary>
        /// Deletes one record in its own transaction and returns whether it worked. Used by
        /// Delete_Click and to undo an add that was not confirmed. On false it shows the BLL's
        /// LastOperationResult, on an exception the exception; both paths roll back.
        /// </summary>
        private bool Delete(int id)
        {
            VoucherElectronicOfficeBll bll = new VoucherElectronicOfficeBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                var transhction = Db.Database.BeginTransaction();
                try
                {
                    bool result = bll.Delete(id, Db);
                    if (result == true)
                    {
                        transhction.Commit();
                        return true;
                    }
                    else
                    {
                        transhction.Rollback();
                        OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    transhction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return false;
                }
            }
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            if (_Grid.CurrentRow() == null)
            {
                return;
            }
            // Any answer other than Yes leaves the record in place.
            if (YesNoMessage.ShowMessage(DeleteThisRecord) != DialogResult.Yes)
                return;
            if (Delete(Types.ToInt(_Grid.GetCurrentCode(AdditionalFieldsPropertyName.TableCode))))
            {
                RefreshDG();

            }
        }
        /// <summary>
        /// Escape cancels and closes. Enter on the grid selects or edits, like a double-click. F7
        /// selects, but only in search mode. Delete, F2, F3 and F5 click Delete, AddNew, Edit and
        /// Refresh.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            else if (e.KeyCode == Keys.Enter && _Grid.DG.Focused)
            {
                if (ForSearch)
                    _Toolbar.Button(ButtonType.Select).PerformClick();
                else
                    _Toolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F7 && this.ForSearch == true)
            {
                _Toolbar.Button(ButtonType.Select).PerformClick();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                _Toolbar.Button(ButtonType.Delete).PerformClick();
            }
            else if (e.KeyCode == Keys.F2)
            {
                _Toolbar.Button(ButtonType.AddNew).PerformClick();
            }
            else if (e.KeyCode == Keys.F3)
            {
                _Toolbar.Button(ButtonType.Edit).PerformClick();
            }
            else if (e.KeyCode == Keys.F5)
            {
                _Toolbar.Button(ButtonType.Refresh).PerformClick();
            }
        }
        private void Select_Click(object sender, EventArgs e)
        {
            // With no current row, CurrentID gets its default value and the dialog still returns
            // OK.
            CurrentID = _Grid.CurrentRow() != null ? Types.ToInt(_Grid.GetCurrentCode(AdditionalFieldsPropertyName.TableCode)) : default;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Loads the current record and clears its ID, so the Add dialog treats it as a new record.
        /// The grid refreshes only if that dialog returns OK.
        /// </summary>
        private void Copy_Click(object sender, EventArgs e)
        {
            if (_Grid.CurrentRow() == null)
            {
                return;
            }
            frmVoucherElectronicOfficeAdd frm = new frmVoucherElectronicOfficeAdd(false);
            VoucherElectronicOfficeBll bll = new VoucherElectronicOfficeBll(UserStatic.CurrentUser);
            using (HesabdariDBDataContext Db = GetDb())
            {
                VoucherElectronicOffice entity = bll.GetByID(Types.ToInt(_Grid.GetCurrentCode(AdditionalFieldsPropertyName.TableCode)), Db);
                entity.ID = 0;
                frm.MyObject = entity;

            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshDG();
            }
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
        /// The toolbar docks at the top. Below it, two fixed 32-pixel rows hold the cycle and
        /// organisation selectors, each spanning both columns, and a stretching last row holds the
        /// grid. Load and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this._Toolbar = new ucToolbarProperty();
            this._Grid = new ucGridJanusProperty();
            this._TableLayout = new TableLayoutPanel();
            this._CycleProperty = new ucFinance_CycleProperty();
            this._OrganizationProperty = new ucOrganizationProperty();
            this._TableLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // _Toolbar
            // 
            this._Toolbar.Changed = false;
            this._Toolbar.Dock = DockStyle.Top;
            this._Toolbar.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this._Toolbar.Location = new Point(0, 0);
            this._Toolbar.Margin = new Padding(0);
            this._Toolbar.Name = "_Toolbar";
            this._Toolbar.RightToLeft = RightToLeft.Yes;
            this._Toolbar.Size = new Size(618, 34);
            this._Toolbar.TabIndex = 42;
            // 
            // _Grid
            // 
            this._Grid.Changed = false;
            this._TableLayout.SetColumnSpan(this._Grid, 2);
            this._Grid.DataSource = null;
            this._Grid.Dock = DockStyle.Fill;
            this._Grid.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this._Grid.Location = new Point(4, 67);
            this._Grid.Margin = new Padding(4, 3, 4, 3);
            this._Grid.Name = "_Grid";
            this._Grid.NextControlForSendingFocuse = null;
            this._Grid.PrintSettings = null;
            this._Grid.RightToLeft = RightToLeft.Yes;
            this._Grid.ShowColumnHeader = true;
            this._Grid.ShowFilterBar = true;
            this._Grid.ShowGroupBox = true;
            this._Grid.ShowGroupTotal = true;
            this._Grid.ShowLblSelectAll = false;
            this._Grid.ShowRowHeader = true;
            this._Grid.ShowToolBar = true;
            this._Grid.ShowTotalRow = false;
            this._Grid.Size = new Size(610, 396);
            this._Grid.TabIndex = 43;
            // 
            // _TableLayout
            // 
            this._TableLayout.ColumnCount = 2;
            this._TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            this._TableLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this._TableLayout.Controls.Add(this._OrganizationProperty, 0, 1);
            this._TableLayout.Controls.Add(this._CycleProperty, 0, 0);
            this._TableLayout.Controls.Add(this._Grid, 0, 2);
            this._TableLayout.Dock = DockStyle.Fill;
            this._TableLayout.Location = new Point(0, 34);
            this._TableLayout.Name = "_TableLayout";
            this._TableLayout.RowCount = 3;
            this._TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this._TableLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            this._TableLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this._TableLayout.Size = new Size(618, 466);
            this._TableLayout.TabIndex = 44;
            // 
            // _CycleProperty
            // 
            this._CycleProperty.AddBlankRow = false;
            this._CycleProperty.Changed = false;
            this._TableLayout.SetColumnSpan(this._CycleProperty, 2);
            this._CycleProperty.DisplayMember = "";
            this._CycleProperty.Dock = DockStyle.Left;
            this._CycleProperty.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this._CycleProperty.LableText = "Cycle";
            this._CycleProperty.Location = new Point(144, 3);
            this._CycleProperty.lstColumnsSize = new int[] { 120 };
            this._CycleProperty.Margin = new Padding(4, 3, 4, 3);
            this._CycleProperty.Name = "_CycleProperty";
            this._CycleProperty.RightToLeft = RightToLeft.Yes;
            this._CycleProperty.SelectedValue = null;
            this._CycleProperty.SelectedYear = null;
            this._CycleProperty.Size = new Size(470, 26);
            this._CycleProperty.TabIndex = 45;
            // 
            // _OrganizationProperty
            // 
            this._OrganizationProperty.AddBlankRow = false;
            this._OrganizationProperty.Changed = false;
            this._TableLayout.SetColumnSpan(this._OrganizationProperty, 2);
            this._OrganizationProperty.Dock = DockStyle.Left;
            this._OrganizationProperty.Font = new Font(SystemFonts.DefaultFont.FontFamily, 9F, FontStyle.Regular, GraphicsUnit.Point);
            this._OrganizationProperty.LableText = "Organization";
            this._OrganizationProperty.Location = new Point(144, 35);
            this._OrganizationProperty.lstColumnsSize = new int[] { 120 };
            this._OrganizationProperty.Margin = new Padding(4, 3, 4, 3);
            this._OrganizationProperty.Name = "_OrganizationProperty";
            this._OrganizationProperty.RightToLeft = RightToLeft.Yes;
            this._OrganizationProperty.SelectedOrganization = null;
            this._OrganizationProperty.SelectedValue = null;
            this._OrganizationProperty.Size = new Size(470, 26);
            this._OrganizationProperty.TabIndex = 45;
            // 
            // frmVoucherElectronicOfficeView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(618, 500);
            this.Controls.Add(this._TableLayout);
            this.Controls.Add(this._Toolbar);
            this.Name = "frmVoucherElectronicOfficeView";
            this.Text = "Electronic office vouchers";
            this.Load += new EventHandler(this.Form_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this._TableLayout.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }

}
