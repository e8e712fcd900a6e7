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
        private List<PrescriptionDetailView> prescriptionDetailList;
        private SalaryReceipt _MyObject;
        private FormActionType _actionType;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private ucTafsiliProperty ucTafsili2;
        private ucToolbarProperty uCToolbarBedehkar;
        private ucFinance_CycleProperty ucFC;
        private sComboBox cmbMonth;
        private Label label1;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label2;
        private GroupBox groupBox2;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label3;
        private Label label4;
        private GroupBox groupBox3;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label5;
        private Label label6;
        private sTabPage sTabPage1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private ucToolbarProperty ucToolbarMazayaMoredi;
        private ucToolbarProperty ucToolbarKosooratMoredi;
        private ucGridJanusProperty gridKosooratMoredi;
        private ucGridJanusProperty gridMazayaMoredi;
        private ucOrganizationProperty ucOrganizationVah;
        private GroupBox groupBox4;
        private sTextBox sTextBox1;
        private sTextBox sTextBox2;
        private sTextBox sTextBox3;
        private sTextBox sTextBox4;
        private sTextBox sTextBox5;
        private GroupBox groupBox5;
        private TableLayoutPanel tableLayoutPanel5;
        private Label label7;
        private Label label8;
        private sTextBox sTextBox6;
        private sTextBox sTextBox7;
        private Label label9;
        private Label label10;
        private sTextBox sTextBox8;
        private sTextBox sTextBox9;
        private ucToolbarProperty ucToolbarPresciption;
        private ucGridJanusProperty gridPrescription;
        private ucTafsiliProperty ucTafsiliSalaryCost;
        private ucTafsiliProperty ucTafsiliTax;
        private ucTafsiliProperty ucTafsiliIndurance;
        private Label label11;
        private sTextBox sTextBox10;
        private Label label12;
        private ucTrackingCode ucTrackingCode1;
        private GroupBox groupBox6;
        private TableLayoutPanel tableLayoutPanel6;
        private GroupBox groupBox7;
        private TableLayoutPanel tableLayoutPanel7;
        private GroupBox groupBox8;
        private TableLayoutPanel tableLayoutPanel8;
        private Label label13;
        private Label label14;
        private sTextBox sTextBox11;
        private sTextBox sTextBox12;
        private GroupBox groupBox9;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label15;
        private Label label16;
        private sTextBox sTextBox13;
        private sTextBox sTextBox14;
        private Label label17;
        private sComboBox cboType;
        private TabPage tabPage4;
        private ucContractProperty ucContract;
        private ucProjectProperty ucProgramAmaliat;

        public frmSalaryReceiptAdd(FormActionType action, int id)
        {
            InitializeComponent();
            prescriptionDetailList = new List<PrescriptionDetailView>();

            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Save, Click = btnSave_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Refresh, Click = btnRefresh_Click });
            uCToolbarBedehkar.Init(buttons, true, "");

            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.Image, Click = addPrescription_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.Image, Click = editPrescription_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.Image, Click = deletePrescription_Click });
            ucToolbarPresciption.Init(buttons, false, "");

            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.Image, Click = addMazayaMoredi_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.Image, Click = editMazayaMoredi_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.Image, Click = deleteMazayaMoredi_Click });
            ucToolbarMazayaMoredi.Init(buttons, false, "");


            buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton() { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.Image, Click = addKosooratMoredi_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.Image, Click = editKosooratMoredi_Click });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.Image, Click = deleteKosooratMoredi_Click });
            ucToolbarKosooratMoredi.Init(buttons, false, "");

            // The prescription grid's columns come from SalaryReceiptBll, while the benefit and
            // deduction grids use their own services' layouts.
            gridPrescription.Initialize(new SalaryReceiptBll(CurrentUser).InitGridPresciption());
            gridMazayaMoredi.Initialize(new MazayaMorediBll(CurrentUser).InitGrid());
            gridKosooratMoredi.Initialize(new KosooratMorediBll(CurrentUser).InitGrid());

            // Double-clicking a benefit or deduction row is wired through the inner Janus grid
            // (DG).
            gridMazayaMoredi.DG.RowDoubleClick += this.gridMazayaMoredi_RowDoubleClick;
            gridKosooratMoredi.DG.RowDoubleClick += this.gridKosooratMoredi_RowDoubleClick;

            // The tax and insurance account pickers are limited to the two person account types
            // listed here. The salary cost picker keeps its default types.
            ucTafsiliTax.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliTax.NoeHesabTafsiliList.Add(NoeHesab.PersonHoghoogiNonPortal);
            ucTafsiliTax.NoeHesabTafsiliList.Add(NoeHesab.PersonHirarchical);
            ucTafsiliIndurance.NoeHesabTafsiliList = new List<NoeHesab>();
            ucTafsiliIndurance.NoeHesabTafsiliList.Add(NoeHesab.PersonHoghoogiNonPortal);
            ucTafsiliIndurance.NoeHesabTafsiliList.Add(NoeHesab.PersonHirarchical);

            ucFC.Initialize();
            ucOrganizationVah.Initialize();
            using (var _db = GetDb())
            {
                // The month and type lists are domain lists looked up by fixed domain IDs. Both
                // are loaded through one shared database context.
                cmbMonth.DataSource = new DomainBll(CurrentUser).GetByDom_ID(1096, _db);
                cboType.DataSource = new DomainBll(CurrentUser).GetByDom_ID(2190, _db);
            }
            ucContract.Init();

            // ActionType is set before MyObject, so the setter runs with the action already in
            // place. An id of zero or less leaves MyObject null and the form blank.
            ActionType = action;
            if (id > 0)
            {
                using (var _db = GetDb())
                {
                    // Assigning MyObject fills every control through the property setter, after
                    // the database context used for the lookup has been released.
                    MyObject = new SalaryReceiptBll(CurrentUser).GetByID(id, _db);
                }
            }
        }

        private void BindItems()
        {
        }

        private void LoadMazayaMoredi()
        {
            // Benefits are listed only for a saved receipt (ID above zero) with a person selected.
            // Otherwise the grid is cleared, so rows from an earlier person are never left
            // showing.
            if (MyObject != null && MyObject.ID > 0 && ucTafsili2.MyTafsili != null)
            {
                var morediSrv = new MazayaMorediBll(CurrentUser);
                using (var _db = GetDb())
                {
                    // Rows are sorted newest first, by descending ID. They are loaded by the
                    // person's tafsili ID, not by the receipt's ID.
                    gridMazayaMoredi.DataSource = morediSrv.GetAll(ucTafsili2.MyTafsili.ID, _db).OrderByDescending(x => x.ID).ToList();
                }
            }
            else
            {
                gridMazayaMoredi.DataSource = null;
            }
        }

        private void LoadKosooratMoredi()
        {
            // The same guard as for benefits: deductions are shown only for a saved receipt with a
            // person selected.
            if (MyObject != null && MyObject.ID > 0 && ucTafsili2.MyTafsili != null)
            {
                var morediSrv = new KosooratMorediBll(CurrentUser);
                using (var _db = GetDb())
                {
                    gridKosooratMoredi.DataSource = morediSrv.GetAll(ucTafsili2.MyTafsili.ID, _db).OrderByDescending(x => x.ID).ToList();
                }
            }
            else
            {
                gridKosooratMoredi.DataSource = null;
            }
        }
        private void BindPrescriptionDetails()
        {
            if (prescriptionDetailList != null && prescriptionDetailList.Count > 0)
            {
                // New rows with a Priority of zero or less are numbered after the current highest
                // Priority, in list order. For example, priorities 3, 0, 0 become 3, 4, 5. Rows
                // that already have a positive Priority keep it, so duplicates among them are left
                // as they are.
                var maxPriority = prescriptionDetailList.Max(x => x.Priority) + 1;
                foreach (var item in prescriptionDetailList)
                {
                    if (item.Priority <= 0)
                    {
                        item.Priority = maxPriority;
                        maxPriority++;
                    }
                }

                // ToList hands the grid a new list on every bind, so the grid shows the current
                // contents after an add, edit or remove.
                gridPrescription.DataSource = prescriptionDetailList.ToList();
            }
            else
            {
                // An empty list clears the grid instead of binding an empty source.
                gridPrescription.DataSource = null;
            }
        }

        private void addMosaedeh_Click(object a, System.EventArgs b)
        {
            // The tafsili is set only when a person is selected. Otherwise the dialog opens with
            // no person preset.
            var f = new FrmMosaedehAdd(false);
            if (ucTafsili2.MyTafsili != null)
            {
                f.SetTafsili(ucTafsili2.MyTafsili.ID);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                // BindItems has an empty body, so after this dialog only the totals change on
                // screen.
                BindItems();
                CalculateTotals();
            }
        }
        private void frmSalaryReceiptAdd_Load(object a, System.EventArgs e)
        {
        }
        private void frmSalaryReceiptAdd_Activated(object a, EventArgs e)
        {

        }

        private void addMazayaMoredi_Click(object a, System.EventArgs b)
        {
            var f = new FrmMazayaMorediAdd(false);
            if (ucTafsili2.MyTafsili != null)
            {
                f.SetTafsili(ucTafsili2.MyTafsili.ID);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadMazayaMoredi();
                CalculateTotals();
            }
        }
        private void editMazayaMoredi_Click(object a, System.EventArgs b)
        {
            if (gridMazayaMoredi.CurrentRow() == null)
                return;
            FrmMazayaMorediAdd f = new FrmMazayaMorediAdd(true);
            var _srv = new MazayaMorediBll(CurrentUser);
            using (var _db = GetDb())
            {
                // The record is reloaded by the ID in the grid's first column, so the dialog edits
                // the stored version rather than the grid row.
                f.MyObject = _srv.GetByID(Types.ToInt(gridMazayaMoredi.GetCurrentCode(0)), _db);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadMazayaMoredi();
                CalculateTotals();
            }
        }
        private void deleteMazayaMoredi_Click(object a, System.EventArgs b)
        {
            if (gridMazayaMoredi.CurrentRow() == null)
                return;
            var _srv = new MazayaMorediBll(CurrentUser);
            if (YesNoMessage.ShowMessage() == DialogResult.Yes)
            {
                using (var _db = GetDb())
                {
                    // The delete runs in its own transaction. It is committed only when the
                    // service reports success; otherwise it is rolled back and the service's
                    // LastOperationResult is shown.
                    var _transaction = _db.Database.BeginTransaction();
                    try
                    {
                        if (_srv.Delete(Types.ToInt(gridMazayaMoredi.GetCurrentCode(0)), _db))
                        {
                            // The grid and totals are refreshed only after the commit, so they
                            // reflect the stored state.
                            _transaction.Commit();
                            LoadMazayaMoredi();
                            CalculateTotals();
                            return;
                        }
                        else
                            _transaction.Rollback();
                        OkErrorMessage.ShowMessage(_srv.LastOperationResult);

                    }
                    catch (Exception ex)
                    {
                        // Any exception during the delete rolls the transaction back before the
                        // error is shown.
                        _transaction.Rollback();
                        OkErrorMessage.ShowMessage(ex);
                    }
                }
            }
        }

        private void addPrescription_Click(object a, System.EventArgs b)
        {
            // A tafsili ID of 0 is passed when no person is selected, so the row dialog must
            // accept 0.
            frmSalaryReceiptAddRow f = new frmSalaryReceiptAddRow(false, ucTafsili2.MyTafsili == null ? 0:ucTafsili2.MyTafsili.ID);
            if (f.ShowDialog() == DialogResult.OK)
            {
                prescriptionDetailList.Add(f.MyObject);
                BindPrescriptionDetails();
                CalculateTotals();
            }
        }
        private void editPrescription_Click(object a, System.EventArgs b)
        {
            if (gridPrescription.CurrentRow() == null)
                return;
            // The row index is read before the dialog opens. The edited row replaces the list
            // entry at that position, so grid order and list order must stay the same.
            // BindPrescriptionDetails binds in list order without sorting, which keeps them
            // aligned.
            var ri = gridPrescription.GetRowIndex();
            frmSalaryReceiptAddRow f = new frmSalaryReceiptAddRow(true, ucTafsili2.MyTafsili == null ? 0 : ucTafsili2.MyTafsili.ID);
            using (var _db = GetDb())
            {
                // The edit dialog gets the grid's current row object itself, not a copy loaded
                // from the database. The database context opened here is not used by this call.
                f.MyObject = (PrescriptionDetailView)gridPrescription.CurrentRow();
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                // Replacing by index rather than by reference means the dialog may return a
                // different object than the one it was given.
                prescriptionDetailList[ri] = f.MyObject;
                BindPrescriptionDetails();
                CalculateTotals();
            }
        }
        private void deletePrescription_Click(object a, System.EventArgs b)
        {
            if (gridPrescription.CurrentRow() == null)
                return;
            if (YesNoMessage.ShowMessage() == DialogResult.Yes)
            {
                var item = (PrescriptionDetailView)gridPrescription.CurrentRow();
                // Remove compares list entries with the grid row object, so this works because the
                // grid is bound to the same instances held in prescriptionDetailList.
                prescriptionDetailList.Remove(item);
                BindPrescriptionDetails();
                CalculateTotals();
            }

        }

        private void addKosooratMoredi_Click(object a, System.EventArgs b)
        {
            var f = new FrmKosooratMorediAdd(false);
            if (ucTafsili2.MyTafsili != null)
            {
                f.SetTafsili(ucTafsili2.MyTafsili.ID);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadKosooratMoredi();
                CalculateTotals();
            }
        }
        private void editKosooratMoredi_Click(object a, System.EventArgs b)
        {
            if (gridKosooratMoredi.CurrentRow() == null)
                return;
            FrmKosooratMorediAdd f = new FrmKosooratMorediAdd(true);
            var _srv = new KosooratMorediBll(CurrentUser);
            using (var _db = GetDb())
            {
                f.MyObject = _srv.GetByID(Types.ToInt(gridKosooratMoredi.GetCurrentCode(0)), _db);
            }
            if (f.ShowDialog() == DialogResult.OK)
            {
                LoadKosooratMoredi();
                CalculateTotals();
            }
        }
        private void deleteKosooratMoredi_Click(object a, System.EventArgs b)
        {
            if (gridKosooratMoredi.CurrentRow() == null)
                return;
            var _srv = new KosooratMorediBll(CurrentUser);
            if (YesNoMessage.ShowMessage() == DialogResult.Yes)
            {
                using (var _db = GetDb())
                {
                    // The same commit-or-rollback flow as the benefit delete. Here only the
                    // exception's message text is shown.
                    var _transaction = _db.Database.BeginTransaction();
                    try
                    {
                        if (_srv.Delete(Types.ToInt(gridKosooratMoredi.GetCurrentCode(0)), _db))
                        {
                            _transaction.Commit();
                            LoadKosooratMoredi();
                            CalculateTotals();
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

        public void SetFC_ID(int fcId)
        {
            ucFC.SelectedValue = fcId;
        }
        public void SetOrg_ID(int orgId)
        {
            ucOrganizationVah.SelectedValue = orgId;
        }
        public void SetMonth(int id)
        {
            cmbMonth.SelectedValue = id;
        }

        public SalaryReceipt MyObject
        {
            get { return _MyObject; }
            set
            {
                _MyObject = value;
                if (value != null)
                {
                    ucFC.SelectedValue = value.FC_ID;
                    ucOrganizationVah.SelectedValue = value.Pro_ID_VahedMali;
                    cmbMonth.SelectedValue = value.Dom_ID_Month;
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    // The ledger accounts are set before ucTafsili2, and ucTafsili2 must be set
                    // before LoadMazayaMoredi and LoadKosooratMoredi, because they read its
                    // MyTafsili.
                    ucTafsiliSalaryCost.SetTafsili(value.Taf_ID_SalaryCost);
                    ucTafsiliTax.SetTafsili(value.Taf_ID_Tax);
                    ucTafsiliIndurance.SetTafsili(value.Taf_ID_Insurance);
                    ucTafsili2.SetTafsili(value.Taf_ID);
                    ucContract.SetContract(value.Con_ID);
                    ucProgramAmaliat.SetPlanningProgram(value.PP_ID);
                    ucProgramAmaliat.SetPlanningProgramDetail(value.PPI_ID);
                    List<SalaryReceiptItem> list = null;
                    using (var _db = GetDb())
                    {
                        var srv = new SalaryReceiptBll(CurrentUser);
                        list = srv.GetItems(value.ID, _db);
                    }
                    // A null item list from the service is replaced with an empty one, so
                    // FillItems never receives null.
                    if (list == null)
                        list = new List<SalaryReceiptItem>();
                    FillItems(list);

                    BindItems();
                    LoadMazayaMoredi();
                    LoadKosooratMoredi();
                }
                else
                {
                    ucTafsili2.SetTafsili(0);
                    // A SelectedValue of -1 clears the month. The financial year, organisational
                    // unit, tracking code and account pickers are not reset here.
                    cmbMonth.SelectedValue = -1;
                    ucContract.SetContract(null);
                    ucProgramAmaliat.SetPlanningProgram(null);
                    ucProgramAmaliat.SetPlanningProgramDetail(null);
                    BindItems();
                    LoadMazayaMoredi();
                    LoadKosooratMoredi();
                }
                // Totals are recomputed on both paths, so assigning null also refreshes the
                // totals.
                CalculateTotals();
            }
        }
    }
}
