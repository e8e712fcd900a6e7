/*
 * A Windows Forms dialog for entering or editing one worker's salary receipt. The constructor sets
 * up the toolbars, grids and lookup lists, then loads a saved receipt into MyObject when given a
 * positive id. The MyObject setter copies the receipt into the controls and refreshes the
 * dependent grids. Salary rows are kept only in the prescriptionItems list. The Mazaya and
 * Kosoorat grids are read from the database for the selected worker account, and their deletes run
 * in transactions. Every change ends by refreshing the affected grid and then calling _SetSum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.Human.Prescription_BLL.Models;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder;

public partial class frmSalaryReceiptAdd_Backup : frmBaseNew
{

    /// <summary>
    /// Rows behind the salaries grid. Add, edit and delete change only this list, never the
    /// database, and _SetSalaries rebinds the grid from it. The setter of MyObject does not touch
    /// it.
    /// </summary>
    readonly List<PrescriptionDetailView> prescriptionItems;

    /// <summary>
    /// Backing field for MyObject. Null means no saved receipt is loaded, and the grid helpers
    /// treat that as a reason to clear their grids.
    /// </summary>
    SalaryReceipt _myObject;

    private FormActionType _formActionType;

    private System.ComponentModel.IContainer components = null;
    private TableLayoutPanel tableLayoutPanel1;
    private ucTafsiliProperty ucTafsiliPropertyWorkerTafsili;
    private ucToolbarProperty ucToolbarSalarySheet;
    private ucFinance_CycleProperty ucFc;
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
    private Label label7;
    private sTabPage sTabPage1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private TabPage tabPage3;
    private ucToolbarProperty ucToolbarMazayaMoredi;
    private ucToolbarProperty ucToolbarKosooratMoredi;
    private ucGridJanusProperty ucKosoores;
    private ucGridJanusProperty ucMazaMoredies;
    private ucOrganizationProperty ucOrganizationVahedMali;
    private GroupBox groupBox4;
    private sTextBox sTextBox1;
    private sTextBox sTextBox2;
    private sTextBox sTextBox3;
    private sTextBox sTextBox4;
    private sTextBox sTextBox5;
    private sTextBox sTextBox6;
    private GroupBox groupBox5;
    private TableLayoutPanel tableLayoutPanel5;
    private Label label8;
    private Label label9;
    private sTextBox sTextBox7;
    private sTextBox sTextBox8;
    private Label label10;
    private Label label11;
    private sTextBox sTextBox9;
    private sTextBox sTextBox10;
    private ucToolbarProperty ucToolbarSalaries;
    private ucGridJanusProperty ucSalaries;
    private ucTafsiliProperty ucTafsiliPropertySalaryCostTafsili;
    private ucTafsiliProperty ucTafsiliPropertyTaxTafsili;
    private ucTafsiliProperty ucTafsiliPropertyInsuranceTafsili;
    private Label label12;
    private sTextBox sTextBox11;
    private Label label13;
    private ucTrackingCode ucTrackingCode;
    private GroupBox groupBox6;
    private TableLayoutPanel tableLayoutPanel6;
    private GroupBox groupBox7;
    private TableLayoutPanel tableLayoutPanel7;
    private GroupBox groupBox8;
    private TableLayoutPanel tableLayoutPanel8;
    private Label label14;
    private Label label15;
    private sTextBox sTextBox12;
    private sTextBox sTextBox13;
    private GroupBox groupBox9;
    private TableLayoutPanel tableLayoutPanel9;
    private Label label16;
    private Label label17;
    private sTextBox sTextBox14;
    private sTextBox sTextBox15;
    private Label label18;
    private sComboBox cmbSalaryDirValue;

    /// <summary>
    /// The order matters here. InitializeComponent must come first so the controls exist before
    /// Init and Initialize run. MyObject is assigned last because its setter selects values in the
    /// combos and pickers, which only match once their data sources are loaded. When id is zero or
    /// negative, the setter is never called, so the grids keep their empty state.
    /// </summary>
    public frmSalaryReceiptAdd_Backup(FormActionType action, int id)
    {
        InitializeComponent();

        prescriptionItems = new List<PrescriptionDetailView>();

        // The sheet toolbar gets Status and Report buttons. Each of the three row toolbars gets
        // Add, Edit and Delete buttons, wired to its own handlers.
        var btns = new List<ToolbarButton>();
        btns.Add(new ToolbarButton { Type = ButtonType.Status, Click = btnStatistic_Click });
        btns.Add(new ToolbarButton { Type = ButtonType.Report, Click = btnReport_Click });
        ucToolbarSalarySheet.Init(btns, true, "");

        btns = new List<ToolbarButton>();
        btns.Add(new ToolbarButton { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbAdd_Click });
        btns.Add(new ToolbarButton { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbEdit_Click });
        btns.Add(new ToolbarButton { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbDelete_Click });
        ucToolbarSalaries.Init(btns, false, "");

        btns = new List<ToolbarButton>();
        btns.Add(new ToolbarButton { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbMazayaMorediAdd_Click });
        btns.Add(new ToolbarButton { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbMazayaMorediEdit_Click });
        btns.Add(new ToolbarButton { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbMazayaMorediDelete_Click });
        ucToolbarMazayaMoredi.Init(btns, false, "");

        btns = new List<ToolbarButton>();
        btns.Add(new ToolbarButton { Type = ButtonType.Add, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbKosooratMorediAdd_Click });
        btns.Add(new ToolbarButton { Type = ButtonType.Edit, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbKosooratMorediEdit_Click });
        btns.Add(new ToolbarButton { Type = ButtonType.Delete, DisplayStyle = ButtonDisplayStyle.TextOnly, Click = tsbKosooratMorediDelete_Click });
        ucToolbarKosooratMoredi.Init(btns, false, "");

        // Column layouts for the three grids come from their business classes. Data is bound later
        // by the _Set helpers.
        ucSalaries.Initialize(new SalaryReceiptBll(CurrentUser).InitGridPresciption());
        ucMazaMoredies.Initialize(new MazayaMorediBll(CurrentUser).InitGrid());
        ucKosoores.Initialize(new KosooratMorediBll(CurrentUser).InitGrid());

        ucMazaMoredies.DG.RowDoubleClick += ucMazayaMoredies_DG_RowDoubleClick;
        ucKosoores.DG.RowDoubleClick += ucKosooratMoredies_DG_RowDoubleClick;

        // Only the tax and insurance pickers are limited to these two account kinds. The worker
        // and salary cost pickers keep their default lists.
        ucTafsiliPropertyTaxTafsili.NoeHesabTafsiliList = new() { NoeHesab.WorkerReceiptCreditTafsili, NoeHesab.WorkerReceiptDebitTafsili };
        ucTafsiliPropertyInsuranceTafsili.NoeHesabTafsiliList = new() { NoeHesab.WorkerReceiptCreditTafsili, NoeHesab.WorkerReceiptDebitTafsili };

        ucFc.Initialize();
        ucOrganizationVahedMali.Initialize();

        // One context serves both lookup loads and is disposed before any record is read.
        using (var db = GetDb())
        {
            cmbMonth.DataSource = new DomainBll(CurrentUser).GetByDom_ID(1096, db);
            cmbSalaryDirValue.DataSource = new DomainBll(CurrentUser).GetByDom_ID(2190, db);
        }

        ActionType = action;
        // MyObject is set inside the using, so its setter runs while this context is still open.
        // The setter does not use this context; it opens its own.
        if (id > 0)
        {
            using (var db = GetDb())
                MyObject = new SalaryReceiptBll(CurrentUser).GetByID(id, db);
        }
    }

    private void _SetMosaedehSum()
    {
    }

    /// <summary>
    /// The grid is cleared unless a saved receipt (ID &gt; 0) is loaded and a worker account is
    /// picked. Otherwise it lists every entry for that worker account, filtered by the account
    /// rather than the receipt, with the highest ID first.
    /// </summary>
    private void _SetMazayaMorediGrid()
    {
        if (MyObject == null || MyObject.ID <= 0 || ucTafsiliPropertyWorkerTafsili.MyTafsili == null)
        {
            ucMazaMoredies.DataSource = null;
        }
        else
        {
            var mBll = new MazayaMorediBll(CurrentUser);
            using (var db = GetDb())
                ucMazaMoredies.DataSource = mBll.GetAll(ucTafsiliPropertyWorkerTafsili.MyTafsili.ID, db).OrderByDescending(a => a.ID).ToList();
        }
    }

    /// <summary>
    /// This follows the same rule as _SetMazayaMorediGrid: it clears the grid without a saved
    /// receipt and a worker account, and otherwise lists that account's entries newest ID first.
    /// </summary>
    private void _SetKosooratMoredi()
    {
        if (MyObject == null || MyObject.ID <= 0 || ucTafsiliPropertyWorkerTafsili.MyTafsili == null)
        {
            ucKosoores.DataSource = null;
        }
        else
        {
            var mBll = new KosooratMorediBll(CurrentUser);
            using (var db = GetDb())
                ucKosoores.DataSource = mBll.GetAll(ucTafsiliPropertyWorkerTafsili.MyTafsili.ID, db).OrderByDescending(a => a.ID).ToList();
        }
    }

    /// <summary>
    /// A null or empty list clears the grid instead of binding an empty source.
    /// </summary>
    private void _SetSalaries()
    {
        if (prescriptionItems == null || prescriptionItems.Count <= 0)
        {
            ucSalaries.DataSource = null;
        }
        else
        {
            // Rows without a Priority (zero or less) are numbered after the current maximum, in
            // list order. For example, priorities 2, 0, 5, -1 give max 6, so the second row
            // becomes 6 and the fourth becomes 7. If every row is 0, max starts at 1 and they
            // become 1, 2 and so on. The numbers are written into the shared objects, so they
            // remain on later calls.
            var max = prescriptionItems.Max(a => a.Priority) + 1;
            foreach (var item in prescriptionItems)
            {
                if (item.Priority <= 0)
                {
                    item.Priority = max;
                    max++;
                }
            }

            // ToList binds a new list holding the same row objects. Later edits to
            // prescriptionItems show only after the next rebind.
            ucSalaries.DataSource = prescriptionItems.ToList();
        }
    }
    //***********************
    private void tsbAddMosaedeh_Click(object sender,EventArgs e)
    {
        // The worker account is preset only when one is selected. The sums are refreshed only when
        // the dialog returns OK.
        var frm = new MosaedehFolder.FrmMosaedehAdd(false);
        if (ucTafsiliPropertyWorkerTafsili.MyTafsili != null)
            frm.SetTafsili(ucTafsiliPropertyWorkerTafsili.MyTafsili.ID);

        if (frm.ShowDialog() == DialogResult.OK)
        {
            _SetMosaedehSum();
            _SetSum();
        }
    }
    private void tsbCalc_Click(object sender, EventArgs e)
    {
    }
    private void tsbTafsili_Click_1(object sender, EventArgs e)
    {
    }
    //***********************
    private void tsbMazayaMorediAdd_Click(object sender, EventArgs e)
    {
        // The new entry is saved by the dialog itself. On OK the grid is reloaded from the
        // database, so the new row appears only if it belongs to the selected worker account and a
        // saved receipt is loaded.
        var frm = new BargehMazayaMoredi.FrmMazayaMorediAdd(false);
        if (ucTafsiliPropertyWorkerTafsili.MyTafsili != null)
            frm.SetTafsili(ucTafsiliPropertyWorkerTafsili.MyTafsili.ID);

        if (frm.ShowDialog() == DialogResult.OK)
        {
            _SetMazayaMorediGrid();
            _SetSum();
        }
    }

    private void tsbMazayaMorediEdit_Click(object sender, EventArgs e)
    {
        // Column 0 of the current row holds the entry's ID. The entry is read fresh from the
        // database, so the dialog edits the stored version rather than the grid copy.
        if (ucMazaMoredies.CurrentRow() == null)
            return;

        var frm = new BargehMazayaMoredi.FrmMazayaMorediAdd(true);
        using (var db = GetDb())
            frm.MyObject = new MazayaMorediBll(CurrentUser).GetByID(
                ucMazaMoredies.GetCurrentCode(0).ToInt()
                , db);

        if (frm.ShowDialog() == DialogResult.OK)
        {
            _SetMazayaMorediGrid();
            _SetSum();
        }
    }

    /// <summary>
    /// The row check comes before the confirmation so no prompt appears when nothing is selected.
    /// </summary>
    private void tsbMazayaMorediDelete_Click(object sender, EventArgs e)
    {
        if (ucMazaMoredies.CurrentRow() == null)
            return;
        var mBll = new MazayaMorediBll(CurrentUser);
        if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            return;
        using (var db = GetDb())
        using (var tr = db.Database.BeginTransaction())
            try
            {
                // The commit happens only when Delete reports success. The grid is reloaded after
                // the commit so it reflects the saved state. On failure the business class's
                // LastOperationResult explains why.
                if (mBll.Delete(ucMazaMoredies.GetCurrentCode(0).ToInt(), db))
                {
                    tr.Commit();
                    _SetMazayaMorediGrid();
                    _SetSum();
                }
                else
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(mBll.LastOperationResult);
                }
            }
            catch (Exception ex)
            {
                // An exception rolls back too, so a partly applied delete is never kept.
                tr.Rollback();
                OkErrorMessage.ShowMessage(ex);
            }
    }
    //***********************
    private void tsbAdd_Click(object sender, EventArgs e)
    {
        // The dialog gets the worker account ID, or 0 when none is picked. The returned row is
        // appended to the list only on OK. _SetSalaries then gives it a priority if it has none.
        var frm = new frmSalaryReceiptAddRow(false, ucTafsiliPropertyWorkerTafsili.MyTafsili == null ? 0 : ucTafsiliPropertyWorkerTafsili.MyTafsili.ID);

        if (frm.ShowDialog() == DialogResult.OK)
        {
            prescriptionItems.Add(frm.MyObject);
            _SetSalaries();
            _SetSum();
        }
    }

    private void tsbEdit_Click(object sender, EventArgs e)
    {
        if (ucSalaries.CurrentRow() == null)
            return;

        // The index is taken before the dialog opens and used to replace the list entry. This
        // relies on grid rows being in the same order as prescriptionItems, which is how
        // _SetSalaries binds them.
        var rowIndex = ucSalaries.GetRowIndex();
        var frm = new frmSalaryReceiptAddRow(true, ucTafsiliPropertyWorkerTafsili.MyTafsili == null ? 0 : ucTafsiliPropertyWorkerTafsili.MyTafsili.ID);
        using (var db = GetDb())
            frm.MyObject = (PrescriptionDetailView)ucSalaries.CurrentRow();

        if (frm.ShowDialog() == DialogResult.OK)
        {
            // The dialog's object replaces the old entry in place, so its position and the row
            // order stay the same.
            prescriptionItems[rowIndex] = frm.MyObject;
            _SetSalaries();
            _SetSum();
        }
    }

    private void tsbDelete_Click(object sender, EventArgs e)
    {
        if (ucSalaries.CurrentRow() == null)
            return;
        if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            return;

        // The grid row holds the same instance stored in the list, because the bound list copies
        // references. Remove therefore drops the first entry equal to it.
        var o = (PrescriptionDetailView)ucSalaries.CurrentRow();
        prescriptionItems.Remove(o);
        _SetSalaries();
        _SetSum();
    }
    //*******************************

    private void tsbKosooratMorediAdd_Click(object sender, EventArgs e)
    {
        // This mirrors the Mazaya add. The dialog saves the entry, and on OK the grid is reloaded
        // for the selected worker account.
        var frm = new BargehKosooratMoredi.FrmKosooratMorediAdd(false);
        if (ucTafsiliPropertyWorkerTafsili.MyTafsili != null)
            frm.SetTafsili(ucTafsiliPropertyWorkerTafsili.MyTafsili.ID);

        if (frm.ShowDialog() == DialogResult.OK)
        {
            _SetKosooratMoredi();
            _SetSum();
        }
    }

    private void tsbKosooratMorediEdit_Click(object sender, EventArgs e)
    {
        if (ucKosoores.CurrentRow() == null)
            return;

        // The entry is reloaded by the ID in column 0, so the dialog edits the stored version.
        var frm = new BargehKosooratMoredi.FrmKosooratMorediAdd(true);
        using (var db = GetDb())
            frm.MyObject = new KosooratMorediBll(CurrentUser).GetByID(
                                    ucKosoores.GetCurrentCode(0).ToInt(), db);

        if (frm.ShowDialog() == DialogResult.OK)
        {
            _SetKosooratMoredi();
            _SetSum();
        }
    }

    private void tsbKosooratMorediDelete_Click(object sender, EventArgs e)
    {
        if (ucKosoores.CurrentRow() == null)
            return;

        var bll = new KosooratMorediBll(CurrentUser);
        if (YesNoMessage.ShowMessage() != DialogResult.Yes)
            return;
        // The delete runs in a transaction. It commits only on success, then reloads the grid;
        // otherwise it rolls back and shows LastOperationResult.
        using (var db = GetDb())
        using (var tr = db.Database.BeginTransaction())
            try
            {
                if (bll.Delete(ucKosoores.GetCurrentCode(0).ToInt(), db))
                {
                    tr.Commit();
                    _SetKosooratMoredi();
                    _SetSum();
                }
                else
                {
                    tr.Rollback();
                    OkErrorMessage.ShowMessage(bll.LastOperationResult);
                }
            }
            catch (Exception ex)
            {
                tr.Rollback();
                // Unlike the Mazaya delete, only the exception's message text is shown here.
                OkErrorMessage.ShowMessage(ex.Message);
            }
    }
    /// <summary>
    /// SetFC_ID, SetOrg_ID and SetMonth let a caller preset a selection before showing the form. A
    /// later MyObject assignment overwrites them.
    /// </summary>
    public void SetFC_ID(int fcId)
    {
        ucFc.SelectedValue = fcId;
    }
    public void SetOrg_ID(int orgId)
    {
        ucOrganizationVahedMali.SelectedValue = orgId;
    }
    public void SetMonth(int id)
    {
        cmbMonth.SelectedValue = id;
    }
    /// <summary>
    /// The setter stores the value first, so the _Set helpers below see the new receipt.
    /// </summary>
    public SalaryReceipt MyObject
    {
        get
        {
            return _myObject;
        }
        set
        {
            _myObject = value;
            if (value != null)
            {
                ucFc.SelectedValue = value.FC_ID;
                ucOrganizationVahedMali.SelectedValue = value.Pro_ID_VahedMali;
                cmbMonth.SelectedValue = value.Dom_ID_Month;
                ucTrackingCode.Mat_ID = value.Mat_ID;

                ucTafsiliPropertySalaryCostTafsili.SetTafsili(value.Taf_ID_SalaryCost);
                ucTafsiliPropertyTaxTafsili.SetTafsili(value.Taf_ID_Tax);
                ucTafsiliPropertyInsuranceTafsili.SetTafsili(value.Taf_ID_Insurance);
                // The worker account is set before the grid helpers run, because they read its
                // MyTafsili to choose what to load.
                ucTafsiliPropertyWorkerTafsili.SetTafsili(value.Taf_ID);

                var items = new List<SalaryReceiptItem>();
                using (var db = GetDb())
                    items = new SalaryReceiptBll(CurrentUser).GetItems(value.ID, db);
                // A null result becomes an empty list so SetDataClass always gets a list.
                if (items == null)
                    items = new List<SalaryReceiptItem>();

                SetDataClass(items);

                _SetMosaedehSum();
                _SetMazayaMorediGrid();
                _SetKosooratMoredi();
            }
            else
            {
                // Clearing the worker account and setting the month to -1 leaves no selection. The
                // grid helpers then clear their grids because MyObject is null.
                ucTafsiliPropertyWorkerTafsili.SetTafsili(0);
                cmbMonth.SelectedValue = -1;

                _SetMosaedehSum();
                _SetMazayaMorediGrid();
                _SetKosooratMoredi();
            }
            // The sums are recomputed on both paths, after the grids are refreshed.
            _SetSum();
        }
    }

}
