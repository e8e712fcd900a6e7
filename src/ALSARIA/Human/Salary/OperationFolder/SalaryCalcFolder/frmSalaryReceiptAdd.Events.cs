/*
 * Runs the add/edit form for a salary receipt. The mode setter shows or hides the item and list
 * toolbars, and keyboard shortcuts click toolbar buttons. Saving checks the controls, then
 * rebuilds a SalaryReceipt with one item row per formula and per positive amount field, and writes
 * it through SalaryReceiptBll inside a database transaction. LoadSalaryReceiptItems does the
 * reverse: it maps each row-type code back to its text box and rebuilds prescriptionDetailList,
 * the state that both saving and RefreshNetPayment read. Saving relies on CheckFormFields passing
 * first, because it reads the required account pickers without null checks.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Human.Prescription_BLL;
using ALSARIA.Human.Prescription_BLL.Models;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Utility;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    public partial class frmSalaryReceiptAdd : frmBaseNew
    {
        /// <summary>
        /// Setting the mode also sets the window title and the toolbar state, so the mode should be
        /// assigned before the form is shown.
        /// </summary>
        public override FormActionType ActionType
        {
            get { return _actionType; }
            set
            {
                _actionType = value;
                // Only Add gets the "new" title; Edit, Copy and View all get the edit title.
                this.Text = value == FormActionType.Add ? "اضافه نمودن فیش حقوقی جدید" : "ویرایش فیش حقوقی";
                // Add hides and disables both the item and the list toolbars, and Edit, Copy and
                // View show and enable them. Any other value changes only the title and leaves the
                // toolbars as they were.
                switch (value)
                {
                    case FormActionType.Add:
                        toolbarItems.Visible = toolbarItems.Enabled = toolbarList.Visible = toolbarList.Enabled = false;
                        break;
                    case FormActionType.Edit:
                    case FormActionType.Copy:
                    case FormActionType.View:
                        toolbarItems.Visible = toolbarItems.Enabled = toolbarList.Visible = toolbarList.Enabled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// تنظیم اعمال کلید های میانبر
        /// </summary>
        private void frmSalaryReceiptAdd_KeyDown(object sender, KeyEventArgs e)
        {
            // F2, Escape and F5 click buttons, so each key runs the same handler and checks as a
            // mouse click.
            if (e.KeyCode == Keys.F2) // F2 Key
                toolbarMain.Button(ButtonType.Ok).PerformClick(); // خروج و ثبت اطلاعات
            else if (e.KeyCode == Keys.Escape)
                toolbarMain.Button(ButtonType.Close).PerformClick(); // بستن فرم
            else if (e.KeyCode == Keys.F5) // F5 Key
                ucServiceDescription.btnSearch.PerformClick(); // جستجوی حساب تفصیلی
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete and Enter act only when their tab is selected and its grid has keyboard
                // focus, so the keys keep their normal behaviour inside other fields.
                if (tabMain.SelectedTab == tabPageItems)
                {
                    if (gridItems.DG.Focused)
                    {
                        toolbarItems.Button(ButtonType.Delete).PerformClick(); // حذف یک ردیف از جدول
                    }
                }
                else if (tabMain.SelectedTab == tabPageList)
                {
                    if (gridList.DG.Focused)
                    {
                        toolbarList.Button(ButtonType.Delete).PerformClick(); // حذف یک ردیف از جدول
                    }
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (tabMain.SelectedTab == tabPageItems)
                {
                    if (gridItems.DG.Focused)
                    {
                        toolbarItems.Button(ButtonType.AddRow).PerformClick(); // ثبت رکوردجدید در لیست
                    }
                }
                else if (tabMain.SelectedTab == tabPageList)
                {
                    if (gridList.DG.Focused)
                    {
                        toolbarList.Button(ButtonType.AddRow).PerformClick(); // ثبت رکوردجدید در لیست
                    }
                }
            }
        }

        /// <summary>
        /// کلیک روی دکمه خروج از فرم
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Cancel is set before Close, so the caller sees the form as dismissed without a save.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Checks run in a fixed order, and the first one that fails shows its message, moves focus
        /// to the offending control and returns false. Later checks are not reached until the
        /// earlier field is fixed.
        /// </summary>
        public override bool CheckFormFields()
        {
            // btnSave_Click reads ucSupplier.MyTafsili.ID and ucServiceDescription.MyTafsili.ID
            // directly, so these two checks are what keep saving from hitting a null reference.
            if (ucSupplier.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("حساب تفصیلی بانک را جستجو نمایید.");
                ucSupplier.txtCode.Focus();
                return false;
            }
            else if (ucServiceUnit.MyTafsili == null && txtDelivererPost.DecimalValue > 0)
            {
                OkErrorMessage.ShowMessage("در صورت وجود بکسانی حق بیمه کارمند بانک نمی تواند خالی باشد.");
                ucServiceUnit.txtCode.Focus();
                return false;
            }
            else if (ucGrossAmount.MyTafsili == null &&
                    (txtReceiverPhone.DecimalValue > 0 || txtReceiverName.DecimalValue > 0 || txtReceiverPersonnelNo.DecimalValue > 0 || txtReceiverPost.DecimalValue > 0))
            {
                OkErrorMessage.ShowMessage("در صورت وجود بکسانی کسر بیمه بانک نمی تواند خالی باشد.");
                ucGrossAmount.txtCode.Focus();
                return false;
            }
            else if (ucServiceDescription.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("لطفا طرف حساب مورد نظر خود را انتخاب کنید");
                ucServiceDescription.Focus();
                return false;
            }
            else if (ucFinanceCycle.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا سال مالی مورد نظر خود را انتخاب کنید");
                ucFinanceCycle.Focus();
                return false;
            }
            else if (cmbPaymentType.SelectedValue.ToInt() <= 0)
            {
                OkErrorMessage.ShowMessage("لطفا نوع خدمت مورد نظر خود را تعیین کنید");
                cmbPaymentType.Focus();
                return false;
            }

            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            // Stop here if validation fails, because the code below assumes the required pickers
            // are filled.
            if (!CheckFormFields())
                return;
            // For Add the ID is 0, so the business layer inserts a new row. Any other action keeps
            // the loaded ID (a copy's is 0, set by the list), and a copy is added as a new receipt
            // too. Every other field is rebuilt from the controls, not copied from the old object.
            _MyObject = new SalaryReceipt { ID = ActionType == FormActionType.Add ? 0 : this._MyObject.ID };
            // Each key is read from the current control selection. Combo boxes pass through ToInt,
            // and the optional pickers become null when nothing is chosen.
            _MyObject.FC_ID = ucFinanceCycle.SelectedValue.ToInt();
            _MyObject.Pro_ID_VahedMali = ucOrganization.SelectedValue.ToInt();
            _MyObject.Dom_ID_Month = cmbPaymentType.SelectedValue.ToInt();
            _MyObject.Mat_ID = trackingCode.Mat_ID;
            _MyObject.Taf_ID = ucServiceDescription.MyTafsili.ID;
            _MyObject.Taf_ID_SalaryCost = ucSupplier.MyTafsili.ID;
            _MyObject.Taf_ID_Tax = ucServiceUnit.MyTafsili == null ? (long?)null : ucServiceUnit.MyTafsili.ID;
            _MyObject.Taf_ID_Insurance = ucGrossAmount.MyTafsili == null ? (long?)null : ucGrossAmount.MyTafsili.ID;
            if (ucContract.MyContract != null)
                _MyObject.Con_ID = ucContract.MyContract.ID;
            else
                _MyObject.Con_ID = null;
            if (ucProject.MyPlanningProgram != null)
                _MyObject.PP_ID = ucProject.MyPlanningProgram.ID;
            else
                _MyObject.PP_ID = null;
            if (ucProject.MyPlanningProgramDetail != null)
                _MyObject.PPI_ID = ucProject.MyPlanningProgramDetail.ID;
            else
                _MyObject.PPI_ID = null;

            // The item list is created fresh, so rows that are no longer on the form are not
            // carried over from the loaded receipt.
            _MyObject.SalaryReceiptItems = new List<SalaryReceiptItem>();
            // Formula rows take their title, PF_ID and price from prescriptionDetailList. They set
            // PF_ID but not PD_ID, so on reload they are looked up again through the PF_ID branch
            // of LoadSalaryReceiptItems.
            foreach (PrescriptionDetailView detailView in prescriptionDetailList)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem
                {
                    Description = detailView.PF_Title,
                    Dom_ID_RowType = 1610,
                    Dom_ID_DocType = 1600,
                    PF_ID = detailView.PF_ID,
                    Price = detailView.Price
                });
            }
            // Each amount field becomes a row only when it is above zero, and its row-type code is
            // the same code LoadSalaryReceiptItems searches for. For example, txtHour = 50 is
            // saved as a row with code 321 and price 50, and reloading puts 50 back into txtHour.
            // A field left at 0 saves no row.
            if (txtRequestedCount.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 319, Price = txtRequestedCount.DecimalValue });
            }
            if (txtApprovedCount.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 1603, Price = txtApprovedCount.DecimalValue });
            }
            if (txtUnitPrice.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 324, Price = txtUnitPrice.DecimalValue });
            }
            if (txtHour.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 321, Price = txtHour.DecimalValue });
            }
            if (txtMinute.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 322, Price = txtMinute.DecimalValue });
            }
            if (txtReceiverPersonnelNo.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 330, Price = txtReceiverPersonnelNo.DecimalValue });
            }
            if (txtReceiverName.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 329, Price = txtReceiverName.DecimalValue });
            }
            if (txtReceiverPost.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 1605, Price = txtReceiverPost.DecimalValue });
            }
            if (txtReceiverPhone.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 1604, Price = txtReceiverPhone.DecimalValue });
            }
            if (txtDelivererPost.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 318, Price = txtDelivererPost.DecimalValue });
            }
            if (txtTotal.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 326, Price = txtTotal.DecimalValue });
            }

            if (txtDelivererPhone.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 325, Price = txtDelivererPhone.DecimalValue });
            }

            if (txtDelivererPersonnelNo.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 332, Price = txtDelivererPersonnelNo.DecimalValue });
            }

            if (txtDelivererName.DecimalValue > 0)
            {
                _MyObject.SalaryReceiptItems.Add(new SalaryReceiptItem() { Dom_ID_RowType = 331, Price = txtDelivererName.DecimalValue });
            }
            // The register type is always set here, whatever cmbReceiptType shows.
            _MyObject.Dom_ID_RegisterType = 2191;
            // The business object and the transaction share one context, so the insert or update
            // and its items are committed or rolled back together.
            var salaryReceiptBll = new SalaryReceiptBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                IDbContextTransaction transaction = db.Database.BeginTransaction();
                try
                {
                    // The conditional operator binds looser than ||, so Add and Copy both call
                    // Add, and Edit and View call Update. Either call returns false to signal a
                    // handled failure.
                    if (ActionType == FormActionType.Add || ActionType == FormActionType.Copy ? salaryReceiptBll.Add(_MyObject, db) : salaryReceiptBll.Update(_MyObject, db))
                    {
                        // The commit happens before the success message and the close, so the
                        // caller gets DialogResult.OK only after the data is stored.
                        transaction.Commit();
                        OkInfoMessage.ShowMessage();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // On a false result the transaction is undone and the form stays open,
                        // showing the reason kept in LastOperationResult.
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(salaryReceiptBll.LastOperationResult);
                    }

                }
                catch (Exception ex)
                {
                    // Exceptions are also rolled back and shown, and the form stays open so the
                    // user can correct the input and save again.
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// لود فرم
        /// </summary>
        private void frmSalaryReceiptAdd_Load(object sender, EventArgs e)
        {
            // For a new receipt, the type combo starts on the same register type that
            // btnSave_Click always writes.
            if (!ForEdit) {
                cmbReceiptType.SelectedValue = 2191;
            }
            // Both item tabs are taken out of the tab control when the form loads, whatever the
            // mode.
            tabMain.TabPages.Remove(tabPageItems);
            tabMain.TabPages.Remove(tabPageList);
        }

        private void Control_EventRaised(object sender, EventArgs e)
        {
        }

        //ویرایش سند
        private void LoadSalaryReceiptItems(List<SalaryReceiptItem> SalaryReceiptItems)
        {
            // A null list is treated as empty, so every text box keeps its current text and
            // prescriptionDetailList ends up empty.
            if (SalaryReceiptItems == null)
            {
                SalaryReceiptItems = new List<SalaryReceiptItem>();
            }
            // Each code is matched to the first row that has it, and any later duplicates are
            // ignored. A missing code leaves its text box unchanged and does not clear it.
            SalaryReceiptItem receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 319);
            if (receiptItem != null)
            {
                txtRequestedCount.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 1603);
            if (receiptItem != null)
            {
                txtApprovedCount.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 324);
            if (receiptItem != null)
            {
                txtUnitPrice.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 321);
            if (receiptItem != null)
            {
                txtHour.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 322);
            if (receiptItem != null)
            {
                txtMinute.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 330);
            if (receiptItem != null)
            {
                txtReceiverPersonnelNo.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 329);
            if (receiptItem != null)
            {
                txtReceiverName.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 1605);
            if (receiptItem != null)
            {
                txtReceiverPost.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 1604);
            if (receiptItem != null)
            {
                txtReceiverPhone.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 318);
            if (receiptItem != null)
            {
                txtDelivererPost.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 326);
            if (receiptItem != null)
            {
                txtTotal.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 325);
            if (receiptItem != null)
            {
                txtDelivererPhone.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 332);
            if (receiptItem != null)
            {
                txtDelivererPersonnelNo.Text = receiptItem.Price.ToString(true);
            }
            receiptItem = SalaryReceiptItems.FirstOrDefault(d => d.Dom_ID_RowType == 331);
            if (receiptItem != null)
            {
                txtDelivererName.Text = receiptItem.Price.ToString(true);
            }

            PrescriptionDetailBll PrescriptionDetailBll = new PrescriptionDetailBll(CurrentUser);
            PrescriptionFormulaBll PrescriptionFormulaBll = new PrescriptionFormulaBll(CurrentUser);
            // The list is replaced rather than added to, so loading twice does not duplicate
            // formula rows.
            prescriptionDetailList = new List<PrescriptionDetailView>();
            // All lookups share one context, which is disposed once the list is built and before
            // the grid is bound.
            using (HesabdariDBDataContext db = GetDb())
            {
                // The filter keeps only rows with exactly one of PF_ID and PD_ID set. Plain amount
                // rows, which have neither, are skipped, and so are rows that have both.
                foreach (SalaryReceiptItem item in SalaryReceiptItems.Where(d => (d.PF_ID != null ^ d.PD_ID != null) && !(d.PF_ID == null && d.PD_ID == null)))
                {
                    PrescriptionDetail PrescriptionDetail = null;
                    PrescriptionFormula PrescriptionFormula = null;
                    // A null PD_ID compares as false here. A row with a positive PD_ID gets its
                    // formula through the detail's PF_ID and keeps the detail's priority. Any
                    // other row is looked up by PF_ID, using 0 when PF_ID is null.
                    if (item.PD_ID > 0)
                    {
                        PrescriptionDetail = PrescriptionDetailBll.GetByID(item.PD_ID.Value, db);
                        PrescriptionFormula = PrescriptionFormulaBll.GetByID(PrescriptionDetail.PF_ID, db);
                    }
                    else
                    {
                        PrescriptionFormula = PrescriptionFormulaBll.GetByID(item.PF_ID.GetValueOrDefault(), db);
                    }
                    prescriptionDetailList.Add(new PrescriptionDetailView
                    {
                        PF_ID = PrescriptionFormula.ID,
                        Priority = PrescriptionDetail != null ? PrescriptionDetail.Priority : 0,
                        PF_Title = PrescriptionFormula.Title,
                        Price = item.Price
                    });
                }
            }

            // The grid is refreshed from the newly built list.
            BindPrescriptionDetails();
        }

        // بروز رسانی جمع گروهی فرمول ها
        private void RefreshNetPayment()
        {
            // The net pay is the formula total plus four amount fields, minus seven others.
            // txtReceiverName, txtReceiverPost and txtReceiverPhone are not part of it. For example, formulas
            // 1000, txtRequestedCount 200 and txtHour 50 give 1150.
            var formulasSum = prescriptionDetailList.Sum(d => d.Price);
            // Fields on the minus side lower the shown net. With the comment's example, adding
            // txtMinute 30 gives 1120. The result is written to the label as formatted text, not
            // kept in a field.
            lblInactiveNotice.Text = (formulasSum + txtRequestedCount.DecimalValue
                + txtUnitPrice.DecimalValue
                + txtApprovedCount.DecimalValue
                + txtTotal.DecimalValue
                - txtHour.DecimalValue
                - txtMinute.DecimalValue
                - txtReceiverPersonnelNo.DecimalValue
                - txtDelivererPost.DecimalValue
                - txtDelivererPersonnelNo.DecimalValue
                - txtDelivererName.DecimalValue
                - txtDelivererPhone.DecimalValue
                ).ToString(true);
        }

        /// <summary>
        /// The net is recomputed on every text change, so the label follows each keystroke in the
        /// text boxes wired to this handler.
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            RefreshNetPayment();
        }

        /// <summary>
        /// This handler recomputes the net only when Enter is released, for the text boxes wired to
        /// it.
        /// </summary>
        private void txt_Farahamat_MablaghAssignment_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                RefreshNetPayment();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released before the base form disposes its own components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // base.Dispose runs whether disposing is true or false.
            base.Dispose(disposing);
        }
    }
}
