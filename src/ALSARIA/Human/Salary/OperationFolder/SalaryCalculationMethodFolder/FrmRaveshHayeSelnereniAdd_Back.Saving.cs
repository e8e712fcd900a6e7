/*
 * Turns the salary calculation method form into a SalaryCalculationMethod entity and saves it,
 * checks the form before saving, and shows or hides input controls as check boxes and type lists
 * change. CheckFormFields tests the fields one after another and stops at the first failure,
 * showing a message, switching to the tab that holds the bad field and focusing it. BtnDoWork
 * builds a fresh entity from the controls, using the form-level _SalaryCalculationMethod only for
 * the ID, Code and Title of an edited record, and passes it to the business layer's Add or Update
 * depending on ForEdit. BtnDoWork reads several picked detail accounts and the tax table without
 * null checks, so it relies on CheckFormFields having passed first. The three SelectedIndexChanged
 * handlers and the mission check box handler decide which inputs the user sees, but hidden inputs
 * keep their values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Utility;
using ALSARIA.ViewEntity;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Human.Salary_BLL;
using ALSARIA.Human.Salary;


namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalculationMethodFolder
{
    /// <summary>
    /// کلاس گرافیکی ایجاد رویه محاسباتی
    /// </summary>
    public partial class FrmRaveshHayeSelnereniAdd_Back : frmBaseNew
    {
        /// <summary>
        /// فرآیند ثبت روی کلید ثبت
        /// </summary>
        /// <param name="db">شامل اطلاعات اتصال به پایگاه داده</param>
        /// <returns>چنانچه عملیات با موفقیت انجام شده باشد مقدار درست و در غیر این صورت مقدار غلط را باز می گرداند</returns>
        private bool BtnDoWork(HesabdariDBDataContext db)
        {
            // New Object
            _SalaryCalculationMethod = new SalaryCalculationMethod()
            {
                ID = (ForEdit) ? _SalaryCalculationMethod.ID : 0,
                Code = (ForEdit) ? _SalaryCalculationMethod.Code : 0,
                Title = ForEdit ? _SalaryCalculationMethod.Title : ""
            };

            // The pattern is stored as selected; CheckFormFields rejects values of zero or less,
            // so a saved pattern is always positive when validation ran first.
            _SalaryCalculationMethod.Pro_ID_Pattern = ddlProID_Pattern.SelectedValue;
            // Status is a domain value, not a bool: a checked box gives TDomain.Active and an
            // unchecked one gives TDomain.Deactive.
            _SalaryCalculationMethod.Dom_ID_Status = chkDomID_Status.Checked ? (int)TDomain.Active : (int)TDomain.Deactive;

            // MyTafsili is dereferenced with no null check; CheckFormFields rejects a null here,
            // and without that check this line would throw a NullReferenceException.
            _SalaryCalculationMethod.Taf_ID_SalaryCost = txtTafID_SalaryCost.MyTafsili.ID;
            // ********************************************************************************************
            _SalaryCalculationMethod.Dom_ID_CalcHelpful = chk_CalcHelpful.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // Each of these flags is written as TDomain.Yes or TDomain.No, whatever else the form
            // shows, so a record always says which optional parts are on.
            _SalaryCalculationMethod.Dom_ID_CalcLoan = chk_CalcLoan.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            _SalaryCalculationMethod.Dom_ID_CalcAdditionDynamic = chk_CalcAdditionDynamic.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            _SalaryCalculationMethod.Dom_ID_CalcDeductionDynamic = chk_CalcDeductionDynamic.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // ********************************************************************************************
            _SalaryCalculationMethod.MaxDailyWorking = (int)txtMaxDailyWorking.GetShortTime();
            // The daily wage type, price and formula are all saved together. Hiding the price or
            // formula box in ddlDomID_DailyWageType_SelectedIndexChanged does not clear it, so the
            // hidden one is stored too.
            _SalaryCalculationMethod.Dom_ID_DailyWageType = Types.ToInt(ddlDomID_DailyWageType.SelectedValue);
            _SalaryCalculationMethod.DailyWagePrice = txtDailyWagePrice.DecimalValue;
            _SalaryCalculationMethod.DailyWageScript = ucFormulaParameter1.Text;
            // ********************************************************************************************
            _SalaryCalculationMethod.Dom_ID_CalcOvertime = this.chk_CalcOvertime.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // Overtime details are copied only when the flag is on. Otherwise the new entity keeps
            // whatever its constructor gives these fields, and the values from an edited record
            // are not carried over.
            if (chk_CalcOvertime.Checked)
            {
                // Both the numeric rates and the two formula texts are copied whichever overtime
                // type is chosen, because the type handler only hides controls. For a formula
                // type, the hidden rate boxes are saved with their current contents.
                _SalaryCalculationMethod.Dom_ID_OvertimeType = Types.ToInt(ddlDomID_OvertimeType.SelectedValue);
                _SalaryCalculationMethod.OvertimeNormal = txtOvertimeNormal.DecimalValue;
                _SalaryCalculationMethod.OvertimeHoliday = txtOvertimeHoliday.DecimalValue;
                _SalaryCalculationMethod.OvertimeNormalScript = ucFormulaParameter8.Text;
                _SalaryCalculationMethod.OvertimeHolidayScript = ucFormulaParameter7.Text;
                // The insurance and tax inclusion flags for overtime are saved only inside this
                // block, so with overtime off they are not set at all.
                _SalaryCalculationMethod.Dom_ID_OvertimeIncludedInsurance = chkDom_ID_OvertimeIncludedInsurance.Checked ? (int)TDomain.Yes : (int)TDomain.No;
                _SalaryCalculationMethod.Dom_ID_OvertimeIncludedTax = chkDom_ID_OvertimeIncludedTax.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            }
            // ***********************************************
            _SalaryCalculationMethod.Dom_ID_CalcMission = chk_CalcMission.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // Mission follows the same rule as overtime: type, rates, formulas and inclusion flags
            // are copied only when the box is checked.
            if (chk_CalcMission.Checked)
            {
                _SalaryCalculationMethod.Dom_ID_MissionType = Types.ToInt(ddlDomID_MissionType.SelectedValue);
                _SalaryCalculationMethod.MissionDailyRate = txtMissionDailyRate.DecimalValue;
                _SalaryCalculationMethod.MissionHourlyRate = txtMissionHourlyRate.DecimalValue;
                _SalaryCalculationMethod.MissionDailyScript = ucFormulaParameter3.Text;
                _SalaryCalculationMethod.MissionHourlyScript = ucFormulaParameter4.Text;
                _SalaryCalculationMethod.Dom_ID_MissionIncludedInsurance = chkDom_ID_MissionIncludedInsurance.Checked ? (int)TDomain.Yes : (int)TDomain.No;
                _SalaryCalculationMethod.Dom_ID_MissionIncludedTax = chkDom_ID_MissionIncludedTax.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            }
            // ***********************************************
            _SalaryCalculationMethod.Dom_ID_CalcDelay = chk_CalcDelay.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // Delay details are copied only when delay calculation is on. DelayArfagh is read from
            // a time box and cast to int, like MaxDailyWorking.
            if (chk_CalcDelay.Checked)
            {
                _SalaryCalculationMethod.Dom_ID_DelayType = Types.ToInt(ddlDomID_DelayType.SelectedValue);
                _SalaryCalculationMethod.DelayRate = txtDelayRate.DecimalValue;
                _SalaryCalculationMethod.DelayArfagh = (int)txtDelayArfagh.GetShortTime();
                _SalaryCalculationMethod.DelayScript = ucFormulaParameter5.Text;
            }
            // ***********************************************
            _SalaryCalculationMethod.Dom_ID_CalcAbsent = chk_CalcAbsent.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // Absence type, rate and formula are copied only when absence calculation is on.
            if (chk_CalcAbsent.Checked)
            {
                _SalaryCalculationMethod.Dom_ID_AbsentType = Types.ToInt(ddlDomID_AbsentType.SelectedValue);
                _SalaryCalculationMethod.AbsentRate = txtAbsentRate.DecimalValue;
                _SalaryCalculationMethod.AbsentScript = ucFormulaParameter9.Text;
            }
            // ***********************************************
            _SalaryCalculationMethod.Dom_ID_CalcInsurance = chk_CalcInsurance.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // With insurance on, all four shares and their formulas are saved together with the
            // overall rate, and then the insurance detail account.
            if (chk_CalcInsurance.Checked)
            {
                _SalaryCalculationMethod.Dom_ID_InsuranceType = Types.ToInt(ddlDomID_InsuranceType.SelectedValue);
                _SalaryCalculationMethod.InsuranceRate = txtInsuranceRate.DecimalValue;
                _SalaryCalculationMethod.InsuranceWorkerShare = txtInsuranceWorkerShare.DecimalValue;
                _SalaryCalculationMethod.InsuranceEmployerShare = txtInsuranceEmployerShare.DecimalValue;
                _SalaryCalculationMethod.InsuranceUnEmployment = txtInsuranceUnEmployment.DecimalValue;
                _SalaryCalculationMethod.InsuranceHardWork = txtInsuranceHardWork.DecimalValue;
                _SalaryCalculationMethod.InsuranceWorkerShareScript = ucFormulaParameter2.Text;
                _SalaryCalculationMethod.InsuranceEmployerShareScript = ucFormulaParameter10.Text;
                _SalaryCalculationMethod.InsuranceUnEmploymentScript = ucFormulaParameter12.Text;
                _SalaryCalculationMethod.InsuranceHardWorkScript = ucFormulaParameter11.Text;
                // The insurance detail account is dereferenced without a null check;
                // CheckFormFields rejects a null for it whenever insurance is checked, whatever
                // the insurance type.
                _SalaryCalculationMethod.Taf_ID_Insurance = txtTaf_ID_WorkerShare.MyTafsili.ID;
            }

            // ***********************************************
            if (_SalaryCalculationMethodItems == null)
            {
                // The list is created empty so that the Where filters below can run even when no
                // items were ever loaded.
                _SalaryCalculationMethodItems = new List<SalaryCalculationMethodItem>();
            }
            // ***********************************************
            _SalaryCalculationMethod.Dom_ID_CalcDeductionFix = chk_CalcDeductionFix.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // With fixed deductions off, every item whose type is TDomain.Deduction is dropped.
            // The field itself is replaced, so the dropped items stay gone after this save.
            if (!chk_CalcDeductionFix.Checked)
                // ***********************************************
                _SalaryCalculationMethodItems = (_SalaryCalculationMethodItems.Where(p => (byte)p.Dom_ID_SalaryItemType != (int)TDomain.Deduction)).ToList();

            // ***********************************************
            _SalaryCalculationMethod.Dom_ID_CalcAdditionFix = chk_CalcAdditionFix.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            // The same filter for additions. For example, with both boxes off, a list of two
            // deductions and one addition becomes empty, and the block below then attaches
            // nothing.
            if (!chk_CalcAdditionFix.Checked)
                // ***********************************************
                _SalaryCalculationMethodItems = (_SalaryCalculationMethodItems.Where(p => (byte)p.Dom_ID_SalaryItemType != (int)TDomain.Addition)).ToList();

            // ***********************************************
            if (_SalaryCalculationMethodItems != null && _SalaryCalculationMethodItems.Count > 0)
            {
                // The entity gets a new item list only when at least one item is left. With an
                // empty list, SalaryCalculationMethodItems is never assigned on the fresh entity.
                _SalaryCalculationMethod.SalaryCalculationMethodItems = new List<SalaryCalculationMethodItem>();
                _SalaryCalculationMethod.SalaryCalculationMethodItems.AddRange(_SalaryCalculationMethodItems);
            }

            // ***********************************************
            _SalaryCalculationMethod.Dom_ID_CalcTax = chk_CalcTax.Checked ? (int)TDomain.Yes : (int)TDomain.No;
            if (chk_CalcTax.Checked)
            {
                // The tax detail account and the tax table ID are read without null checks;
                // CheckFormFields rejects a null for either when tax is checked.
                _SalaryCalculationMethod.Taf_ID_Tax = txtTaf_ID_Tax.MyTafsili.ID;
                _SalaryCalculationMethod.Pro_ID_TaxTable = this.MyJadvalMaliati.ID;
            }

            // The business object is built with the current user, and the caller's data context is
            // passed through to Add or Update.
            SalaryCalculationMethodBll SCBLL = new SalaryCalculationMethodBll(CurrentUser);

            // A new record goes to Add and an edited one to Update. The bool from either call is
            // returned as it stands, as the method's success flag.
            return (!ForEdit) ? SCBLL.Add(_SalaryCalculationMethod, db) : SCBLL.Update(_SalaryCalculationMethod, db);
        }

        /// <summary>
        /// بررسی صحت فیلدهای وارد شده
        /// </summary>
        /// <returns>چنانچه کلیه فیلدهای وارد شده در فرم صحیح باشند مقدار درست و در غیر این صورت مقدار غلط را باز می گرداند</returns>
        public override bool CheckFormFields()
        {

            // The first two checks do not switch tabs, so they only focus the control.
            if (ddlProID_Pattern.SelectedValue <= 0)
            {
                OkErrorMessage.ShowMessage("NotSelectAccountingPattern");
                ddlProID_Pattern.Focus();
                return false;
            }
            // The salary cost detail account is required in every case, because BtnDoWork always
            // reads its ID.
            if (txtTafID_SalaryCost.MyTafsili == null)
            {
                OkErrorMessage.ShowMessage("NotSelectRelevantRecord");
                txtTafID_SalaryCost.Focus();
                return false;
            }
            // A zero time is rejected, which makes the maximum daily working time required; the
            // tab holding it is brought forward before focusing.
            if (this.txtMaxDailyWorking.GetShortTime() == 0)
            {
                OkErrorMessage.ShowMessage("NotSelectMaxTimeInWeek");
                this.tabControl.SelectedTab = tabHoghughePayeVeKarkard;
                txtMaxDailyWorking.Focus();
                return false;
            }
            //*****************************************************************
            if (Types.ToInt(this.ddlDomID_DailyWageType.SelectedValue) <= 0)
            {
                // A daily wage type of zero or less means nothing is selected.
                OkErrorMessage.ShowMessage("NotSelectRelevantItem");
                this.tabControl.SelectedTab = tabHoghughePaye;
                ddlDomID_DailyWageType.Focus();
                return false;
            }
            else
            {
                // The wage type decides which input is required. Fix or Estimation needs a price
                // above zero, so 0 or −5 fails. Calculation or Formula needs a formula that is not
                // blank after trimming. Any other positive type passes with neither checked.
                if ((Types.ToInt(this.ddlDomID_DailyWageType.SelectedValue) == (int)TDomain.Fix/*ثابت*/) ||
                  (Types.ToInt(this.ddlDomID_DailyWageType.SelectedValue) == (int)TDomain.Estimation/*برآورد*/))
                {
                    if (this.txtDailyWagePrice.DecimalValue <= 0)
                    {
                        OkErrorMessage.ShowMessage("NotSelectDailyWage");
                        this.tabControl.SelectedTab = tabHoghughePaye;
                        txtDailyWagePrice.Focus();
                        return false;
                    }
                }
                else
                    if ((Types.ToInt(this.ddlDomID_DailyWageType.SelectedValue) == (int)TDomain.Calculation/*محاسبه*/) ||
                      (Types.ToInt(this.ddlDomID_DailyWageType.SelectedValue) == (int)TDomain.Fomula/*فرمول محاسبه*/))
                {
                    // Trim makes a formula made only of spaces count as empty.
                    if (string.IsNullOrEmpty(ucFormulaParameter1.Text.Trim()))
                    {
                        OkErrorMessage.ShowMessage("NotSelectCalculationFormula");
                        this.tabControl.SelectedTab = tabHoghughePaye;
                        ucFormulaParameter1.Focus();
                        return false;
                    }
                }
            }

            //*****************************************************************
            if (this.chk_CalcOvertime.Checked)
            {
                // For the Formula and Calculation overtime types the rates are not checked;
                // nothing here checks that the two overtime formulas are filled in.
                if ((Types.ToInt(this.ddlDomID_OvertimeType.SelectedValue) == (int)TDomain.Fomula/*فرمول محاسبه*/) ||
                    (Types.ToInt(this.ddlDomID_OvertimeType.SelectedValue) == (int)TDomain.Calculation/*محاسبه*/))
                {
                    /*No operation*/
                }
                else
                {
                    // For any other overtime type, both the normal and the holiday rate must be
                    // above zero, and the normal rate is checked first.
                    if (txtOvertimeNormal.DecimalValue <= 0)
                    {
                        OkErrorMessage.ShowMessage("NotSelectNormalOverTime");
                        this.tabControl.SelectedTab = tabHoghugheEzafeKari;
                        txtOvertimeNormal.Focus();
                        return false;
                    }
                    if (this.txtOvertimeHoliday.DecimalValue <= 0)
                    {
                        OkErrorMessage.ShowMessage("NotSelectOverTimeHoliday");
                        this.tabControl.SelectedTab = tabHoghugheEzafeKari;
                        txtOvertimeHoliday.Focus();
                        return false;
                    }
                }

            }
            //*****************************************************************
            if (this.chk_CalcMission.Checked)
            {
                // As with overtime, formula-based mission types skip the rate checks, and their
                // formulas are not checked.
                if ((Types.ToInt(this.ddlDomID_MissionType.SelectedValue) == (int)TDomain.Fomula/*فرمول محاسبه*/) ||
                    (Types.ToInt(this.ddlDomID_MissionType.SelectedValue) == (int)TDomain.Calculation/*محاسبه*/))
                {/*No operation*/ }
                else
                {
                    // Only an exact zero is rejected here, so a negative daily or hourly mission
                    // rate gets through, whereas the overtime checks reject values of zero or
                    // less.
                    if (this.txtMissionDailyRate.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectDailyMission");
                        this.tabControl.SelectedTab = tabHoghugheMamuriat;
                        txtMissionDailyRate.Focus();
                        return false;
                    }
                    if (this.txtMissionHourlyRate.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectHourlyMission");
                        this.tabControl.SelectedTab = tabHoghugheMamuriat;
                        txtMissionHourlyRate.Focus();
                        return false;
                    }
                }
            }
            //*****************************************************************
            if (this.chk_CalcDelay.Checked)
            {
                // Formula-based delay types are not checked; any other type needs a delay rate
                // that is not zero.
                if ((Types.ToInt(this.ddlDomID_DelayType.SelectedValue) == (int)TDomain.Fomula/*فرمول محاسبه*/) ||
                    (Types.ToInt(this.ddlDomID_DelayType.SelectedValue) == (int)TDomain.Calculation/*محاسبه*/))
                {/*No operation*/ }
                else
                {
                    if (this.txtDelayRate.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectLaterLeaveWagesPerHour");
                        this.tabControl.SelectedTab = tabHoghugheKosooratVeTakhalofat;
                        txtDelayRate.Focus();
                        return false;
                    }
                }
            }
            //*****************************************************************
            if (this.chk_CalcAbsent.Checked)
            {
                // Formula-based absence types are not checked; any other type needs an absence
                // rate that is not zero.
                if ((Types.ToInt(this.ddlDomID_AbsentType.SelectedValue) == (int)TDomain.Fomula/*فرمول محاسبه*/) ||
                    (Types.ToInt(this.ddlDomID_AbsentType.SelectedValue) == (int)TDomain.Calculation/*محاسبه*/))
                {/*No operation*/ }
                else
                {
                    if (this.txtAbsentRate.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectAbsentDaysRates");
                        this.tabControl.SelectedTab = tabHoghugheKosooratVeTakhalofat;
                        txtAbsentRate.Focus();
                        return false;
                    }
                }
            }

            if (this.chk_CalcInsurance.Checked)
            {

                // For a non-formula insurance type, all five numbers (rate, worker, employer,
                // unemployment and hard work shares) must be non-zero, and the first zero found is
                // reported.
                if ((Types.ToInt(this.ddlDomID_InsuranceType.SelectedValue) == (int)TDomain.Fomula/*فرمول محاسبه*/) ||
                    (Types.ToInt(this.ddlDomID_InsuranceType.SelectedValue) == (int)TDomain.Calculation/*محاسبه*/))
                {/*No operation*/ }
                else
                {
                    if (txtInsuranceRate.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectInsuranceContribute");
                        this.tabControl.SelectedTab = tabInsurance;
                        txtInsuranceRate.Focus();
                        return false;
                    }

                    if (txtInsuranceWorkerShare.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectInsuranceEmployeeContribution");
                        this.tabControl.SelectedTab = tabInsurance;
                        txtInsuranceWorkerShare.Focus();
                        return false;
                    }
                    if (txtInsuranceEmployerShare.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectInsuranceEmployer");
                        this.tabControl.SelectedTab = tabInsurance;
                        txtInsuranceEmployerShare.Focus();
                        return false;
                    }
                    if (txtInsuranceUnEmployment.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectInsuranceUnemployable");
                        this.tabControl.SelectedTab = tabInsurance;
                        txtInsuranceUnEmployment.Focus();
                        return false;
                    }
                    if (txtInsuranceHardWork.DecimalValue == decimal.Zero)
                    {
                        OkErrorMessage.ShowMessage("NotSelectInsuranceArduous");
                        this.tabControl.SelectedTab = tabInsurance;
                        txtInsuranceHardWork.Focus();
                        return false;
                    }
                }

                // This check sits outside the type branch, so the insurance detail account is
                // required for every insurance type once insurance is checked.
                if (this.txtTaf_ID_WorkerShare.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("NotSelectRelevantRecord");
                    this.tabControl.SelectedTab = tabInsurance;
                    txtTaf_ID_WorkerShare.Focus();
                    return false;
                }


            }
            //*****************************************************************
            if (this.chk_CalcDeductionFix.Checked)
            {
                // Only a missing data source fails. A grid bound to an empty list passes, and
                // BtnDoWork then saves no deduction items.
                if (this.gridEx1.DataSource == null)
                {
                    OkErrorMessage.ShowMessage("NotSelectDeduction");
                    this.tabControl.SelectedTab = tabDeduction;
                    return false;
                }
            }
            //*****************************************************************
            if (this.chk_CalcAdditionFix.Checked)
            {
                // Additions follow the same rule as deductions: only a null grid data source is
                // rejected.
                if (this.gridEx2.DataSource == null)
                {
                    OkErrorMessage.ShowMessage("NotSelectAddition");
                    this.tabControl.SelectedTab = tabAddition;
                    return false;
                }
            }
            //*****************************************************************
            if (this.chk_CalcTax.Checked)
            {
                // With tax on, both the tax detail account and the tax table must be picked, and
                // the account is checked first.
                if (this.txtTaf_ID_Tax.MyTafsili == null)
                {
                    OkErrorMessage.ShowMessage("NotSelectRelevantRecord");
                    this.tabControl.SelectedTab = tabMaliyat;
                    txtTaf_ID_Tax.Focus();
                    return false;
                }
                if (this.MyJadvalMaliati == null)
                {
                    OkErrorMessage.ShowMessage("NotSelectTaxTable");
                    this.tabControl.SelectedTab = tabMaliyat;
                    this.ddlPro_ID_TaxTable.Focus();
                    return false;
                }

            }
            //*****************************************************************
            return true;
        }


        /// <summary>
        /// این روال در صورت تیک زدن گزینه مامریت مبلغ روزانه و ساعتی را در معرض دید یا مخفی می نماید 
        /// </summary>
        /// <param name="sender">شیئی که روال را فراخوانی نموده</param>
        /// <param name="e">آرگومانهای ارسالی جهت روال</param>
        private void chk_CalcMission_CheckedChanged(object sender, EventArgs e)
        {
            // The mission tab's Enabled and Visible both follow the check box. Unchecking hides
            // the tab but leaves its values, and BtnDoWork then ignores them because it reads them
            // only when the box is checked.
            this.tabMission.Enabled = this.tabMission.Visible = chk_CalcMission.Checked;
            if (chk_CalcMission.Checked)
            {
                txtMissionDailyRate.Focus();
            }
        }
        /// <summary>
        /// این روال در صورت رخ دادن تغییر در نوع کارکرد روزانه فراخوان می گردد
        /// </summary>
        /// <param name="sender">شیئی که روال را فراخوانی نموده</param>
        /// <param name="e">آرگومانهای ارسالی جهت روال</param>
        private void ddlDomID_DailyWageType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fix and Estimation show the price box and hide the formula editor. Every other
            // value, including no selection, shows the formula editor instead, matching the two
            // branches of the daily wage check in CheckFormFields.
            if ((Types.ToInt(this.ddlDomID_DailyWageType.SelectedValue) == (int)TDomain.Fix/*ثابت*/) ||
                (Types.ToInt(this.ddlDomID_DailyWageType.SelectedValue) == (int)TDomain.Estimation /*برآورد*/))
            {
                // Focus goes to whichever input was just made visible, so the user can type
                // straight away.
                txtDailyWagePrice.Enabled = txtDailyWagePrice.Visible = true;
                ucFormulaParameter1.Enabled = ucFormulaParameter1.Visible = false;
                txtDailyWagePrice.Focus();
            }
            else
            {
                txtDailyWagePrice.Enabled = txtDailyWagePrice.Visible = false;
                ucFormulaParameter1.Enabled = ucFormulaParameter1.Visible = true;
                ucFormulaParameter1.Focus();
            }

        }
        /// <summary>
        /// این روال در صورت رخ دادن تغییر در نوع اضافه کاری فراخوان می گردد
        /// </summary>
        /// <param name="sender">شیئی که روال را فراخوانی نموده</param>
        /// <param name="e">آرگومانهای ارسالی جهت روال</param>
        private void ddlDomID_OvertimeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For Formula and Calculation the two overtime rate labels and boxes are hidden and
            // disabled, and the formula tab is shown; any other type does the reverse.
            if ((Types.ToInt(this.ddlDomID_OvertimeType.SelectedValue) == (int)TDomain.Fomula /*فرمول محاسبه*/) ||
                (Types.ToInt(this.ddlDomID_OvertimeType.SelectedValue) == (int)TDomain.Calculation /*محاسبه*/))
            {
                // Hidden rate boxes keep their numbers, and BtnDoWork still saves them along with
                // the formulas.
                lblOvertimeNormal.Visible = lblOvertimeHoliday.Visible = txtOvertimeNormal.Visible = txtOvertimeNormal.Enabled = txtOvertimeHoliday.Visible = txtOvertimeHoliday.Enabled = false;
                tabFormula.Visible = tabFormula.Enabled = true;
                ucFormulaParameter8.Focus();
            }
            else
            {
                lblOvertimeNormal.Visible = lblOvertimeHoliday.Visible = txtOvertimeNormal.Visible = txtOvertimeNormal.Enabled = txtOvertimeHoliday.Visible = txtOvertimeHoliday.Enabled = true;
                tabFormula.Visible = tabFormula.Enabled = false;
                txtOvertimeNormal.Focus();
            }
        }
        /// <summary>
        /// این روال در صورت رخ دادن تغییر در نوع محاسبه ماموریت فراخوان می گردد
        /// </summary>
        /// <param name="sender">شیئی که روال را فراخوانی نموده</param>
        /// <param name="e">آرگومانهای ارسالی جهت روال</param>
        private void ddlDomID_MissionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mission types follow the overtime pattern: Formula and Calculation hide the daily
            // and hourly rates and show the mission formula tab, and any other type shows the
            // rates.
            if ((Types.ToInt(this.ddlDomID_MissionType.SelectedValue) == (int)TDomain.Fomula /*فرمول محاسبه*/) ||
                (Types.ToInt(this.ddlDomID_MissionType.SelectedValue) == (int)TDomain.Calculation /*محاسبه*/))
            {
                lblMissionDailyRate.Visible = lblMissionHourlyRate.Visible = txtMissionDailyRate.Visible = txtMissionDailyRate.Enabled = txtMissionHourlyRate.Visible = txtMissionHourlyRate.Enabled = false;
                tabMissionFormula.Visible = tabMissionFormula.Enabled = true;
                ucFormulaParameter3.Focus();
            }
            else
            {
                lblMissionDailyRate.Visible = lblMissionHourlyRate.Visible = txtMissionDailyRate.Visible = txtMissionDailyRate.Enabled = txtMissionHourlyRate.Visible = txtMissionHourlyRate.Enabled = true;
                tabMissionFormula.Visible = tabMissionFormula.Enabled = false;
                txtMissionDailyRate.Focus();
            }
        }
    }
}
