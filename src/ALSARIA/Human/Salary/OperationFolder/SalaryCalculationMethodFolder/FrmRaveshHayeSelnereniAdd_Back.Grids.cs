/*
 * Binds a salary calculation method record to the form's controls, keeps the working item list
 * behind the Ezafat and Kosoorat grids in sync, and saves the result inside a database
 * transaction. Assigning MyObject either clears the controls or fills them from the record, copies
 * its items into MyLstSalaryCalculationMethodItems, rebuilds both grids from that list and loads
 * the linked tax table. The add, edit and delete buttons change only that in-memory list and then
 * rebuild the affected grid, so nothing reaches the database until confirm runs. The option
 * checkboxes show or hide their panels, and the tax table can be picked by code or from a lookup
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary_BLL.Common;
using ALSARIA.Utility;
using ALSARIA.Human.Salary_BLL.Models;
using ALSARIA.Human.Salary;
using ALSARIA.Human.Salary.BaseFolder;
using Janus.Windows.GridEX;
using static ALSARIA.Entity.ViewReport.ViewDataSet;
using ALSARIA.Human.Prescription_BLL;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Enums;
using ALSARIA.Controls.MessageForms;
using Janus.Windows.GridEX.EditControls;
using ALSARIA.Common_BLL;
using ALSARIA.Human.Prescription_BLL.Search;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalculationMethodFolder
{
    public partial class FrmRaveshHayeSelnereniAdd_Back : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Setting this property is what loads the form: a null value puts every bound control back
        /// to its blank state, and a record copies its fields into the controls; the getter just
        /// returns the stored record.
        /// </summary>
        public SalaryCalculationMethod MyObject
        {
            get
            {
                return _MyObject;
            }
            set
            {
                _MyObject = value;
                // A null record means a new entry, so each checkbox is cleared, combos go to zero,
                // text boxes are emptied and both grids are rebuilt from fresh empty lists.
                if (value == null)
                {
                    radActiveState.Checked = true;
                    ucTafsiliSalaryCost.MyTafsili = null;
                    ucDailyWorking.SetShortTime((int)0);
                    txtDailyWageScript.Text = "";
                    dailyRateCalculationCheckBox.Checked = false;
                    loanCalculationCheckBox.Checked = false;
                    missionCalculationCheckBox.Checked = false;
                    deductionDynamicCalculationCheckBox.Checked = false;
                    additionDynamicCalculationCheckBox.Checked = false;
                    overtimeCalculationCheckBox.Checked = false;
                    cboOvertimeType.SelectedValue = (int)0;
                    txtOvertimeNormal.Text = string.Empty;
                    txtOvertimeHoliday.Text = string.Empty;
                    txtOvertimeNormalScript.Text = "";
                    txtOvertimeHolidayScript.Text = "";
                    OvertimeIncludedInsuranceCheckBox.Checked = false;
                    OvertimeIncludedTaxCheckBox.Checked = false;
                    delayCalculationCheckBox.Checked = false;
                    cboDelayType.SelectedValue = (int)0;
                    txtDelayRateScript.Text = string.Empty;
                    delayArfaghTime.SetShortTime((int)0);
                    txtDelayScript.Text = "";
                    absenceCalculationCheckBox.Checked = false;
                    cboAbsentType.SelectedValue = (int)0;
                    txtAbsentRateScript.Text = string.Empty;
                    txtAbsentScript.Text = "";
                    insuranceCalculationCheckBox.Checked = false;
                    cboInsuranceType.SelectedValue = (int)0;
                    txtInsuranceRateScript.Text = string.Empty;
                    txtInsuranceWorkerShare.Text = string.Empty;
                    txtInsuranceEmployerShare.Text = string.Empty;
                    txtInsuranceUnEmployment.Text = string.Empty;
                    txtInsuranceHardWork.Text = string.Empty;
                    ucTafsiliInsurance.MyTafsili = null;
                    txtInsuranceWorkerShareScript.Text = "";
                    txtInsuranceEmployerShareScript.Text = "";
                    txtInsuranceUnEmploymentScript.Text = "";
                    txtInsuranceHardWorkScript.Text = "";

                    // The item list has to be replaced before RefreshDgEzafat and
                    // RefreshDgKosoorat run, because both rebuild their grids by filtering this
                    // list.
                    MyLstSalaryCalculationMethodItems = new List<ALSARIA.Entity.SalaryCalculationMethodItem>();
                    
                    MazayaEzafatCheckBox.Checked = false;
                    lstLoadEzafat = new List<MazayaEzafatView>();
                    RefreshDgEzafat();

                    kosooratCheckBox.Checked = false;
                    lstLoadKosoorat = new List<KosooratView>();
                    RefreshDgKosoorat();

                    hasTaxCheckBox.Checked = false;
                    ucTafsiliTax.MyTafsili = null;
                    MyJadvalMaliati = null;
                    lstLoadMazayaKhales = new List<ALSARIA.Entity.SalaryCalculationMethod>();
                }
                else
                {
                    cboPattern.SelectedValue = value.Pro_ID_Pattern;
                    // Yes/No and status columns hold domain ids, so each checkbox is checked only
                    // when the stored id equals the matching DomainEnum value.
                    radActiveState.Checked = value.Dom_ID_Status == (int)DomainEnum.Enable;
                    ucTafsiliSalaryCost.SetTafsili(value.Taf_ID_SalaryCost);
                    dailyRateCalculationCheckBox.Checked = value.Dom_ID_CalcHelpful == (int)DomainEnum.Yes;
                    loanCalculationCheckBox.Checked = value.Dom_ID_CalcLoan == (int)DomainEnum.Yes;
                    deductionDynamicCalculationCheckBox.Checked = value.Dom_ID_CalcDeductionDynamic == (int)DomainEnum.Yes;
                    additionDynamicCalculationCheckBox.Checked = value.Dom_ID_CalcAdditionDynamic == (int)DomainEnum.Yes;
                    
                    kosooratCheckBox.Checked = value.Dom_ID_CalcDeductionFix == (int)DomainEnum.Yes;
                    MazayaEzafatCheckBox.Checked = value.Dom_ID_CalcAdditionFix == (int)DomainEnum.Yes;
                    ucDailyWorking.SetShortTime(value.MaxDailyWorking);
                    cboDailyWagePriceType.SelectedValue = value.Dom_ID_DailyWageType;
                    txtDailyWagePrice.Text = Types.ToString(value.DailyWagePrice, true);
                    txtDailyWageScript.Text = value.DailyWageScript ?? "";
                    overtimeCalculationCheckBox.Checked = value.Dom_ID_CalcOvertime == (int)DomainEnum.Yes;
                    cboOvertimeType.SelectedValue = value.Dom_ID_OvertimeType ?? (int)0;
                    // Nullable numeric columns are shown with two decimals and fall back to zero,
                    // so a null OvertimeNormal appears as "0.00" rather than an empty box.
                    txtOvertimeNormal.Text = value.OvertimeNormal.GetValueOrDefault().ToString("0.00");
                    txtOvertimeHoliday.Text = value.OvertimeHoliday.GetValueOrDefault().ToString("0.00");
                    txtOvertimeNormalScript.Text = value.OvertimeNormalScript ?? "";
                    txtOvertimeHolidayScript.Text = value.OvertimeHolidayScript ?? "";
                    // A null flag is treated as DomainEnum.No, so the checkbox stays cleared
                    // unless the column explicitly holds Yes.
                    OvertimeIncludedInsuranceCheckBox.Checked = (value.Dom_ID_OvertimeIncludedInsurance ?? (int)DomainEnum.No) == (int)DomainEnum.Yes;
                    OvertimeIncludedTaxCheckBox.Checked = (value.Dom_ID_OvertimeIncludedTax ?? (int)DomainEnum.No) == (int)DomainEnum.Yes;
                    missionCalculationCheckBox.Checked = value.Dom_ID_CalcMission == (int)DomainEnum.Yes;
                    cboMissionType.SelectedValue = value.Dom_ID_MissionType ?? (int)0;
                    txtMissionDailyRate.Text = value.MissionDailyRate.GetValueOrDefault().ToString("0.00");
                    txtMissionHourlyRate.Text = value.MissionHourlyRate.GetValueOrDefault().ToString("0.00");
                    txtMissionDailyScript.Text = value.MissionDailyScript ?? "";
                    txtMissionHourlyScript.Text = value.MissionHourlyScript ?? "";
                    MissionIncludedInsuranceCheckBox.Checked = (value.Dom_ID_MissionIncludedInsurance ?? (int)DomainEnum.No) == (int)DomainEnum.Yes;
                    MissionIncludedTaxCheckBox.Checked = (value.Dom_ID_MissionIncludedTax ?? (int)DomainEnum.No) == (int)DomainEnum.Yes;
                    delayCalculationCheckBox.Checked = value.Dom_ID_CalcDelay == (int)DomainEnum.Yes;
                    cboDelayType.SelectedValue = value.Dom_ID_DelayType ?? (int)0;
                    txtDelayRateScript.Text = value.DelayRate.GetValueOrDefault().ToString("0.00");
                    // DelayArfagh is cast to int for SetShortTime, so any fractional part of the
                    // stored value is dropped before display.
                    delayArfaghTime.SetShortTime((int)value.DelayArfagh.GetValueOrDefault());
                    txtDelayScript.Text = value.DelayScript ?? "";
                    absenceCalculationCheckBox.Checked = value.Dom_ID_CalcAbsent == (int)DomainEnum.Yes;
                    cboAbsentType.SelectedValue = value.Dom_ID_AbsentType ?? (int)0;
                    txtAbsentRateScript.Text = value.AbsentRate.GetValueOrDefault().ToString("0.00");
                    txtAbsentScript.Text = value.AbsentScript ?? "";
                    insuranceCalculationCheckBox.Checked = value.Dom_ID_CalcInsurance == (int)DomainEnum.Yes;
                    cboInsuranceType.SelectedValue = value.Dom_ID_InsuranceType ?? (int)0;
                    txtInsuranceRateScript.Text = value.InsuranceRate.GetValueOrDefault().ToString("0.00");
                    txtInsuranceWorkerShare.Text = value.InsuranceWorkerShare.GetValueOrDefault().ToString("0.00");
                    txtInsuranceEmployerShare.Text = value.InsuranceEmployerShare.GetValueOrDefault().ToString("0.00");
                    txtInsuranceUnEmployment.Text = value.InsuranceUnEmployment.GetValueOrDefault().ToString("0.00");
                    txtInsuranceHardWork.Text = value.InsuranceHardWork.GetValueOrDefault().ToString("0.00");
                    ucTafsiliInsurance.SetTafsili(value.Taf_ID_Insurance.GetValueOrDefault());
                    txtInsuranceWorkerShareScript.Text = value.InsuranceWorkerShareScript ?? "";
                    txtInsuranceEmployerShareScript.Text = value.InsuranceEmployerShareScript ?? "";
                    txtInsuranceUnEmploymentScript.Text = value.InsuranceUnEmploymentScript ?? "";
                    txtInsuranceHardWorkScript.Text = value.InsuranceHardWorkScript ?? "";
                    // ToList gives the form its own list, so later adds and removes change that
                    // list and not the record's collection, although the item objects are still
                    // shared.
                    if (value.SalaryCalculationMethodItems != null)
                    {
                        MyLstSalaryCalculationMethodItems = value.SalaryCalculationMethodItems.ToList();
                    }
                    else
                    {
                        MyLstSalaryCalculationMethodItems = new List<ALSARIA.Entity.SalaryCalculationMethodItem>();
                    }

                    MazayaEzafatCheckBox.Checked = value.Dom_ID_CalcAdditionFix == (int)DomainEnum.Yes;
                    // The grid refresh is placed after the item list is assigned; calling it
                    // earlier would show the items of the previous record.
                    RefreshDgEzafat();


                    kosooratCheckBox.Checked = value.Dom_ID_CalcDeductionFix == (int)DomainEnum.Yes;
                    RefreshDgKosoorat();

                    hasTaxCheckBox.Checked = value.Dom_ID_CalcTax == (int)DomainEnum.Yes;
                    // A missing tax account or tax table id becomes 0 and is passed on to
                    // SetTafsili and GetByID as it is.
                    ucTafsiliTax.SetTafsili(value.Taf_ID_Tax ?? 0);
                    // The tax table is read through a short-lived context that is disposed as soon
                    // as the lookup returns.
                    using (var db = GetDb())
                    {
                        MyJadvalMaliati = new JadvalMaliatiBll(CurrentUser).GetByID(value.Pro_ID_TaxTable ?? 0, db);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the Ezafat grid from the EzafaKar items of type Ashkhas in the working list,
        /// fetching each item's formula title by PF_ID over one shared context.
        /// </summary>
        public void RefreshDgEzafat()
        {
            lstLoadEzafat = new List<MazayaEzafatView>();
            var b = new PrescriptionFormulaBll(CurrentUser);
            using (var db = GetDb())
            {


                foreach (var item in MyLstSalaryCalculationMethodItems.Where(o =>
                   o.SalaryCalculationMethodItemRowType == (int)SalaryCalculationMethodItemRowType.EzafaKar &&
                   o.Dom_ID_SalaryCalculationMethodItemType == (int)SalaryCalculationMethodItemType.Ashkhas))
                {
                    // Each view row copies PF_ID and Priority from the item, and the title comes
                    // from the formula record with the same PF_ID.
                    lstLoadEzafat.Add(new MazayaEzafatView() { PF_ID = item.PF_ID, PF_Title = b.GetByID(item.PF_ID, db).Title, Priority = item.Priority });
                }
            }
            // The grid is bound to a copy of the view list, so later changes to lstLoadEzafat do
            // not reach the grid until the next refresh.
            MazayaEzafatgridEX1.DataSource = lstLoadEzafat.ToList();
        }
        /// <summary>
        /// Same rebuild as RefreshDgEzafat, but it keeps the Kosoorat rows and fills the Kosoorat
        /// grid.
        /// </summary>
        public void RefreshDgKosoorat()
        {
            lstLoadKosoorat = new List<KosooratView>();
            var b = new PrescriptionFormulaBll(CurrentUser);
            using (var db = GetDb())
            {

                foreach (var item in MyLstSalaryCalculationMethodItems.Where(o =>
                    o.SalaryCalculationMethodItemRowType == (int)SalaryCalculationMethodItemRowType.Kosoorat &&
                    o.Dom_ID_SalaryCalculationMethodItemType == (int)SalaryCalculationMethodItemType.Ashkhas))
                {
                    lstLoadKosoorat.Add(new KosooratView() { PF_ID = item.PF_ID, PF_Title = b.GetByID(item.PF_ID, db).Title, Priority = item.Priority });
                }
            }
            KosooratGridEX1.DataSource = lstLoadKosoorat.ToList();
        }
        /// <summary>
        /// Each option checkbox switches its panel's Enabled and Visible state together and, when
        /// checked, puts focus on the panel's first input.
        /// </summary>
        private void overtimeCalculationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            groupPanel8.Enabled = groupPanel8.Visible = overtimeCalculationCheckBox.Checked;
            if (overtimeCalculationCheckBox.Checked)
                txtOvertimeNormal.Focus();
        }

        private void delayCalculationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            groupPanel12.Enabled = groupPanel12.Visible = delayCalculationCheckBox.Checked;
            if (delayCalculationCheckBox.Checked)
                txtDelayRateScript.Focus();
        }
        private void absenceCalculationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            groupPanel9.Enabled = groupPanel9.Visible = absenceCalculationCheckBox.Checked;
            if (absenceCalculationCheckBox.Checked)
                txtAbsentRateScript.Focus();
        }
        private void insuranceCalculationCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            groupPanel7.Enabled = groupPanel7.Visible = insuranceCalculationCheckBox.Checked;
            if (insuranceCalculationCheckBox.Checked)
                txtInsuranceRateScript.Focus();
        }
        private void kosooratCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            groupPanel4.Enabled = groupPanel4.Visible = kosooratCheckBox.Checked;
        }

        private void MazayaEzafatCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            groupPanel3.Enabled = groupPanel3.Visible = MazayaEzafatCheckBox.Checked;
        }
        private void hasTaxCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            groupPanel10.Enabled = groupPanel10.Visible = hasTaxCheckBox.Checked;
            if (hasTaxCheckBox.Checked)
            {
                ucTafsiliTax.Focus();
            }
        }

        /// <summary>
        /// On a new entry both grids are rebuilt from the current item list; in edit mode the grids
        /// are left as they are. The project combo handler runs in both cases.
        /// </summary>
        private void ucSearchProject_CurrentIDChanged(object sender, EventArgs e)
        {
            if (ForEdit==false)
            {
                RefreshDgEzafat();
                RefreshDgKosoorat();
            }

            cboProject_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Edits the selected Kosoorat row: the list item is matched by row type and PF_ID, so when
        /// several items share a PF_ID only the first match is changed.
        /// </summary>
        private void firstLevelTafsili_btnAddRow_Click(object sender, EventArgs e)
        {
            if (KosooratGridEX1.CurrentRow() == null)
                return;
            var f_obj = (KosooratView)KosooratGridEX1.CurrentRow();
            var s_obj = MyLstSalaryCalculationMethodItems.FirstOrDefault(c =>
                c.SalaryCalculationMethodItemRowType == (int)SalaryCalculationMethodItemRowType.Kosoorat &&
                c.PF_ID == f_obj.PF_ID);
            // The detail dialog is given the same list object the form uses, not a copy.
            var frm = new frmRaveshHayeSelnereniDetailAddRow(true, SalaryCalculationMethodItemRowType.Kosoorat);
            frm.lstDetail = MyLstSalaryCalculationMethodItems;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The dialog's result takes the old item's place at the same index, which keeps
                // the item's position in the list; when no match was found the list is left
                // unchanged.
                var idx = MyLstSalaryCalculationMethodItems.IndexOf(s_obj);
                if (idx >= 0)
                    MyLstSalaryCalculationMethodItems[idx] = frm.MyObject;
                RefreshDgKosoorat();
            }
        }
        /// <summary>
        /// Deletes the selected Kosoorat row only after the user answers Yes to the confirmation
        /// prompt.
        /// </summary>
        private void firstLevelTafsili_btnDeleteRow_Click(object sender, EventArgs e)
        {
            if (KosooratGridEX1.CurrentRow() == null)
                return;

            DialogResult result = YesNoMessage.ShowMessage("آیا رکورد انتخاب شده حذف شود؟");
            if (result != DialogResult.Yes)
                return;
            var f_obj = (KosooratView)KosooratGridEX1.CurrentRow();
            // Remove gets the first item with the Kosoorat row type and the row's PF_ID; when none
            // matches it receives null and the list stays as it is.
            MyLstSalaryCalculationMethodItems.Remove(MyLstSalaryCalculationMethodItems.FirstOrDefault(c =>
                c.SalaryCalculationMethodItemRowType == (int)SalaryCalculationMethodItemRowType.Kosoorat &&
                c.PF_ID == f_obj.PF_ID));
            RefreshDgKosoorat();
        }

        /// <summary>
        /// Appends the item returned by the detail dialog to the working list, then rebuilds the
        /// Kosoorat grid so the new row shows up.
        /// </summary>
        private void firstLevelTafsili_btnAddRow2_Click(object sender, EventArgs e)
        {
            var frm = new frmRaveshHayeSelnereniDetailAddRow(false, SalaryCalculationMethodItemRowType.Kosoorat);
            frm.lstDetail = MyLstSalaryCalculationMethodItems;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MyLstSalaryCalculationMethodItems.Add(frm.MyObject);
                RefreshDgKosoorat();
            }
        }
        /// <summary>
        /// Works like the Kosoorat edit handler, but on the selected EzafaKar row of the Ezafat
        /// grid.
        /// </summary>
        private void firstLevelTafsili_btnEditRow2_Click(object sender, EventArgs e)
        {
            if (MazayaEzafatgridEX1.CurrentRow() == null)
                return;
            var f_obj = (MazayaEzafatView)MazayaEzafatgridEX1.CurrentRow();
            var s_obj = MyLstSalaryCalculationMethodItems.FirstOrDefault(c =>
                c.SalaryCalculationMethodItemRowType == (int)SalaryCalculationMethodItemRowType.EzafaKar &&
                c.PF_ID == f_obj.PF_ID);
            var frm = new frmRaveshHayeSelnereniDetailAddRow(true, SalaryCalculationMethodItemRowType.EzafaKar);
            frm.lstDetail = MyLstSalaryCalculationMethodItems;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                var idx = MyLstSalaryCalculationMethodItems.IndexOf(s_obj);
                if (idx >= 0)
                    MyLstSalaryCalculationMethodItems[idx] = frm.MyObject;
                RefreshDgEzafat();
            }
        }
        /// <summary>
        /// Deletes the selected EzafaKar row after a Yes answer; only the first item with that
        /// PF_ID is removed.
        /// </summary>
        private void firstLevelTafsili_btnDeleteRow2_Click(object sender, EventArgs e)
        {
            if (MazayaEzafatgridEX1.CurrentRow() == null)
                return;

            DialogResult result = YesNoMessage.ShowMessage("آیا رکورد انتخاب شده حذف شود؟");
            if (result != DialogResult.Yes)
                return;
            var f_obj = (MazayaEzafatView)MazayaEzafatgridEX1.CurrentRow();
            MyLstSalaryCalculationMethodItems.Remove(MyLstSalaryCalculationMethodItems.FirstOrDefault(c =>
                c.SalaryCalculationMethodItemRowType == (int)SalaryCalculationMethodItemRowType.EzafaKar &&
                c.PF_ID == f_obj.PF_ID));
            RefreshDgEzafat();
        }

        /// <summary>
        /// Appends a new EzafaKar item from the detail dialog and rebuilds the Ezafat grid.
        /// </summary>
        private void firstLevelTafsili_btnAddRow5_Click(object sender, EventArgs e)
        {
            var frm = new frmRaveshHayeSelnereniDetailAddRow(false, SalaryCalculationMethodItemRowType.EzafaKar);
            frm.lstDetail = MyLstSalaryCalculationMethodItems;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                MyLstSalaryCalculationMethodItems.Add(frm.MyObject);
                RefreshDgEzafat();
            }
        }

        /// <summary>
        /// Lets the user choose a tax table in the lookup form, then loads the chosen table by the
        /// id the form reports.
        /// </summary>
        private void jadvalMaliatiNewBtn_Click(object sender, EventArgs e)
        {
            var frm = new FrmJadvalMaliatiView(true);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                using (var db = GetDb())
                {
                    MyJadvalMaliati = (new JadvalMaliatiBll(CurrentUser).GetByID(frm.CurrentID, db));
                }
                // Sends a Tab keystroke after the table is loaded, which moves focus on to the
                // next control.
                SendKeys.Send("{tab}");
            }
        }
        /// <summary>
        /// Runs on every change to the code box: an empty code clears the tax table, and any other
        /// value looks the table up by its integer code.
        /// </summary>
        private void txtJadval_TextChanged(object sender, EventArgs e)
        {
            if (Types.IsNull(txtJadvalCode.Text))
            {
                MyJadvalMaliati = null;
            }
            else
            {
                using (var db = GetDb())
                {
                    MyJadvalMaliati = (new JadvalMaliatiBll(CurrentUser).GetByCode(txtJadvalCode.IntegerValue, db));
                }
            }
        }

        private void FrmRaveshHayeSelnereniAdd_Load(object sender, EventArgs e)
        {
            btnConfirm.PerformClick();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Validation runs first, and nothing is opened or saved unless CheckFormFields passes.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            using (HesabdariDBDataContext db = GetDb())
            {
                // The transaction is opened on the same context that is handed to GetMyObject, so
                // all of its writes commit or roll back as one unit.
                var md = db.Database.BeginTransaction();
                try
                {
                    // A false result from GetMyObject rolls the work back and keeps the form open
                    // so the user can correct the input.
                    if (GetMyObject(db))
                    {
                        md.Commit();
                        OkInfoMessage.ShowMessage();
                        // DialogResult is set to OK before Close, so the code that opened this
                        // form can tell a saved record from a cancelled one.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        md.Rollback();
                    }
                }
                catch (Exception exp)
                {
                    // Any exception rolls back the whole transaction and is shown in an error
                    // message, and the form stays open.
                    md.Rollback();
                    OkErrorMessage.ShowMessage(exp);
                    return;
                }
            }
        }
    }
}
