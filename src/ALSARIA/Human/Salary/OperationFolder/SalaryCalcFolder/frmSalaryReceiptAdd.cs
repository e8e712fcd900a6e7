/*
 * A Windows Forms editor for one salary receipt and its related rows. The constructor wires three
 * row toolbars to handlers, gives each grid its column layout from a business-layer class, fills
 * the two combos, and, given a positive id, loads the record through the MyObject setter. That
 * setter copies the record's keys into the selector controls, loads its items and reloads the
 * benefit and deduction grids, which are keyed by the tafsili chosen in ucServiceDescription.
 * Prescription-detail rows live only in prescriptionDetailList until something else persists them,
 * while benefit and deduction rows are saved by their own dialogs or deleted here inside a
 * transaction. Every handler that changes rows ends by calling RefreshNetPayment.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Salary.OperationFolder.BargehKosooratMoredi;
using ALSARIA.Human.Salary.OperationFolder.BargehMazayaMoredi;
using ALSARIA.Human.Salary.OperationFolder.MosaedehFolder;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.Prescription_BLL.Models;
using ALSARIA.Trade.Control;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class frmSalaryReceiptAdd : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// In-memory rows behind gridAccountReport; add, edit and delete change only this list.
        /// editPrescription_Click replaces an entry by the grid's row index, so the grid rows are
        /// taken to be in the same order as this list.
        /// </summary>
        private List<PrescriptionDetailView> prescriptionDetailList;
        /// <summary>
        /// Backing field for MyObject; assign through the property so the controls and grids are
        /// refreshed with it.
        /// </summary>
        private SalaryReceipt _MyObject;
        private FormActionType _actionType;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tlpMain;
        private ucTafsiliProperty ucServiceDescription;
        private ucToolbarProperty toolbarMain;
        private ucFinance_CycleProperty ucFinanceCycle;
        private sComboBox cmbPaymentType;
        private Label lblPaymentType;
        private GroupBox grpAccountReport;
        private TableLayoutPanel tlpOtherColumns;
        private Label lblRequestedCount;
        private GroupBox grpOtherColumns;
        private TableLayoutPanel tlpCount;
        private Label lblUnitPrice;
        private Label lblApprovedCount;
        private GroupBox grpCount;
        private TableLayoutPanel tlpPrice;
        private Label lblTotal;
        private Label lblHour;
        private sTabPage tabMain;
        private TabPage tabPageInfo;
        private TabPage tabPageItems;
        private TabPage tabPageList;
        private ucToolbarProperty toolbarItems;
        private ucToolbarProperty toolbarList;
        private ucGridJanusProperty gridList;
        private ucGridJanusProperty gridItems;
        private ucOrganizationProperty ucOrganization;
        private GroupBox grpPrice;
        private sTextBox txtRequestedCount;
        private sTextBox txtApprovedCount;
        private sTextBox txtUnitPrice;
        private sTextBox txtTotal;
        private sTextBox txtHour;
        private GroupBox grpAmount;
        private TableLayoutPanel tlpAmount;
        private Label lblMinute;
        private Label lblDelivererPhone;
        private sTextBox txtMinute;
        private sTextBox txtDelivererPost;
        private Label lblDelivererPost;
        private Label lblDelivererPersonnelNo;
        private sTextBox txtDelivererPhone;
        private sTextBox txtDelivererPersonnelNo;
        private ucToolbarProperty toolbarAccountReport;
        private ucGridJanusProperty gridAccountReport;
        private ucTafsiliProperty ucSupplier;
        private ucTafsiliProperty ucServiceUnit;
        private ucTafsiliProperty ucGrossAmount;
        private Label lblDelivererName;
        private sTextBox txtDelivererName;
        private Label lblReceiverPersonnelNo;
        private ucTrackingCode trackingCode;
        private GroupBox grpDelivery;
        private TableLayoutPanel tlpDelivery;
        private GroupBox grpDeliveryTime;
        private TableLayoutPanel tlpDeliveryTime;
        private GroupBox grpDeliverer;
        private TableLayoutPanel tlpDeliverer;
        private Label lblReceiverName;
        private Label lblReceiverPhone;
        private sTextBox txtReceiverPersonnelNo;
        private sTextBox txtReceiverName;
        private GroupBox grpReceiver;
        private TableLayoutPanel tlpReceiver;
        private Label lblReceiverPost;
        private Label lblInactiveNotice;
        private sTextBox txtReceiverPhone;
        private sTextBox txtReceiverPost;
        private Label lblReceiptType;
        private sComboBox cmbReceiptType;
        private TabPage tabPageSettings;
        private ucContractProperty ucContract;
        private ucProjectProperty ucProject;

        public frmSalaryReceiptAdd(FormActionType action, int id)
        {
            InitializeComponent();
            prescriptionDetailList = new List<PrescriptionDetailView>();

            // Each toolbar gets its own new button list; reusing one list would hand the same
            // buttons to two toolbars.
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click });
            toolbarMain.Init(buttons, true, "");

            buttons = new List<ToolbarButton>();
            // The account-report toolbar edits the in-memory prescription rows, while toolbarItems
            // and toolbarList edit benefit and deduction rows stored in the database.
            buttons.Add(new ToolbarButton() { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.Image, Click = addPrescription_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.Image, Click = editPrescription_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.Image, Click = deletePrescription_Click });
            toolbarAccountReport.Init(buttons, false, "");

            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.Image, Click = addMazayaMoredi_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.Image, Click = editMazayaMoredi_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.Image, Click = deleteMazayaMoredi_Click });
            toolbarItems.Init(buttons, false, "");


            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.Image, Click = addKosooratMoredi_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.Image, Click = editKosooratMoredi_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.Image, Click = deleteKosooratMoredi_Click });
            toolbarList.Init(buttons, false, "");

            // Each grid takes its column layout from the matching business-layer class before any
            // data source is assigned.
            gridAccountReport.Initialize(new SalaryReceiptBll(CurrentUser).InitGridPresciption());
            gridItems.Initialize(new MazayaMorediBll(CurrentUser).InitGrid());
            gridList.Initialize(new KosooratMorediBll(CurrentUser).InitGrid());

            // Double-clicks on the benefit and deduction grids go to their row handlers;
            // gridAccountReport gets no double-click handler here.
            gridItems.DG.RowDoubleClick += this.gridMazayaMoredi_RowDoubleClick;
            gridList.DG.RowDoubleClick += this.gridKosooratMoredi_RowDoubleClick;

            // Both selectors get a fresh list limited to the same two account kinds, so editing
            // one list leaves the other unchanged.
            ucServiceUnit.NoeHesabTafsiliList = new List<NoeHesab>();
            ucServiceUnit.NoeHesabTafsiliList.Add(NoeHesab.PersonHoghoogiNonPortal);
            ucServiceUnit.NoeHesabTafsiliList.Add(NoeHesab.PersonHirarchical);
            ucGrossAmount.NoeHesabTafsiliList = new List<NoeHesab>();
            ucGrossAmount.NoeHesabTafsiliList.Add(NoeHesab.PersonHoghoogiNonPortal);
            ucGrossAmount.NoeHesabTafsiliList.Add(NoeHesab.PersonHirarchical);

            ucFinanceCycle.Initialize();
            ucOrganization.Initialize();
            // Both domain lookups share one database context, which is disposed before the record
            // is loaded.
            using (var _db = GetDb())
            {
                cmbPaymentType.DataSource = new DomainBll(CurrentUser).GetByDom_ID(1096, _db);
                cmbReceiptType.DataSource = new DomainBll(CurrentUser).GetByDom_ID(2190, _db);
            }
            ucContract.Init();

            // The record is loaded only after every selector and combo has its data source, so
            // that the setter's SelectedValue assignments can find matching entries.
            ActionType = action;
            // With an id of zero or less MyObject is never assigned, so the setter's reset branch
            // does not run and the controls keep their initial state.
            if (id > 0)
            {
                using (var _db = GetDb())
                {
                    MyObject = new SalaryReceiptBll(CurrentUser).GetByID(id, _db);
                }
            }
        }

        private void BindItems()
        {
        }

        /// <summary>
        /// Benefit rows are shown only for a saved receipt (ID above zero) with a tafsili chosen,
        /// and they are fetched by that tafsili's ID, not by the receipt's ID, newest ID first; in
        /// any other case the grid is cleared.
        /// </summary>
        private void LoadMazayaMoredi()
        {
            if (MyObject != null && MyObject.ID > 0 && ucServiceDescription.MyTafsili != null)
            {
                var morediSrv = new MazayaMorediBll(CurrentUser);
                using (var _db = GetDb())
                {
                    gridItems.DataSource = morediSrv.GetAll(ucServiceDescription.MyTafsili.ID, _db).OrderByDescending(x => x.ID).ToList();
                }
            }
            else
            {
                gridItems.DataSource = null;
            }
        }

        /// <summary>
        /// Same rule as LoadMazayaMoredi, for deduction rows: only for a saved receipt with a
        /// chosen tafsili, queried by tafsili ID, highest ID first, and cleared otherwise.
        /// </summary>
        private void LoadKosooratMoredi()
        {
            if (MyObject != null && MyObject.ID > 0 && ucServiceDescription.MyTafsili != null)
            {
                var morediSrv = new KosooratMorediBll(CurrentUser);
                using (var _db = GetDb())
                {
                    gridList.DataSource = morediSrv.GetAll(ucServiceDescription.MyTafsili.ID, _db).OrderByDescending(x => x.ID).ToList();
                }
            }
            else
            {
                gridList.DataSource = null;
            }
        }
        /// <summary>
        /// Gives every row whose Priority is zero or negative a new number above the current
        /// maximum, in list order. Example: priorities 3, 0, 5, 0 give a maximum of 5, so the zeros
        /// become 6 and 7; if every row is 0 they become 1, 2, 3.
        /// </summary>
        private void BindPrescriptionDetails()
        {
            if (prescriptionDetailList != null && prescriptionDetailList.Count > 0)
            {
                var maxPriority = prescriptionDetailList.Max(x => x.Priority) + 1;
                foreach (var item in prescriptionDetailList)
                {
                    if (item.Priority <= 0)
                    {
                        item.Priority = maxPriority;
                        maxPriority++;
                    }
                }

                // ToList hands the grid a new list instance each time, holding the same row
                // objects, so the binding is replaced instead of reusing the previous list.
                gridAccountReport.DataSource = prescriptionDetailList.ToList();
            }
            else
            {
                gridAccountReport.DataSource = null;
            }
        }

        /// <summary>
        /// Opens the advance dialog, preset to the chosen tafsili when there is one; on OK it calls
        /// BindItems and recomputes the net payment.
        /// </summary>
        private void addMosaedeh_Click(object a, System.EventArgs b)
        {
            var f = new FrmMosaedehAdd(false);
            if (ucServiceDescription.MyTafsili != null)
            {
                f.SetTafsili(ucServiceDescription.MyTafsili.ID);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                BindItems();
                RefreshNetPayment();
            }
        }
        private void frmSalaryReceiptAdd_Activated(object a, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog saves the new benefit row itself; on OK this form only reloads the grid from
        /// the database and recomputes the net payment.
        /// </summary>
        private void addMazayaMoredi_Click(object a, System.EventArgs b)
        {
            var f = new FrmMazayaMorediAdd(false);
            if (ucServiceDescription.MyTafsili != null)
            {
                f.SetTafsili(ucServiceDescription.MyTafsili.ID);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadMazayaMoredi();
                RefreshNetPayment();
            }
        }
        /// <summary>
        /// The row key comes from column 0 of the current grid row; a fresh copy of the record is
        /// fetched for the dialog, and the context is disposed before the dialog opens.
        /// </summary>
        private void editMazayaMoredi_Click(object a, System.EventArgs b)
        {
            if (gridItems.CurrentRow() == null)
                return;
            FrmMazayaMorediAdd f = new FrmMazayaMorediAdd(true);
            var _srv = new MazayaMorediBll(CurrentUser);
            using (var _db = GetDb())
            {
                f.MyObject = _srv.GetByID(Types.ToInt(gridItems.GetCurrentCode(0)), _db);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadMazayaMoredi();
                RefreshNetPayment();
            }
        }
        /// <summary>
        /// Deletes the current benefit row after confirmation inside a transaction: on success it
        /// commits, reloads and returns; on a false result it rolls back and shows the layer's
        /// LastOperationResult; on an exception it rolls back and shows the exception.
        /// </summary>
        private void deleteMazayaMoredi_Click(object a, System.EventArgs b)
        {
            if (gridItems.CurrentRow() == null)
                return;
            var _srv = new MazayaMorediBll(CurrentUser);
            if (YesNoMessage.ShowMessage() == DialogResult.Yes)
            {
                using (var _db = GetDb())
                {
                    var _transaction = _db.Database.BeginTransaction();
                    try
                    {
                        if (_srv.Delete(Types.ToInt(gridItems.GetCurrentCode(0)), _db))
                        {
                            _transaction.Commit();
                            LoadMazayaMoredi();
                            RefreshNetPayment();
                            return;
                        }
                        else
                            _transaction.Rollback();
                        OkErrorMessage.ShowMessage(_srv.LastOperationResult);

                    }
                    catch (Exception ex)
                    {
                        _transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }

        private void addPrescription_Click(object a, System.EventArgs b)
        {
            // The dialog gets the chosen tafsili's ID, or 0 when none is chosen; the row it
            // returns is appended to the list only, with no database write here.
            frmSalaryReceiptAddRow f = new frmSalaryReceiptAddRow(false, ucServiceDescription.MyTafsili == null ? 0:ucServiceDescription.MyTafsili.ID);
            if (f.ShowDialog() == DialogResult.OK)
            {
                prescriptionDetailList.Add(f.MyObject);
                BindPrescriptionDetails();
                RefreshNetPayment();
            }
        }
        private void editPrescription_Click(object a, System.EventArgs b)
        {
            if (gridAccountReport.CurrentRow() == null)
                return;
            // The row index is read before the dialog opens so that the edited row replaces the
            // entry at the same position in prescriptionDetailList.
            var ri = gridAccountReport.GetRowIndex();
            frmSalaryReceiptAddRow f = new frmSalaryReceiptAddRow(true, ucServiceDescription.MyTafsili == null ? 0 : ucServiceDescription.MyTafsili.ID);
            using (var _db = GetDb())
            {
                f.MyObject = (PrescriptionDetailView)gridAccountReport.CurrentRow();
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                prescriptionDetailList[ri] = f.MyObject;
                BindPrescriptionDetails();
                RefreshNetPayment();
            }
        }
        private void deletePrescription_Click(object a, System.EventArgs b)
        {
            if (gridAccountReport.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage() == DialogResult.Yes)
            {
                // Remove deletes the first list entry equal to the grid's current row object; the
                // list is then rebound, which renumbers non-positive priorities.
                var item = (PrescriptionDetailView)gridAccountReport.CurrentRow();
                prescriptionDetailList.Remove(item);
                BindPrescriptionDetails();
                RefreshNetPayment();
            }

        }

        /// <summary>
        /// Same flow as addMazayaMoredi_Click, for deduction rows: the dialog saves the row, then
        /// the grid is reloaded and the net payment recomputed.
        /// </summary>
        private void addKosooratMoredi_Click(object a, System.EventArgs b)
        {
            var f = new FrmKosooratMorediAdd(false);
            if (ucServiceDescription.MyTafsili != null)
            {
                f.SetTafsili(ucServiceDescription.MyTafsili.ID);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadKosooratMoredi();
                RefreshNetPayment();
            }
        }
        /// <summary>
        /// Loads a fresh deduction record, keyed by column 0 of the current row, into the edit
        /// dialog, and reloads the grid on OK.
        /// </summary>
        private void editKosooratMoredi_Click(object a, System.EventArgs b)
        {
            if (gridList.CurrentRow() == null)
                return;
            FrmKosooratMorediAdd f = new FrmKosooratMorediAdd(true);
            var _srv = new KosooratMorediBll(CurrentUser);
            using (var _db = GetDb())
            {
                f.MyObject = _srv.GetByID(Types.ToInt(gridList.GetCurrentCode(0)), _db);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadKosooratMoredi();
                RefreshNetPayment();
            }
        }
        /// <summary>
        /// Mirrors deleteMazayaMoredi_Click for deduction rows, except that on an exception only
        /// the exception's message is shown.
        /// </summary>
        private void deleteKosooratMoredi_Click(object a, System.EventArgs b)
        {
            if (gridList.CurrentRow() == null)
                return;
            var _srv = new KosooratMorediBll(CurrentUser);
            if (YesNoMessage.ShowMessage() == DialogResult.Yes)
            {
                using (var _db = GetDb())
                {
                    var _transaction = _db.Database.BeginTransaction();
                    try
                    {
                        if (_srv.Delete(Types.ToInt(gridList.GetCurrentCode(0)), _db))
                        {
                            _transaction.Commit();
                            LoadKosooratMoredi();
                            RefreshNetPayment();
                            return;
                        }
                        else
                            _transaction.Rollback();
                        OkErrorMessage.ShowMessage(_srv.LastOperationResult);

                    }
                    catch (Exception ex)
                    {
                        _transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// SetFC_ID, SetOrg_ID and SetMonth preset the selectors, for example for a new receipt; a
        /// later MyObject assignment with a record overwrites all three.
        /// </summary>
        public void SetFC_ID(int fcId)
        {
            ucFinanceCycle.SelectedValue = fcId;
        }
        public void SetOrg_ID(int orgId)
        {
            ucOrganization.SelectedValue = orgId;
        }
        /// <summary>
        /// Despite its name, this sets cmbPaymentType, the same combo that the MyObject setter
        /// fills from Dom_ID_Month.
        /// </summary>
        public void SetMonth(int id)
        {
            cmbPaymentType.SelectedValue = id;
        }

        /// <summary>
        /// Assigning a record copies its keys into the controls, loads its items and the dependent
        /// grids, and recomputes the net payment; assigning null resets only part of the form.
        /// </summary>
        public SalaryReceipt MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    ucFinanceCycle.SelectedValue = value.FC_ID;
                    ucOrganization.SelectedValue = value.Pro_ID_VahedMali;
                    cmbPaymentType.SelectedValue = value.Dom_ID_Month;
                    // The tracking-code control is given the record's Mat_ID.
                    trackingCode.Mat_ID = value.Mat_ID;
                    // The ledger accounts are set before ucServiceDescription, and ucServiceDescription must be set
                    // before LoadMazayaMoredi and LoadKosooratMoredi, because they read its
                    // MyTafsili.
                    ucSupplier.SetTafsili(value.Taf_ID_SalaryCost);
                    ucServiceUnit.SetTafsili(value.Taf_ID_Tax);
                    ucGrossAmount.SetTafsili(value.Taf_ID_Insurance);
                    ucServiceDescription.SetTafsili(value.Taf_ID);
                    ucContract.SetContract(value.Con_ID);
                    ucProject.SetPlanningProgram(value.PP_ID);
                    ucProject.SetPlanningProgramDetail(value.PPI_ID);
                    // Items are fetched by the receipt's own ID; a null result becomes an empty
                    // list, so LoadSalaryReceiptItems always receives a list.
                    List<SalaryReceiptItem> list = null;
                    using (var _db = GetDb())
                    {
                        var srv = new SalaryReceiptBll(CurrentUser);
                        list = srv.GetItems(value.ID, _db);
                    }
                    if (list == null)
                        list = new List<SalaryReceiptItem>();
                    LoadSalaryReceiptItems(list);

                    BindItems();
                    LoadMazayaMoredi();
                    LoadKosooratMoredi();
                }
                else
                {
                    // Only the description tafsili, the month combo (-1, no selection), the
                    // contract and the project are cleared; the finance cycle, organization,
                    // supplier and the other tafsili selectors keep their values. The grid loaders
                    // then clear their grids because MyObject is null.
                    ucServiceDescription.SetTafsili(0);
                    cmbPaymentType.SelectedValue = -1;
                    ucContract.SetContract(null);
                    ucProject.SetPlanningProgram(null);
                    ucProject.SetPlanningProgramDetail(null);
                    BindItems();
                    LoadMazayaMoredi();
                    LoadKosooratMoredi();
                }
                // The net payment is recomputed in both branches, after all grids have been
                // reloaded.
                RefreshNetPayment();
            }
        }
    }
}
