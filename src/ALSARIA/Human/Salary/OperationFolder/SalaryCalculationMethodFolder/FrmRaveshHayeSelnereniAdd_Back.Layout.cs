/*
 * Lays out a right-to-left, tabbed editor for a salary calculation method: ten tab pages, most of
 * which pair a checkbox with a group of method combos, hour fields and formula editors.
 * InitializeComponent creates every control first and suspends layout on each container. It then
 * sets properties and parent-child links, and resumes layout from the outer panels inward, calling
 * PerformLayout on the panels that directly hold text boxes. The layout only wires events. The
 * combos, checkboxes, txtChange, btnCalculate and the form's Load and KeyDown name handler methods
 * that must exist on this class, so renaming one side alone breaks the build.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Entity;
using ALSARIA.Human.Prescription;
using ALSARIA.Human.Salary_BLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalculationMethodFolder
{
    public partial class FrmRaveshHayeSelnereniAdd_Back : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Builds the settings tabs. Resources are read from the resource set of
        /// FrmRaveshHayeSelnereniAdd, not this class. The NoeHesabTafsiliList entries used below
        /// must exist under those keys, or GetObject returns null and the casts yield null lists.
        /// The main panel is added to Controls before the toolbar and the warning box. That puts it
        /// first in z-order, so it docks last and fills only the space left between the top and
        /// bottom strips. Changing that order lets the Fill panel run underneath them. Each
        /// optional section's group box is Visible = false here, and its checkbox has a
        /// CheckedChanged handler wired. A section stays hidden until that handler code shows it.
        /// grpAppearRules and grpAdvanceProperty are also Enabled = false, so making them visible
        /// alone leaves their contents inert. chkCanBeChange is the only checkbox that starts
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRaveshHayeSelnereniAdd));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tabInfo = new ALSARIA.Controls.sTabPage();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.groupBoxGeneral = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.chkCalcHesabdariMahaneh = new ALSARIA.Controls.sCheckBox();
            this.chkAllocateAmountUnderLowerMinCreditor = new ALSARIA.Controls.sCheckBox();
            this.ucTafsiliPeriodShoroSalary = new UserControls.ucTafsiliProperty();
            this.chkCanTakhsis = new ALSARIA.Controls.sCheckBox();
            this.chkCanTaskhis = new ALSARIA.Controls.sCheckBox();
            this.chkCanBeChange = new ALSARIA.Controls.sCheckBox();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelBasic = new System.Windows.Forms.TableLayoutPanel();
            this.ucFormulaParameterBasic = new Human.Prescription.uc.ucFormulaParameter();
            this.ucTimeSalary = new UserControls.ucTime();
            this.lblSalaryTime = new System.Windows.Forms.Label();
            this.txtDivisionInput = new ALSARIA.Controls.sTextBox();
            this.lblDailySalaryMethod = new System.Windows.Forms.Label();
            this.cmbDailySalaryMethod = new ALSARIA.Controls.sComboBox();
            this.tabPageEtelaat = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelEtelaat = new System.Windows.Forms.TableLayoutPanel();
            this.chkHesabNemoodarKarAmad = new ALSARIA.Controls.sCheckBox();
            this.grpRole = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRole = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlRole = new ALSARIA.Controls.sTabPage();
            this.tabPageFoghOlade = new System.Windows.Forms.TabPage();
            this.ucFormulaParameterFoghOlade = new Human.Prescription.uc.ucFormulaParameter();
            this.tabPageHaghJazb = new System.Windows.Forms.TabPage();
            this.ucFormulaParameterHaghJazb = new Human.Prescription.uc.ucFormulaParameter();
            this.tableLayoutPanelRoleHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblOvertimeHours = new System.Windows.Forms.Label();
            this.tableLayoutPanelHolidays = new System.Windows.Forms.TableLayoutPanel();
            this.chkIsFriday = new ALSARIA.Controls.sCheckBox();
            this.chkIsThursday = new ALSARIA.Controls.sCheckBox();
            this.cmbRoleMethod = new ALSARIA.Controls.sComboBox();
            this.txtRoleHours = new ALSARIA.Controls.sTextBox();
            this.txtRoleIncrease = new ALSARIA.Controls.sTextBox();
            this.lblAfzayesh = new System.Windows.Forms.Label();
            this.tabPageRisk = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelRisk = new System.Windows.Forms.TableLayoutPanel();
            this.chkRisk = new ALSARIA.Controls.sCheckBox();
            this.grpRisk = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelRiskBody = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlRisk = new ALSARIA.Controls.sTabPage();
            this.tabPageRiskAttendance = new System.Windows.Forms.TabPage();
            this.ucFormulaParameterRiskAttendance = new Human.Prescription.uc.ucFormulaParameter();
            this.tabPageRiskNonConstruction = new System.Windows.Forms.TabPage();
            this.ucFormulaParameterRiskNonConstruction = new Human.Prescription.uc.ucFormulaParameter();
            this.chkAshantiVamRisk = new ALSARIA.Controls.sCheckBox();
            this.chkAshantiVam = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanelRiskHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblMaxPenaltyDays = new System.Windows.Forms.Label();
            this.cmbRiskMethod = new ALSARIA.Controls.sComboBox();
            this.txtMaxPenaltyDays = new ALSARIA.Controls.sTextBox();
            this.txtPenaltyPercent = new ALSARIA.Controls.sTextBox();
            this.lblPenaltyPercent = new System.Windows.Forms.Label();
            this.tabLoan = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelLoan = new System.Windows.Forms.TableLayoutPanel();
            this.chkVagozariNaghdi = new ALSARIA.Controls.sCheckBox();
            this.groupPanelLoanCost = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelLoanCost = new System.Windows.Forms.TableLayoutPanel();
            this.ucFormulaParameterLoan = new Human.Prescription.uc.ucFormulaParameter();
            this.lblLoanTime = new System.Windows.Forms.Label();
            this.ucTimeLoan = new UserControls.ucTime();
            this.cmbLoanMethod = new ALSARIA.Controls.sComboBox();
            this.txtLoanHours = new ALSARIA.Controls.sTextBox();
            this.tabBimeh = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelBimeh = new System.Windows.Forms.TableLayoutPanel();
            this.grpBimeh = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelBimehBody = new System.Windows.Forms.TableLayoutPanel();
            this.ucFormulaParameterBimeh = new Human.Prescription.uc.ucFormulaParameter();
            this.cmbBimehMethod = new ALSARIA.Controls.sComboBox();
            this.txtBimehHours = new ALSARIA.Controls.sTextBox();
            this.chkBimeRooz = new ALSARIA.Controls.sCheckBox();
            this.tabOtherProperty = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelOtherProperty = new System.Windows.Forms.TableLayoutPanel();
            this.grpOtherProperty = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelOtherPropertyBody = new System.Windows.Forms.TableLayoutPanel();
            this.ucToolbarOtherProperty = new UserControls.ucToolbarProperty();
            this.ucGridOtherProperty = new UserControls.ucGridJanusProperty();
            this.chkOtherProperty = new ALSARIA.Controls.sCheckBox();
            this.tabControlBehavior = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelControlBehavior = new System.Windows.Forms.TableLayoutPanel();
            this.grpControlBehavior = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelControlBehaviorBody = new System.Windows.Forms.TableLayoutPanel();
            this.ucToolbarControlBehavior = new UserControls.ucToolbarProperty();
            this.ucGridControlBehavior = new UserControls.ucGridJanusProperty();
            this.chkControlBehavior = new ALSARIA.Controls.sCheckBox();
            this.tabPageAppearRules = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelAppearRules = new System.Windows.Forms.TableLayoutPanel();
            this.chkZaminehHesabi = new ALSARIA.Controls.sCheckBox();
            this.grpAppearRules = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAppearRulesBody = new System.Windows.Forms.TableLayoutPanel();
            this.tabAppearRulePriority = new ALSARIA.Controls.sTabPage();
            this.tabApprenceRuleFormula = new System.Windows.Forms.TabPage();
            this.ucFormulaParameterRuleFormula = new Human.Prescription.uc.ucFormulaParameter();
            this.tabApprenceRulePartsCondition = new System.Windows.Forms.TabPage();
            this.ucFormulaParameterRulePartsCondition = new Human.Prescription.uc.ucFormulaParameter();
            this.tabApprenceRuleCondition = new System.Windows.Forms.TabPage();
            this.ucFormulaParameterRuleCondition = new Human.Prescription.uc.ucFormulaParameter();
            this.tabApprenceRuleFilter = new System.Windows.Forms.TabPage();
            this.ucFormulaParameterRuleFilter = new Human.Prescription.uc.ucFormulaParameter();
            this.cmbAppearRuleMethod = new ALSARIA.Controls.sComboBox();
            this.grpZaminehHesabi = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelZaminehHesabi = new System.Windows.Forms.TableLayoutPanel();
            this.lblPrefixHeight = new System.Windows.Forms.Label();
            this.lblHeight5 = new System.Windows.Forms.Label();
            this.txtHeight5 = new ALSARIA.Controls.sTextBox();
            this.txtPrefixHeight = new ALSARIA.Controls.sTextBox();
            this.lblBackWidth = new System.Windows.Forms.Label();
            this.txtBackWidth = new ALSARIA.Controls.sTextBox();
            this.lblHeight = new System.Windows.Forms.Label();
            this.txtHeight = new ALSARIA.Controls.sTextBox();
            this.lblAfterWidth = new System.Windows.Forms.Label();
            this.txtAfterWidth = new ALSARIA.Controls.sTextBox();
            this.ucTafsiliSimilarSeason = new UserControls.ucTafsiliProperty();
            this.tabPageSundry = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelSundry = new System.Windows.Forms.TableLayoutPanel();
            this.chkAnotherProperty = new ALSARIA.Controls.sCheckBox();
            this.grpAdvanceProperty = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelAdvanceProperty = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsiliLastHeightSeason = new UserControls.ucTafsiliProperty();
            this.tableLayoutPanelChange = new System.Windows.Forms.TableLayoutPanel();
            this.lblChangeHint = new System.Windows.Forms.Label();
            this.lblChange = new System.Windows.Forms.Label();
            this.txtChange = new ALSARIA.Controls.sTextBox();
            this.btnCalculate = new ALSARIA.Controls.sButton();
            this.errWarning = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanelWarning = new System.Windows.Forms.TableLayoutPanel();
            this.ucOtherPropertyCondition = new UserControls.ucOtherPropertyDropdown();
            this.ucToolbarCes = new UserControls.ucToolbarProperty();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.tabGeneral.SuspendLayout();
            this.groupBoxGeneral.SuspendLayout();
            this.tableLayoutPanelGeneral.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tableLayoutPanelBasic.SuspendLayout();
            this.tabPageEtelaat.SuspendLayout();
            this.tableLayoutPanelEtelaat.SuspendLayout();
            this.grpRole.SuspendLayout();
            this.tableLayoutPanelRole.SuspendLayout();
            this.tabControlRole.SuspendLayout();
            this.tabPageFoghOlade.SuspendLayout();
            this.tabPageHaghJazb.SuspendLayout();
            this.tableLayoutPanelRoleHeader.SuspendLayout();
            this.tableLayoutPanelHolidays.SuspendLayout();
            this.tabPageRisk.SuspendLayout();
            this.tableLayoutPanelRisk.SuspendLayout();
            this.grpRisk.SuspendLayout();
            this.tableLayoutPanelRiskBody.SuspendLayout();
            this.tabControlRisk.SuspendLayout();
            this.tabPageRiskAttendance.SuspendLayout();
            this.tabPageRiskNonConstruction.SuspendLayout();
            this.tableLayoutPanelRiskHeader.SuspendLayout();
            this.tabLoan.SuspendLayout();
            this.tableLayoutPanelLoan.SuspendLayout();
            this.groupPanelLoanCost.SuspendLayout();
            this.tableLayoutPanelLoanCost.SuspendLayout();
            this.tabBimeh.SuspendLayout();
            this.tableLayoutPanelBimeh.SuspendLayout();
            this.grpBimeh.SuspendLayout();
            this.tableLayoutPanelBimehBody.SuspendLayout();
            this.tabOtherProperty.SuspendLayout();
            this.tableLayoutPanelOtherProperty.SuspendLayout();
            this.grpOtherProperty.SuspendLayout();
            this.tableLayoutPanelOtherPropertyBody.SuspendLayout();
            this.tabControlBehavior.SuspendLayout();
            this.tableLayoutPanelControlBehavior.SuspendLayout();
            this.grpControlBehavior.SuspendLayout();
            this.tableLayoutPanelControlBehaviorBody.SuspendLayout();
            this.tabPageAppearRules.SuspendLayout();
            this.tableLayoutPanelAppearRules.SuspendLayout();
            this.grpAppearRules.SuspendLayout();
            this.tableLayoutPanelAppearRulesBody.SuspendLayout();
            this.tabAppearRulePriority.SuspendLayout();
            this.tabApprenceRuleFormula.SuspendLayout();
            this.tabApprenceRulePartsCondition.SuspendLayout();
            this.tabApprenceRuleCondition.SuspendLayout();
            this.tabApprenceRuleFilter.SuspendLayout();
            this.grpZaminehHesabi.SuspendLayout();
            this.tableLayoutPanelZaminehHesabi.SuspendLayout();
            this.tabPageSundry.SuspendLayout();
            this.tableLayoutPanelSundry.SuspendLayout();
            this.grpAdvanceProperty.SuspendLayout();
            this.tableLayoutPanelAdvanceProperty.SuspendLayout();
            this.tableLayoutPanelChange.SuspendLayout();
            this.errWarning.SuspendLayout();
            this.tableLayoutPanelWarning.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 4;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tabInfo, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 63);
            this.tableLayoutPanelMain.Name = "TableLayoutPanel1";
            this.tableLayoutPanelMain.RowCount = 1;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(784, 464);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tabInfo
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.tabInfo, 4);
            this.tabInfo.Controls.Add(this.tabGeneral);
            this.tabInfo.Controls.Add(this.tabBasic);
            this.tabInfo.Controls.Add(this.tabPageEtelaat);
            this.tabInfo.Controls.Add(this.tabPageRisk);
            this.tabInfo.Controls.Add(this.tabLoan);
            this.tabInfo.Controls.Add(this.tabBimeh);
            this.tabInfo.Controls.Add(this.tabOtherProperty);
            this.tabInfo.Controls.Add(this.tabControlBehavior);
            this.tabInfo.Controls.Add(this.tabPageAppearRules);
            this.tabInfo.Controls.Add(this.tabPageSundry);
            this.tabInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInfo.Location = new System.Drawing.Point(3, 3);
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.RightToLeftLayout = true;
            this.tabInfo.SelectedIndex = 0;
            this.tabInfo.Size = new System.Drawing.Size(778, 458);
            this.tabInfo.TabIndex = 5;
            // 
            // tabGeneral
            // 
            this.tabGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabGeneral.Controls.Add(this.groupBoxGeneral);
            this.tabGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabGeneral.Name = "tabGeneral";
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Size = new System.Drawing.Size(770, 429);
            this.tabGeneral.TabIndex = 5;
            this.tabGeneral.Text = "شرایط";
            // 
            // groupBoxGeneral
            // 
            this.groupBoxGeneral.Controls.Add(this.tableLayoutPanelGeneral);
            this.groupBoxGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxGeneral.Location = new System.Drawing.Point(3, 3);
            this.groupBoxGeneral.Name = "groupBox3";
            this.groupBoxGeneral.Size = new System.Drawing.Size(764, 423);
            this.groupBoxGeneral.TabIndex = 0;
            this.groupBoxGeneral.TabStop = false;
            this.groupBoxGeneral.Text = "پیشرفته";
            // 
            // tableLayoutPanelGeneral
            // 
            this.tableLayoutPanelGeneral.ColumnCount = 4;
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelGeneral.Controls.Add(this.chkCalcHesabdariMahaneh, 0, 4);
            this.tableLayoutPanelGeneral.Controls.Add(this.chkAllocateAmountUnderLowerMinCreditor, 0, 2);
            this.tableLayoutPanelGeneral.Controls.Add(this.ucTafsiliPeriodShoroSalary, 0, 1);
            this.tableLayoutPanelGeneral.Controls.Add(this.chkCanTakhsis, 0, 3);
            this.tableLayoutPanelGeneral.Controls.Add(this.chkCanTaskhis, 0, 5);
            this.tableLayoutPanelGeneral.Controls.Add(this.chkCanBeChange, 0, 0);
            this.tableLayoutPanelGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelGeneral.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelGeneral.Name = "tableLayoutPanel1";
            this.tableLayoutPanelGeneral.RowCount = 9;
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelGeneral.Size = new System.Drawing.Size(758, 401);
            this.tableLayoutPanelGeneral.TabIndex = 0;
            // 
            // chkCalcHesabdariMahaneh
            // 
            this.chkCalcHesabdariMahaneh.CheckedVisibleControl = null;
            this.chkCalcHesabdariMahaneh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCalcHesabdariMahaneh.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkCalcHesabdariMahaneh.Location = new System.Drawing.Point(561, 131);
            this.chkCalcHesabdariMahaneh.Name = "chkCalcHesabdariMahaneh";
            this.chkCalcHesabdariMahaneh.Size = new System.Drawing.Size(194, 26);
            this.chkCalcHesabdariMahaneh.TabIndex = 5;
            this.chkCalcHesabdariMahaneh.Tag = "1";
            this.chkCalcHesabdariMahaneh.Text = "محاسبه حسابداری ماهانه";
            this.chkCalcHesabdariMahaneh.UseVisualStyleBackColor = true;
            // 
            // chkAllocateAmountUnderLowerMinCreditor
            // 
            this.chkAllocateAmountUnderLowerMinCreditor.CheckedVisibleControl = null;
            this.chkAllocateAmountUnderLowerMinCreditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAllocateAmountUnderLowerMinCreditor.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkAllocateAmountUnderLowerMinCreditor.Location = new System.Drawing.Point(561, 67);
            this.chkAllocateAmountUnderLowerMinCreditor.Name = "chkAllocateAmountUnderLowerMinCreditor";
            this.chkAllocateAmountUnderLowerMinCreditor.Size = new System.Drawing.Size(194, 26);
            this.chkAllocateAmountUnderLowerMinCreditor.TabIndex = 1;
            this.chkAllocateAmountUnderLowerMinCreditor.Tag = "1";
            this.chkAllocateAmountUnderLowerMinCreditor.Text = "تخصیص مبلغ در حد پایین بستانکاری";
            this.chkAllocateAmountUnderLowerMinCreditor.UseVisualStyleBackColor = true;
            // 
            // ucTafsiliPeriodShoroSalary
            // 
            this.ucTafsiliPeriodShoroSalary.AI_ID_Moin = 0;
            this.ucTafsiliPeriodShoroSalary.btnText = "بارگذاری";
            this.ucTafsiliPeriodShoroSalary.Changed = false;
            this.ucTafsiliPeriodShoroSalary.ChangedTafsili = false;
            this.tableLayoutPanelGeneral.SetColumnSpan(this.ucTafsiliPeriodShoroSalary, 4);
            this.ucTafsiliPeriodShoroSalary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliPeriodShoroSalary.FC_ID = 0;
            this.ucTafsiliPeriodShoroSalary.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucTafsiliPeriodShoroSalary.LabelText = "دوره شروع محاسبات";
            this.ucTafsiliPeriodShoroSalary.lblText = "";
            this.ucTafsiliPeriodShoroSalary.Location = new System.Drawing.Point(4, 35);
            this.ucTafsiliPeriodShoroSalary.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.ucTafsiliPeriodShoroSalary.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliPeriodShoroSalary.MyBankAccount = null;
            this.ucTafsiliPeriodShoroSalary.MyCompany = null;
            this.ucTafsiliPeriodShoroSalary.MyCost = null;
            this.ucTafsiliPeriodShoroSalary.MyPeople = null;
            this.ucTafsiliPeriodShoroSalary.MySandoogh = null;
            this.ucTafsiliPeriodShoroSalary.MyService = null;
            this.ucTafsiliPeriodShoroSalary.MyTafsili = null;
            this.ucTafsiliPeriodShoroSalary.Name = "ucTafsiliPeriodShoroSalary";
            this.ucTafsiliPeriodShoroSalary.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.دوره;
            this.ucTafsiliPeriodShoroSalary.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.دوره;
            this.ucTafsiliPeriodShoroSalary.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliPeriodShoroSalary.NoeHesabTafsiliList")));
            this.ucTafsiliPeriodShoroSalary.Pro_ID_VahedMali = 0;
            this.ucTafsiliPeriodShoroSalary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliPeriodShoroSalary.ShowRemind = false;
            this.ucTafsiliPeriodShoroSalary.Size = new System.Drawing.Size(750, 26);
            this.ucTafsiliPeriodShoroSalary.TabIndex = 3;
            this.ucTafsiliPeriodShoroSalary.ToDate = 0;
            this.ucTafsiliPeriodShoroSalary.txtText = "";
            this.ucTafsiliPeriodShoroSalary.txtWaterMarkText = "دوره";
            // 
            // chkCanTakhsis
            // 
            this.chkCanTakhsis.CheckedVisibleControl = null;
            this.chkCanTakhsis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCanTakhsis.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkCanTakhsis.Location = new System.Drawing.Point(561, 99);
            this.chkCanTakhsis.Name = "chkCanTakhsis";
            this.chkCanTakhsis.Size = new System.Drawing.Size(194, 26);
            this.chkCanTakhsis.TabIndex = 2;
            this.chkCanTakhsis.Tag = "1";
            this.chkCanTakhsis.Text = "ایجاد سند تخصیص خودکار";
            this.chkCanTakhsis.UseVisualStyleBackColor = true;
            // 
            // chkCanTaskhis
            // 
            this.chkCanTaskhis.CheckedVisibleControl = null;
            this.chkCanTaskhis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCanTaskhis.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkCanTaskhis.Location = new System.Drawing.Point(561, 163);
            this.chkCanTaskhis.Name = "chkCanTaskhis";
            this.chkCanTaskhis.Size = new System.Drawing.Size(194, 26);
            this.chkCanTaskhis.TabIndex = 4;
            this.chkCanTaskhis.Tag = "1";
            this.chkCanTaskhis.Text = "دسترسی تخصیص دستی";
            this.chkCanTaskhis.UseVisualStyleBackColor = true;
            // 
            // chkCanBeChange
            // 
            this.chkCanBeChange.Checked = true;
            this.chkCanBeChange.CheckedVisibleControl = null;
            this.chkCanBeChange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanBeChange.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkCanBeChange.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.chkCanBeChange.Location = new System.Drawing.Point(661, 3);
            this.chkCanBeChange.Name = "chkCanBeChange";
            this.chkCanBeChange.Size = new System.Drawing.Size(94, 26);
            this.chkCanBeChange.TabIndex = 2;
            this.chkCanBeChange.TabStop = false;
            this.chkCanBeChange.Tag = "لاتین";
            this.chkCanBeChange.Text = "قابل تغییر";
            this.chkCanBeChange.UseVisualStyleBackColor = true;
            // 
            // tabBasic
            // 
            this.tabBasic.BackColor = System.Drawing.SystemColors.Control;
            this.tabBasic.Controls.Add(this.tableLayoutPanelBasic);
            this.tabBasic.Location = new System.Drawing.Point(4, 25);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasic.Size = new System.Drawing.Size(770, 429);
            this.tabBasic.TabIndex = 16;
            this.tabBasic.Text = "پیشرفته";
            // 
            // tableLayoutPanelBasic
            // 
            this.tableLayoutPanelBasic.ColumnCount = 5;
            this.tableLayoutPanelBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanelBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelBasic.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBasic.Controls.Add(this.ucFormulaParameterBasic, 0, 2);
            this.tableLayoutPanelBasic.Controls.Add(this.ucTimeSalary, 1, 0);
            this.tableLayoutPanelBasic.Controls.Add(this.lblSalaryTime, 0, 0);
            this.tableLayoutPanelBasic.Controls.Add(this.txtDivisionInput, 3, 1);
            this.tableLayoutPanelBasic.Controls.Add(this.lblDailySalaryMethod, 0, 1);
            this.tableLayoutPanelBasic.Controls.Add(this.cmbDailySalaryMethod, 1, 1);
            this.tableLayoutPanelBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBasic.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelBasic.Name = "tableLayoutPanel5";
            this.tableLayoutPanelBasic.RowCount = 3;
            this.tableLayoutPanelBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBasic.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBasic.Size = new System.Drawing.Size(764, 423);
            this.tableLayoutPanelBasic.TabIndex = 0;
            // 
            // ucFormulaParameterBasic
            // 
            this.tableLayoutPanelBasic.SetColumnSpan(this.ucFormulaParameterBasic, 5);
            this.ucFormulaParameterBasic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterBasic.Location = new System.Drawing.Point(4, 67);
            this.ucFormulaParameterBasic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterBasic.Name = "ucFormulaParameter5";
            this.ucFormulaParameterBasic.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterBasic.Size = new System.Drawing.Size(756, 353);
            this.ucFormulaParameterBasic.TabIndex = 11;
            // 
            // ucTimeSalary
            // 
            this.ucTimeSalary.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTimeSalary.CanEnterInvalidTime = false;
            this.ucTimeSalary.Changed = false;
            this.ucTimeSalary.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTimeSalary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTimeSalary.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.ucTimeSalary.Location = new System.Drawing.Point(467, 3);
            this.ucTimeSalary.Name = "ucTime4";
            this.ucTimeSalary.Padding = new System.Windows.Forms.Padding(1);
            this.ucTimeSalary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTimeSalary.SendTab = true;
            this.ucTimeSalary.Size = new System.Drawing.Size(94, 26);
            this.ucTimeSalary.TabIndex = 9;
            // 
            // lblSalaryTime
            // 
            this.lblSalaryTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSalaryTime.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblSalaryTime.Location = new System.Drawing.Point(567, 0);
            this.lblSalaryTime.Name = "label10";
            this.lblSalaryTime.Size = new System.Drawing.Size(194, 32);
            this.lblSalaryTime.TabIndex = 8;
            this.lblSalaryTime.Tag = "لاتین";
            this.lblSalaryTime.Text = "ساعت محاسبه حقوق";
            this.lblSalaryTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDivisionInput
            // 
            this.txtDivisionInput.DisabledReplacePersianChar = false;
            this.txtDivisionInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDivisionInput.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtDivisionInput.HelpIndex = null;
            this.txtDivisionInput.Location = new System.Drawing.Point(217, 35);
            this.txtDivisionInput.Multiline = true;
            this.txtDivisionInput.Name = "sTextBoxHelp17";
            this.txtDivisionInput.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDivisionInput.Size = new System.Drawing.Size(144, 26);
            this.txtDivisionInput.TabIndex = 7;
            this.txtDivisionInput.Tag = "عدد";
            this.txtDivisionInput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDivisionInput.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtDivisionInput.WaterMark = "ورودی تقسیم";
            // 
            // lblDailySalaryMethod
            // 
            this.lblDailySalaryMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDailySalaryMethod.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblDailySalaryMethod.Location = new System.Drawing.Point(567, 32);
            this.lblDailySalaryMethod.Name = "label122";
            this.lblDailySalaryMethod.Size = new System.Drawing.Size(194, 32);
            this.lblDailySalaryMethod.TabIndex = 1;
            this.lblDailySalaryMethod.Tag = "لاتین";
            this.lblDailySalaryMethod.Text = "نحوه محاسبه حقوق روزانه";
            this.lblDailySalaryMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDailySalaryMethod
            // 
            this.tableLayoutPanelBasic.SetColumnSpan(this.cmbDailySalaryMethod, 2);
            this.cmbDailySalaryMethod.DisplayMember = "Name";
            this.cmbDailySalaryMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDailySalaryMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDailySalaryMethod.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbDailySalaryMethod.FormattingEnabled = true;
            this.cmbDailySalaryMethod.Items.AddRange(new object[] {
            "محاسبه به روش سنوات",
            "محاسبه روزانه"});
            this.cmbDailySalaryMethod.Location = new System.Drawing.Point(367, 35);
            this.cmbDailySalaryMethod.Name = "sComboBox4";
            this.cmbDailySalaryMethod.Size = new System.Drawing.Size(194, 26);
            this.cmbDailySalaryMethod.TabIndex = 10;
            this.cmbDailySalaryMethod.Tag = "1";
            this.cmbDailySalaryMethod.ValueMember = "";
            this.cmbDailySalaryMethod.SelectedValueChanged += new System.EventHandler(this.cmbDailySalaryMethod_SelectedValueChanged);
            // 
            // tabPageEtelaat
            // 
            this.tabPageEtelaat.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageEtelaat.Controls.Add(this.tableLayoutPanelEtelaat);
            this.tabPageEtelaat.Location = new System.Drawing.Point(4, 25);
            this.tabPageEtelaat.Name = "TabPage_Etelaat";
            this.tabPageEtelaat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEtelaat.Size = new System.Drawing.Size(770, 429);
            this.tabPageEtelaat.TabIndex = 0;
            this.tabPageEtelaat.Text = "اطلاعات";
            // 
            // tableLayoutPanelEtelaat
            // 
            this.tableLayoutPanelEtelaat.ColumnCount = 1;
            this.tableLayoutPanelEtelaat.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEtelaat.Controls.Add(this.chkHesabNemoodarKarAmad, 0, 0);
            this.tableLayoutPanelEtelaat.Controls.Add(this.grpRole, 0, 1);
            this.tableLayoutPanelEtelaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelEtelaat.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelEtelaat.Name = "tableLayoutPanel3";
            this.tableLayoutPanelEtelaat.RowCount = 2;
            this.tableLayoutPanelEtelaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelEtelaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEtelaat.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelEtelaat.Size = new System.Drawing.Size(764, 423);
            this.tableLayoutPanelEtelaat.TabIndex = 0;
            // 
            // chkHesabNemoodarKarAmad
            // 
            this.chkHesabNemoodarKarAmad.CheckedVisibleControl = null;
            this.chkHesabNemoodarKarAmad.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkHesabNemoodarKarAmad.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkHesabNemoodarKarAmad.Location = new System.Drawing.Point(581, 3);
            this.chkHesabNemoodarKarAmad.Name = "chkHesabNemoodarKarAmad";
            this.chkHesabNemoodarKarAmad.Size = new System.Drawing.Size(180, 24);
            this.chkHesabNemoodarKarAmad.TabIndex = 0;
            this.chkHesabNemoodarKarAmad.TabStop = false;
            this.chkHesabNemoodarKarAmad.Tag = "1";
            this.chkHesabNemoodarKarAmad.Text = "انجام محاسبه نمودار کارآمدی سازمان";
            this.chkHesabNemoodarKarAmad.UseVisualStyleBackColor = true;
            this.chkHesabNemoodarKarAmad.CheckedChanged += new System.EventHandler(this.chkHesabNemoodarKarAmad_CheckedChanged);
            // 
            // grpRole
            // 
            this.grpRole.Controls.Add(this.tableLayoutPanelRole);
            this.grpRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRole.Location = new System.Drawing.Point(3, 33);
            this.grpRole.Name = "grp_Role";
            this.grpRole.Size = new System.Drawing.Size(758, 387);
            this.grpRole.TabIndex = 1;
            this.grpRole.TabStop = false;
            this.grpRole.Text = "موارد محاسبه عملکرد";
            this.grpRole.Visible = false;
            // 
            // tableLayoutPanelRole
            // 
            this.tableLayoutPanelRole.ColumnCount = 1;
            this.tableLayoutPanelRole.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRole.Controls.Add(this.tabControlRole, 0, 1);
            this.tableLayoutPanelRole.Controls.Add(this.tableLayoutPanelRoleHeader, 0, 0);
            this.tableLayoutPanelRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRole.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelRole.Name = "tableLayoutPanel20";
            this.tableLayoutPanelRole.RowCount = 2;
            this.tableLayoutPanelRole.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelRole.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRole.Size = new System.Drawing.Size(752, 365);
            this.tableLayoutPanelRole.TabIndex = 8;
            // 
            // tabControlRole
            // 
            this.tabControlRole.Controls.Add(this.tabPageFoghOlade);
            this.tabControlRole.Controls.Add(this.tabPageHaghJazb);
            this.tabControlRole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRole.Location = new System.Drawing.Point(3, 41);
            this.tabControlRole.Name = "tabControlAdv2";
            this.tabControlRole.RightToLeftLayout = true;
            this.tabControlRole.SelectedIndex = 0;
            this.tabControlRole.Size = new System.Drawing.Size(746, 321);
            this.tabControlRole.TabIndex = 40;
            // 
            // tabPageFoghOlade
            // 
            this.tabPageFoghOlade.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageFoghOlade.Controls.Add(this.ucFormulaParameterFoghOlade);
            this.tabPageFoghOlade.Location = new System.Drawing.Point(4, 25);
            this.tabPageFoghOlade.Name = "tabPageAdv4";
            this.tabPageFoghOlade.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFoghOlade.Size = new System.Drawing.Size(738, 292);
            this.tabPageFoghOlade.TabIndex = 0;
            this.tabPageFoghOlade.Text = "فوق العاده";
            // 
            // ucFormulaParameterFoghOlade
            // 
            this.ucFormulaParameterFoghOlade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterFoghOlade.Location = new System.Drawing.Point(3, 3);
            this.ucFormulaParameterFoghOlade.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterFoghOlade.Name = "ucFormulaParameter1";
            this.ucFormulaParameterFoghOlade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterFoghOlade.Size = new System.Drawing.Size(732, 286);
            this.ucFormulaParameterFoghOlade.TabIndex = 6;
            // 
            // tabPageHaghJazb
            // 
            this.tabPageHaghJazb.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageHaghJazb.Controls.Add(this.ucFormulaParameterHaghJazb);
            this.tabPageHaghJazb.Location = new System.Drawing.Point(4, 25);
            this.tabPageHaghJazb.Name = "tabPageAdv2";
            this.tabPageHaghJazb.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHaghJazb.Size = new System.Drawing.Size(738, 292);
            this.tabPageHaghJazb.TabIndex = 1;
            this.tabPageHaghJazb.Text = "حق جذب";
            // 
            // ucFormulaParameterHaghJazb
            // 
            this.ucFormulaParameterHaghJazb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterHaghJazb.Location = new System.Drawing.Point(3, 3);
            this.ucFormulaParameterHaghJazb.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterHaghJazb.Name = "ucFormulaParameter2";
            this.ucFormulaParameterHaghJazb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterHaghJazb.Size = new System.Drawing.Size(732, 286);
            this.ucFormulaParameterHaghJazb.TabIndex = 7;
            // 
            // tableLayoutPanelRoleHeader
            // 
            this.tableLayoutPanelRoleHeader.ColumnCount = 6;
            this.tableLayoutPanelRoleHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelRoleHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelRoleHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelRoleHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelRoleHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelRoleHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRoleHeader.Controls.Add(this.lblOvertimeHours, 1, 0);
            this.tableLayoutPanelRoleHeader.Controls.Add(this.tableLayoutPanelHolidays, 5, 0);
            this.tableLayoutPanelRoleHeader.Controls.Add(this.cmbRoleMethod, 0, 0);
            this.tableLayoutPanelRoleHeader.Controls.Add(this.txtRoleHours, 2, 0);
            this.tableLayoutPanelRoleHeader.Controls.Add(this.txtRoleIncrease, 4, 0);
            this.tableLayoutPanelRoleHeader.Controls.Add(this.lblAfzayesh, 3, 0);
            this.tableLayoutPanelRoleHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRoleHeader.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelRoleHeader.Name = "tableLayoutPanel18";
            this.tableLayoutPanelRoleHeader.RowCount = 2;
            this.tableLayoutPanelRoleHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelRoleHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRoleHeader.Size = new System.Drawing.Size(746, 32);
            this.tableLayoutPanelRoleHeader.TabIndex = 0;
            // 
            // lblOvertimeHours
            // 
            this.lblOvertimeHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOvertimeHours.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblOvertimeHours.Location = new System.Drawing.Point(519, 0);
            this.lblOvertimeHours.Name = "label41";
            this.lblOvertimeHours.Size = new System.Drawing.Size(74, 30);
            this.lblOvertimeHours.TabIndex = 4;
            this.lblOvertimeHours.Tag = "لاتین";
            this.lblOvertimeHours.Text = "ساعت اضافه کاری";
            this.lblOvertimeHours.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanelHolidays
            // 
            this.tableLayoutPanelHolidays.ColumnCount = 3;
            this.tableLayoutPanelHolidays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelHolidays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelHolidays.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHolidays.Controls.Add(this.chkIsFriday, 0, 0);
            this.tableLayoutPanelHolidays.Controls.Add(this.chkIsThursday, 1, 0);
            this.tableLayoutPanelHolidays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelHolidays.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelHolidays.Name = "tableLayoutPanel35";
            this.tableLayoutPanelHolidays.RowCount = 1;
            this.tableLayoutPanelHolidays.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelHolidays.Size = new System.Drawing.Size(230, 24);
            this.tableLayoutPanelHolidays.TabIndex = 2;
            // 
            // chkIsFriday
            // 
            this.chkIsFriday.CheckedVisibleControl = null;
            this.chkIsFriday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsFriday.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkIsFriday.Location = new System.Drawing.Point(113, 3);
            this.chkIsFriday.Name = "chkIS_Friday";
            this.chkIsFriday.Size = new System.Drawing.Size(114, 18);
            this.chkIsFriday.TabIndex = 2;
            this.chkIsFriday.TabStop = false;
            this.chkIsFriday.Tag = "1";
            this.chkIsFriday.Text = "تعطیل جمعه";
            this.chkIsFriday.UseVisualStyleBackColor = true;
            // 
            // chkIsThursday
            // 
            this.chkIsThursday.CheckedVisibleControl = null;
            this.chkIsThursday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkIsThursday.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkIsThursday.Location = new System.Drawing.Point(-7, 3);
            this.chkIsThursday.Name = "chkIS_Thursday";
            this.chkIsThursday.Size = new System.Drawing.Size(114, 18);
            this.chkIsThursday.TabIndex = 3;
            this.chkIsThursday.TabStop = false;
            this.chkIsThursday.Tag = "1";
            this.chkIsThursday.Text = "تعطیل پنج شنبه";
            this.chkIsThursday.UseVisualStyleBackColor = true;
            // 
            // cmbRoleMethod
            // 
            this.cmbRoleMethod.DisplayMember = "Name";
            this.cmbRoleMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRoleMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRoleMethod.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbRoleMethod.FormattingEnabled = true;
            this.cmbRoleMethod.Items.AddRange(new object[] {
            "محاسبه به روش سنوات",
            "محاسبه روزانه"});
            this.cmbRoleMethod.Location = new System.Drawing.Point(599, 3);
            this.cmbRoleMethod.Name = "sComboBox2";
            this.cmbRoleMethod.Size = new System.Drawing.Size(144, 26);
            this.cmbRoleMethod.TabIndex = 0;
            this.cmbRoleMethod.Tag = "1";
            this.cmbRoleMethod.ValueMember = "";
            this.cmbRoleMethod.SelectedValueChanged += new System.EventHandler(this.cmbRoleMethod_SelectedValueChanged);
            // 
            // txtRoleHours
            // 
            this.txtRoleHours.DisabledReplacePersianChar = false;
            this.txtRoleHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRoleHours.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtRoleHours.HelpIndex = null;
            this.txtRoleHours.Location = new System.Drawing.Point(418, 2);
            this.txtRoleHours.Margin = new System.Windows.Forms.Padding(2);
            this.txtRoleHours.Multiline = true;
            this.txtRoleHours.Name = "sTextBoxHelp4";
            this.txtRoleHours.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoleHours.Size = new System.Drawing.Size(96, 26);
            this.txtRoleHours.TabIndex = 1;
            this.txtRoleHours.Tag = "عدد";
            this.txtRoleHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoleHours.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtRoleHours.WaterMark = "ساعت مجاز";
            // 
            // txtRoleIncrease
            // 
            this.txtRoleIncrease.DisabledReplacePersianChar = false;
            this.txtRoleIncrease.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRoleIncrease.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtRoleIncrease.HelpIndex = null;
            this.txtRoleIncrease.Location = new System.Drawing.Point(238, 2);
            this.txtRoleIncrease.Margin = new System.Windows.Forms.Padding(2);
            this.txtRoleIncrease.Multiline = true;
            this.txtRoleIncrease.Name = "sTextBoxHelp3";
            this.txtRoleIncrease.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRoleIncrease.Size = new System.Drawing.Size(96, 26);
            this.txtRoleIncrease.TabIndex = 2;
            this.txtRoleIncrease.Tag = "عدد";
            this.txtRoleIncrease.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRoleIncrease.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtRoleIncrease.Visible = false;
            this.txtRoleIncrease.WaterMark = "ساعت مجاز";
            // 
            // lblAfzayesh
            // 
            this.lblAfzayesh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAfzayesh.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblAfzayesh.Location = new System.Drawing.Point(339, 0);
            this.lblAfzayesh.Name = "lblAfzayesh";
            this.lblAfzayesh.Size = new System.Drawing.Size(74, 30);
            this.lblAfzayesh.TabIndex = 4;
            this.lblAfzayesh.Tag = "لاتین";
            this.lblAfzayesh.Text = "%افزایش";
            this.lblAfzayesh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAfzayesh.Visible = false;
            // 
            // tabPageRisk
            // 
            this.tabPageRisk.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRisk.Controls.Add(this.tableLayoutPanelRisk);
            this.tabPageRisk.Location = new System.Drawing.Point(4, 25);
            this.tabPageRisk.Name = "TabPage_Risk";
            this.tabPageRisk.Size = new System.Drawing.Size(770, 429);
            this.tabPageRisk.TabIndex = 15;
            this.tabPageRisk.Text = "ریسک";
            // 
            // tableLayoutPanelRisk
            // 
            this.tableLayoutPanelRisk.ColumnCount = 1;
            this.tableLayoutPanelRisk.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRisk.Controls.Add(this.chkRisk, 0, 0);
            this.tableLayoutPanelRisk.Controls.Add(this.grpRisk, 0, 1);
            this.tableLayoutPanelRisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRisk.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelRisk.Name = "tableLayoutPanel16";
            this.tableLayoutPanelRisk.RowCount = 2;
            this.tableLayoutPanelRisk.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelRisk.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRisk.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRisk.Size = new System.Drawing.Size(770, 429);
            this.tableLayoutPanelRisk.TabIndex = 1;
            // 
            // chkRisk
            // 
            this.chkRisk.CheckedVisibleControl = null;
            this.chkRisk.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkRisk.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkRisk.Location = new System.Drawing.Point(587, 3);
            this.chkRisk.Name = "chkRisk";
            this.chkRisk.Size = new System.Drawing.Size(180, 24);
            this.chkRisk.TabIndex = 0;
            this.chkRisk.TabStop = false;
            this.chkRisk.Tag = "1";
            this.chkRisk.Text = "پرداخت آنلاین";
            this.chkRisk.UseVisualStyleBackColor = true;
            this.chkRisk.CheckedChanged += new System.EventHandler(this.chkRisk_CheckedChanged);
            // 
            // grpRisk
            // 
            this.grpRisk.Controls.Add(this.tableLayoutPanelRiskBody);
            this.grpRisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRisk.Location = new System.Drawing.Point(3, 33);
            this.grpRisk.Name = "grpRisk";
            this.grpRisk.Size = new System.Drawing.Size(764, 393);
            this.grpRisk.TabIndex = 1;
            this.grpRisk.TabStop = false;
            this.grpRisk.Text = "محاسبات ریسک";
            this.grpRisk.Visible = false;
            // 
            // tableLayoutPanelRiskBody
            // 
            this.tableLayoutPanelRiskBody.ColumnCount = 3;
            this.tableLayoutPanelRiskBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelRiskBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelRiskBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRiskBody.Controls.Add(this.tabControlRisk, 0, 2);
            this.tableLayoutPanelRiskBody.Controls.Add(this.chkAshantiVamRisk, 1, 1);
            this.tableLayoutPanelRiskBody.Controls.Add(this.chkAshantiVam, 0, 1);
            this.tableLayoutPanelRiskBody.Controls.Add(this.tableLayoutPanelRiskHeader, 0, 0);
            this.tableLayoutPanelRiskBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRiskBody.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelRiskBody.Name = "tableLayoutPanel2";
            this.tableLayoutPanelRiskBody.RowCount = 3;
            this.tableLayoutPanelRiskBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanelRiskBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelRiskBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRiskBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRiskBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelRiskBody.Size = new System.Drawing.Size(758, 371);
            this.tableLayoutPanelRiskBody.TabIndex = 8;
            // 
            // tabControlRisk
            // 
            this.tableLayoutPanelRiskBody.SetColumnSpan(this.tabControlRisk, 3);
            this.tabControlRisk.Controls.Add(this.tabPageRiskAttendance);
            this.tabControlRisk.Controls.Add(this.tabPageRiskNonConstruction);
            this.tabControlRisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlRisk.Location = new System.Drawing.Point(3, 73);
            this.tabControlRisk.Name = "tabControlAdv1";
            this.tabControlRisk.RightToLeftLayout = true;
            this.tabControlRisk.SelectedIndex = 0;
            this.tabControlRisk.Size = new System.Drawing.Size(752, 295);
            this.tabControlRisk.TabIndex = 40;
            // 
            // tabPageRiskAttendance
            // 
            this.tabPageRiskAttendance.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRiskAttendance.Controls.Add(this.ucFormulaParameterRiskAttendance);
            this.tabPageRiskAttendance.Location = new System.Drawing.Point(4, 25);
            this.tabPageRiskAttendance.Name = "tabPageAdv1";
            this.tabPageRiskAttendance.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRiskAttendance.Size = new System.Drawing.Size(744, 266);
            this.tabPageRiskAttendance.TabIndex = 0;
            this.tabPageRiskAttendance.Text = "ریسک حضور";
            // 
            // ucFormulaParameterRiskAttendance
            // 
            this.ucFormulaParameterRiskAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterRiskAttendance.Location = new System.Drawing.Point(3, 3);
            this.ucFormulaParameterRiskAttendance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterRiskAttendance.Name = "ucFormulaParameter4";
            this.ucFormulaParameterRiskAttendance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterRiskAttendance.Size = new System.Drawing.Size(738, 260);
            this.ucFormulaParameterRiskAttendance.TabIndex = 6;
            // 
            // tabPageRiskNonConstruction
            // 
            this.tabPageRiskNonConstruction.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageRiskNonConstruction.Controls.Add(this.ucFormulaParameterRiskNonConstruction);
            this.tabPageRiskNonConstruction.Location = new System.Drawing.Point(4, 25);
            this.tabPageRiskNonConstruction.Name = "tabPageAdv2";
            this.tabPageRiskNonConstruction.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRiskNonConstruction.Size = new System.Drawing.Size(744, 266);
            this.tabPageRiskNonConstruction.TabIndex = 1;
            this.tabPageRiskNonConstruction.Text = "ریسک عدم ساخت";
            // 
            // ucFormulaParameterRiskNonConstruction
            // 
            this.ucFormulaParameterRiskNonConstruction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterRiskNonConstruction.Location = new System.Drawing.Point(3, 3);
            this.ucFormulaParameterRiskNonConstruction.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterRiskNonConstruction.Name = "ucFormulaParameter3";
            this.ucFormulaParameterRiskNonConstruction.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterRiskNonConstruction.Size = new System.Drawing.Size(738, 260);
            this.ucFormulaParameterRiskNonConstruction.TabIndex = 7;
            // 
            // chkAshantiVamRisk
            // 
            this.chkAshantiVamRisk.CheckedVisibleControl = null;
            this.chkAshantiVamRisk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAshantiVamRisk.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkAshantiVamRisk.Location = new System.Drawing.Point(461, 41);
            this.chkAshantiVamRisk.Name = "chkAshantiVamRisk";
            this.chkAshantiVamRisk.Size = new System.Drawing.Size(144, 26);
            this.chkAshantiVamRisk.TabIndex = 3;
            this.chkAshantiVamRisk.TabStop = false;
            this.chkAshantiVamRisk.Tag = "1";
            this.chkAshantiVamRisk.Text = "تعطیل پنج شنبه";
            this.chkAshantiVamRisk.UseVisualStyleBackColor = true;
            // 
            // chkAshantiVam
            // 
            this.chkAshantiVam.CheckedVisibleControl = null;
            this.chkAshantiVam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkAshantiVam.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkAshantiVam.Location = new System.Drawing.Point(611, 41);
            this.chkAshantiVam.Name = "chkAshantiVam";
            this.chkAshantiVam.Size = new System.Drawing.Size(144, 26);
            this.chkAshantiVam.TabIndex = 2;
            this.chkAshantiVam.TabStop = false;
            this.chkAshantiVam.Tag = "1";
            this.chkAshantiVam.Text = "تعطیل جمعه";
            this.chkAshantiVam.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanelRiskHeader
            // 
            this.tableLayoutPanelRiskHeader.ColumnCount = 6;
            this.tableLayoutPanelRiskBody.SetColumnSpan(this.tableLayoutPanelRiskHeader, 3);
            this.tableLayoutPanelRiskHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelRiskHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelRiskHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelRiskHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelRiskHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelRiskHeader.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRiskHeader.Controls.Add(this.lblMaxPenaltyDays, 1, 0);
            this.tableLayoutPanelRiskHeader.Controls.Add(this.cmbRiskMethod, 0, 0);
            this.tableLayoutPanelRiskHeader.Controls.Add(this.txtMaxPenaltyDays, 2, 0);
            this.tableLayoutPanelRiskHeader.Controls.Add(this.txtPenaltyPercent, 4, 0);
            this.tableLayoutPanelRiskHeader.Controls.Add(this.lblPenaltyPercent, 3, 0);
            this.tableLayoutPanelRiskHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelRiskHeader.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelRiskHeader.Name = "tableLayoutPanel3";
            this.tableLayoutPanelRiskHeader.RowCount = 2;
            this.tableLayoutPanelRiskHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelRiskHeader.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelRiskHeader.Size = new System.Drawing.Size(752, 32);
            this.tableLayoutPanelRiskHeader.TabIndex = 0;
            // 
            // lblMaxPenaltyDays
            // 
            this.lblMaxPenaltyDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaxPenaltyDays.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblMaxPenaltyDays.Location = new System.Drawing.Point(525, 0);
            this.lblMaxPenaltyDays.Name = "label4";
            this.lblMaxPenaltyDays.Size = new System.Drawing.Size(74, 30);
            this.lblMaxPenaltyDays.TabIndex = 4;
            this.lblMaxPenaltyDays.Tag = "لاتین";
            this.lblMaxPenaltyDays.Text = "حداکثر روز جریمه";
            this.lblMaxPenaltyDays.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRiskMethod
            // 
            this.cmbRiskMethod.DisplayMember = "Name";
            this.cmbRiskMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRiskMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRiskMethod.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbRiskMethod.FormattingEnabled = true;
            this.cmbRiskMethod.Items.AddRange(new object[] {
            "محاسبه به روش سنوات",
            "محاسبه روزانه"});
            this.cmbRiskMethod.Location = new System.Drawing.Point(605, 3);
            this.cmbRiskMethod.Name = "sComboBox4";
            this.cmbRiskMethod.Size = new System.Drawing.Size(144, 26);
            this.cmbRiskMethod.TabIndex = 0;
            this.cmbRiskMethod.Tag = "1";
            this.cmbRiskMethod.ValueMember = "";
            this.cmbRiskMethod.SelectedValueChanged += new System.EventHandler(this.cmbRiskMethod_SelectedValueChanged);
            // 
            // txtMaxPenaltyDays
            // 
            this.txtMaxPenaltyDays.DisabledReplacePersianChar = false;
            this.txtMaxPenaltyDays.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMaxPenaltyDays.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtMaxPenaltyDays.HelpIndex = null;
            this.txtMaxPenaltyDays.Location = new System.Drawing.Point(404, 2);
            this.txtMaxPenaltyDays.Margin = new System.Windows.Forms.Padding(2);
            this.txtMaxPenaltyDays.Multiline = true;
            this.txtMaxPenaltyDays.Name = "sTextBoxHelp1";
            this.txtMaxPenaltyDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaxPenaltyDays.Size = new System.Drawing.Size(116, 26);
            this.txtMaxPenaltyDays.TabIndex = 1;
            this.txtMaxPenaltyDays.Tag = "عدد";
            this.txtMaxPenaltyDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMaxPenaltyDays.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtMaxPenaltyDays.WaterMark = "ساعت مجاز";
            // 
            // txtPenaltyPercent
            // 
            this.txtPenaltyPercent.DisabledReplacePersianChar = false;
            this.txtPenaltyPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPenaltyPercent.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtPenaltyPercent.HelpIndex = null;
            this.txtPenaltyPercent.Location = new System.Drawing.Point(204, 2);
            this.txtPenaltyPercent.Margin = new System.Windows.Forms.Padding(2);
            this.txtPenaltyPercent.Multiline = true;
            this.txtPenaltyPercent.Name = "sTextBoxHelp2";
            this.txtPenaltyPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPenaltyPercent.Size = new System.Drawing.Size(116, 26);
            this.txtPenaltyPercent.TabIndex = 2;
            this.txtPenaltyPercent.Tag = "عدد";
            this.txtPenaltyPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPenaltyPercent.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtPenaltyPercent.WaterMark = "ساعت مجاز";
            // 
            // lblPenaltyPercent
            // 
            this.lblPenaltyPercent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPenaltyPercent.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblPenaltyPercent.Location = new System.Drawing.Point(325, 0);
            this.lblPenaltyPercent.Name = "label76";
            this.lblPenaltyPercent.Size = new System.Drawing.Size(74, 30);
            this.lblPenaltyPercent.TabIndex = 4;
            this.lblPenaltyPercent.Tag = "لاتین";
            this.lblPenaltyPercent.Text = "درصد جریمه";
            this.lblPenaltyPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabLoan
            // 
            this.tabLoan.BackColor = System.Drawing.SystemColors.Control;
            this.tabLoan.Controls.Add(this.tableLayoutPanelLoan);
            this.tabLoan.Location = new System.Drawing.Point(4, 25);
            this.tabLoan.Name = "tabLoan";
            this.tabLoan.Size = new System.Drawing.Size(770, 429);
            this.tabLoan.TabIndex = 6;
            this.tabLoan.Text = "وام";
            // 
            // tableLayoutPanelLoan
            // 
            this.tableLayoutPanelLoan.ColumnCount = 1;
            this.tableLayoutPanelLoan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLoan.Controls.Add(this.chkVagozariNaghdi, 0, 0);
            this.tableLayoutPanelLoan.Controls.Add(this.groupPanelLoanCost, 0, 1);
            this.tableLayoutPanelLoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLoan.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelLoan.Name = "tableLayoutPanel10";
            this.tableLayoutPanelLoan.RowCount = 2;
            this.tableLayoutPanelLoan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelLoan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLoan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLoan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLoan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLoan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelLoan.Size = new System.Drawing.Size(770, 429);
            this.tableLayoutPanelLoan.TabIndex = 0;
            // 
            // chkVagozariNaghdi
            // 
            this.chkVagozariNaghdi.CheckedVisibleControl = null;
            this.chkVagozariNaghdi.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkVagozariNaghdi.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkVagozariNaghdi.Location = new System.Drawing.Point(510, 3);
            this.chkVagozariNaghdi.Name = "chkVagozariNaghdi";
            this.chkVagozariNaghdi.Size = new System.Drawing.Size(257, 22);
            this.chkVagozariNaghdi.TabIndex = 0;
            this.chkVagozariNaghdi.TabStop = false;
            this.chkVagozariNaghdi.Tag = "1";
            this.chkVagozariNaghdi.Text = "واگذاری حساب بانکی داخلی جهت تسویه وام";
            this.chkVagozariNaghdi.UseVisualStyleBackColor = true;
            this.chkVagozariNaghdi.CheckedChanged += new System.EventHandler(this.chkVagozariNaghdi_CheckedChanged);
            // 
            // groupPanelLoanCost
            // 
            this.groupPanelLoanCost.Controls.Add(this.tableLayoutPanelLoanCost);
            this.groupPanelLoanCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupPanelLoanCost.Location = new System.Drawing.Point(3, 31);
            this.groupPanelLoanCost.Name = "groupPanelLoanCost";
            this.groupPanelLoanCost.Size = new System.Drawing.Size(764, 395);
            this.groupPanelLoanCost.TabIndex = 1;
            this.groupPanelLoanCost.TabStop = false;
            this.groupPanelLoanCost.Text = "محاسبات هزینه وام";
            this.groupPanelLoanCost.Visible = false;
            // 
            // tableLayoutPanelLoanCost
            // 
            this.tableLayoutPanelLoanCost.ColumnCount = 3;
            this.tableLayoutPanelLoanCost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelLoanCost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelLoanCost.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLoanCost.Controls.Add(this.ucFormulaParameterLoan, 0, 2);
            this.tableLayoutPanelLoanCost.Controls.Add(this.lblLoanTime, 0, 1);
            this.tableLayoutPanelLoanCost.Controls.Add(this.ucTimeLoan, 1, 1);
            this.tableLayoutPanelLoanCost.Controls.Add(this.cmbLoanMethod, 0, 0);
            this.tableLayoutPanelLoanCost.Controls.Add(this.txtLoanHours, 1, 0);
            this.tableLayoutPanelLoanCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelLoanCost.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelLoanCost.Name = "tableLayoutPanel11";
            this.tableLayoutPanelLoanCost.RowCount = 3;
            this.tableLayoutPanelLoanCost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLoanCost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelLoanCost.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelLoanCost.Size = new System.Drawing.Size(758, 373);
            this.tableLayoutPanelLoanCost.TabIndex = 0;
            // 
            // ucFormulaParameterLoan
            // 
            this.tableLayoutPanelLoanCost.SetColumnSpan(this.ucFormulaParameterLoan, 3);
            this.ucFormulaParameterLoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterLoan.Location = new System.Drawing.Point(4, 63);
            this.ucFormulaParameterLoan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterLoan.Name = "ucFormulaParameter6";
            this.ucFormulaParameterLoan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterLoan.Size = new System.Drawing.Size(750, 307);
            this.ucFormulaParameterLoan.TabIndex = 6;
            // 
            // lblLoanTime
            // 
            this.lblLoanTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoanTime.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblLoanTime.Location = new System.Drawing.Point(611, 30);
            this.lblLoanTime.Name = "label30";
            this.lblLoanTime.Size = new System.Drawing.Size(144, 30);
            this.lblLoanTime.TabIndex = 3;
            this.lblLoanTime.Tag = "لاتین";
            this.lblLoanTime.Text = "ساعت محاسبه وام";
            this.lblLoanTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTimeLoan
            // 
            this.ucTimeLoan.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucTimeLoan.CanEnterInvalidTime = false;
            this.ucTimeLoan.Changed = false;
            this.ucTimeLoan.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucTimeLoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTimeLoan.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.ucTimeLoan.Location = new System.Drawing.Point(511, 33);
            this.ucTimeLoan.Name = "ucTime2";
            this.ucTimeLoan.Padding = new System.Windows.Forms.Padding(1);
            this.ucTimeLoan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTimeLoan.SendTab = true;
            this.ucTimeLoan.Size = new System.Drawing.Size(94, 24);
            this.ucTimeLoan.TabIndex = 2;
            // 
            // cmbLoanMethod
            // 
            this.cmbLoanMethod.DisplayMember = "Name";
            this.cmbLoanMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLoanMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoanMethod.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbLoanMethod.FormattingEnabled = true;
            this.cmbLoanMethod.Items.AddRange(new object[] {
            "محاسبه به روش سنوات",
            "محاسبه روزانه"});
            this.cmbLoanMethod.Location = new System.Drawing.Point(611, 3);
            this.cmbLoanMethod.Name = "sComboBox2";
            this.cmbLoanMethod.Size = new System.Drawing.Size(144, 26);
            this.cmbLoanMethod.TabIndex = 0;
            this.cmbLoanMethod.Tag = "1";
            this.cmbLoanMethod.ValueMember = "";
            this.cmbLoanMethod.SelectedValueChanged += new System.EventHandler(this.cmbLoanMethod_SelectedValueChanged);
            // 
            // txtLoanHours
            // 
            this.txtLoanHours.DisabledReplacePersianChar = false;
            this.txtLoanHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLoanHours.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtLoanHours.HelpIndex = null;
            this.txtLoanHours.Location = new System.Drawing.Point(510, 2);
            this.txtLoanHours.Margin = new System.Windows.Forms.Padding(2);
            this.txtLoanHours.Multiline = true;
            this.txtLoanHours.Name = "sTextBoxHelp1";
            this.txtLoanHours.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanHours.Size = new System.Drawing.Size(96, 26);
            this.txtLoanHours.TabIndex = 1;
            this.txtLoanHours.Tag = "عدد";
            this.txtLoanHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLoanHours.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtLoanHours.WaterMark = "ساعت مجاز";
            // 
            // tabBimeh
            // 
            this.tabBimeh.BackColor = System.Drawing.SystemColors.Control;
            this.tabBimeh.Controls.Add(this.tableLayoutPanelBimeh);
            this.tabBimeh.Location = new System.Drawing.Point(4, 25);
            this.tabBimeh.Name = "tabBimeh";
            this.tabBimeh.Size = new System.Drawing.Size(770, 429);
            this.tabBimeh.TabIndex = 17;
            this.tabBimeh.Text = "بیمه";
            // 
            // tableLayoutPanelBimeh
            // 
            this.tableLayoutPanelBimeh.ColumnCount = 1;
            this.tableLayoutPanelBimeh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBimeh.Controls.Add(this.grpBimeh, 0, 1);
            this.tableLayoutPanelBimeh.Controls.Add(this.chkBimeRooz, 0, 0);
            this.tableLayoutPanelBimeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBimeh.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelBimeh.Name = "tableLayoutPanel12";
            this.tableLayoutPanelBimeh.RowCount = 2;
            this.tableLayoutPanelBimeh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelBimeh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBimeh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelBimeh.Size = new System.Drawing.Size(770, 429);
            this.tableLayoutPanelBimeh.TabIndex = 1;
            // 
            // grpBimeh
            // 
            this.grpBimeh.Controls.Add(this.tableLayoutPanelBimehBody);
            this.grpBimeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBimeh.Location = new System.Drawing.Point(3, 31);
            this.grpBimeh.Name = "grpBimeh";
            this.grpBimeh.Size = new System.Drawing.Size(764, 395);
            this.grpBimeh.TabIndex = 4;
            this.grpBimeh.TabStop = false;
            this.grpBimeh.Text = "محاسبات بیمه";
            this.grpBimeh.Visible = false;
            // 
            // tableLayoutPanelBimehBody
            // 
            this.tableLayoutPanelBimehBody.ColumnCount = 3;
            this.tableLayoutPanelBimehBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelBimehBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelBimehBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBimehBody.Controls.Add(this.ucFormulaParameterBimeh, 0, 1);
            this.tableLayoutPanelBimehBody.Controls.Add(this.cmbBimehMethod, 0, 0);
            this.tableLayoutPanelBimehBody.Controls.Add(this.txtBimehHours, 1, 0);
            this.tableLayoutPanelBimehBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBimehBody.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelBimehBody.Name = "tableLayoutPanel1";
            this.tableLayoutPanelBimehBody.RowCount = 2;
            this.tableLayoutPanelBimehBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelBimehBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBimehBody.Size = new System.Drawing.Size(758, 373);
            this.tableLayoutPanelBimehBody.TabIndex = 1;
            // 
            // ucFormulaParameterBimeh
            // 
            this.tableLayoutPanelBimehBody.SetColumnSpan(this.ucFormulaParameterBimeh, 3);
            this.ucFormulaParameterBimeh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterBimeh.Location = new System.Drawing.Point(4, 33);
            this.ucFormulaParameterBimeh.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterBimeh.Name = "ucFormulaParameter8";
            this.ucFormulaParameterBimeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterBimeh.Size = new System.Drawing.Size(750, 337);
            this.ucFormulaParameterBimeh.TabIndex = 6;
            // 
            // cmbBimehMethod
            // 
            this.cmbBimehMethod.DisplayMember = "Name";
            this.cmbBimehMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBimehMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBimehMethod.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbBimehMethod.FormattingEnabled = true;
            this.cmbBimehMethod.Items.AddRange(new object[] {
            "محاسبه به روش سنوات",
            "محاسبه روزانه"});
            this.cmbBimehMethod.Location = new System.Drawing.Point(611, 3);
            this.cmbBimehMethod.Name = "sComboBox2";
            this.cmbBimehMethod.Size = new System.Drawing.Size(144, 26);
            this.cmbBimehMethod.TabIndex = 0;
            this.cmbBimehMethod.Tag = "1";
            this.cmbBimehMethod.ValueMember = "";
            this.cmbBimehMethod.SelectedValueChanged += new System.EventHandler(this.cmbBimehMethod_SelectedValueChanged);
            // 
            // txtBimehHours
            // 
            this.txtBimehHours.DisabledReplacePersianChar = false;
            this.txtBimehHours.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBimehHours.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtBimehHours.HelpIndex = null;
            this.txtBimehHours.Location = new System.Drawing.Point(510, 2);
            this.txtBimehHours.Margin = new System.Windows.Forms.Padding(2);
            this.txtBimehHours.Multiline = true;
            this.txtBimehHours.Name = "sTextBoxHelp1";
            this.txtBimehHours.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBimehHours.Size = new System.Drawing.Size(96, 26);
            this.txtBimehHours.TabIndex = 0;
            this.txtBimehHours.Tag = "عدد";
            this.txtBimehHours.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBimehHours.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtBimehHours.WaterMark = "ساعت مجاز";
            // 
            // chkBimeRooz
            // 
            this.chkBimeRooz.CheckedVisibleControl = null;
            this.chkBimeRooz.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkBimeRooz.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkBimeRooz.Location = new System.Drawing.Point(587, 3);
            this.chkBimeRooz.Name = "chkBimeRooz";
            this.chkBimeRooz.Size = new System.Drawing.Size(180, 22);
            this.chkBimeRooz.TabIndex = 3;
            this.chkBimeRooz.TabStop = false;
            this.chkBimeRooz.Tag = "1";
            this.chkBimeRooz.Text = "همیشه از روز اول ماه";
            this.chkBimeRooz.UseVisualStyleBackColor = true;
            this.chkBimeRooz.CheckedChanged += new System.EventHandler(this.chkBimeRooz_CheckedChanged);
            // 
            // tabOtherProperty
            // 
            this.tabOtherProperty.BackColor = System.Drawing.SystemColors.Control;
            this.tabOtherProperty.Controls.Add(this.tableLayoutPanelOtherProperty);
            this.tabOtherProperty.Location = new System.Drawing.Point(4, 25);
            this.tabOtherProperty.Name = "tabOtherProperty";
            this.tabOtherProperty.Padding = new System.Windows.Forms.Padding(3);
            this.tabOtherProperty.Size = new System.Drawing.Size(770, 429);
            this.tabOtherProperty.TabIndex = 14;
            this.tabOtherProperty.Text = "سایر مشخصات";
            // 
            // tableLayoutPanelOtherProperty
            // 
            this.tableLayoutPanelOtherProperty.ColumnCount = 1;
            this.tableLayoutPanelOtherProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOtherProperty.Controls.Add(this.grpOtherProperty, 0, 1);
            this.tableLayoutPanelOtherProperty.Controls.Add(this.chkOtherProperty, 0, 0);
            this.tableLayoutPanelOtherProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOtherProperty.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelOtherProperty.Name = "tableLayoutPanel30";
            this.tableLayoutPanelOtherProperty.RowCount = 2;
            this.tableLayoutPanelOtherProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelOtherProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOtherProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelOtherProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelOtherProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelOtherProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelOtherProperty.Size = new System.Drawing.Size(764, 423);
            this.tableLayoutPanelOtherProperty.TabIndex = 1;
            // 
            // grpOtherProperty
            // 
            this.grpOtherProperty.Controls.Add(this.tableLayoutPanelOtherPropertyBody);
            this.grpOtherProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOtherProperty.Location = new System.Drawing.Point(3, 31);
            this.grpOtherProperty.Name = "grpOtherProperty";
            this.grpOtherProperty.Size = new System.Drawing.Size(758, 389);
            this.grpOtherProperty.TabIndex = 4;
            this.grpOtherProperty.TabStop = false;
            this.grpOtherProperty.Visible = false;
            // 
            // tableLayoutPanelOtherPropertyBody
            // 
            this.tableLayoutPanelOtherPropertyBody.ColumnCount = 1;
            this.tableLayoutPanelOtherPropertyBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOtherPropertyBody.Controls.Add(this.ucToolbarOtherProperty, 0, 0);
            this.tableLayoutPanelOtherPropertyBody.Controls.Add(this.ucGridOtherProperty, 0, 1);
            this.tableLayoutPanelOtherPropertyBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelOtherPropertyBody.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelOtherPropertyBody.Name = "tableLayoutPanel8";
            this.tableLayoutPanelOtherPropertyBody.RowCount = 2;
            this.tableLayoutPanelOtherPropertyBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelOtherPropertyBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelOtherPropertyBody.Size = new System.Drawing.Size(752, 367);
            this.tableLayoutPanelOtherPropertyBody.TabIndex = 0;
            // 
            // ucToolbarOtherProperty
            // 
            this.ucToolbarOtherProperty.Changed = false;
            this.ucToolbarOtherProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolbarOtherProperty.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbarOtherProperty.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarOtherProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarOtherProperty.Name = "ucToolbarProperty2";
            this.ucToolbarOtherProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarOtherProperty.Size = new System.Drawing.Size(752, 34);
            this.ucToolbarOtherProperty.TabIndex = 34;
            // 
            // ucGridOtherProperty
            // 
            this.ucGridOtherProperty.Changed = false;
            this.ucGridOtherProperty.DataSource = null;
            this.ucGridOtherProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridOtherProperty.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucGridOtherProperty.Location = new System.Drawing.Point(4, 37);
            this.ucGridOtherProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridOtherProperty.Name = "ucGridJanusProperty1";
            this.ucGridOtherProperty.NextControlForSendingFocuse = null;
            this.ucGridOtherProperty.PrintSettings = null;
            this.ucGridOtherProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridOtherProperty.ShowColumnHeader = true;
            this.ucGridOtherProperty.ShowFilterBar = true;
            this.ucGridOtherProperty.ShowGroupBox = false;
            this.ucGridOtherProperty.ShowGroupTotal = false;
            this.ucGridOtherProperty.ShowLblSelectAll = false;
            this.ucGridOtherProperty.ShowRowHeader = true;
            this.ucGridOtherProperty.ShowToolBar = true;
            this.ucGridOtherProperty.ShowTotalRow = false;
            this.ucGridOtherProperty.Size = new System.Drawing.Size(744, 327);
            this.ucGridOtherProperty.TabIndex = 33;
            // 
            // chkOtherProperty
            // 
            this.chkOtherProperty.CheckedVisibleControl = null;
            this.chkOtherProperty.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkOtherProperty.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkOtherProperty.Location = new System.Drawing.Point(600, 3);
            this.chkOtherProperty.Name = "chkOtherProperty";
            this.chkOtherProperty.Size = new System.Drawing.Size(161, 22);
            this.chkOtherProperty.TabIndex = 3;
            this.chkOtherProperty.TabStop = false;
            this.chkOtherProperty.Tag = "1";
            this.chkOtherProperty.Text = "گرفتن ویژگی های دیگر";
            this.chkOtherProperty.UseVisualStyleBackColor = true;
            this.chkOtherProperty.CheckedChanged += new System.EventHandler(this.chkOtherProperty_CheckedChanged);
            // 
            // tabControlBehavior
            // 
            this.tabControlBehavior.BackColor = System.Drawing.SystemColors.Control;
            this.tabControlBehavior.Controls.Add(this.tableLayoutPanelControlBehavior);
            this.tabControlBehavior.Location = new System.Drawing.Point(4, 25);
            this.tabControlBehavior.Name = "tabPageAdv1";
            this.tabControlBehavior.Padding = new System.Windows.Forms.Padding(3);
            this.tabControlBehavior.Size = new System.Drawing.Size(770, 429);
            this.tabControlBehavior.TabIndex = 4;
            this.tabControlBehavior.Text = "کنترل رفتار";
            // 
            // tableLayoutPanelControlBehavior
            // 
            this.tableLayoutPanelControlBehavior.ColumnCount = 1;
            this.tableLayoutPanelControlBehavior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelControlBehavior.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelControlBehavior.Controls.Add(this.grpControlBehavior, 0, 1);
            this.tableLayoutPanelControlBehavior.Controls.Add(this.chkControlBehavior, 0, 0);
            this.tableLayoutPanelControlBehavior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelControlBehavior.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelControlBehavior.Name = "tableLayoutPanel1";
            this.tableLayoutPanelControlBehavior.RowCount = 2;
            this.tableLayoutPanelControlBehavior.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelControlBehavior.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelControlBehavior.Size = new System.Drawing.Size(764, 423);
            this.tableLayoutPanelControlBehavior.TabIndex = 0;
            // 
            // grpControlBehavior
            // 
            this.grpControlBehavior.Controls.Add(this.tableLayoutPanelControlBehaviorBody);
            this.grpControlBehavior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpControlBehavior.Location = new System.Drawing.Point(3, 33);
            this.grpControlBehavior.Name = "grpControlBehavior";
            this.grpControlBehavior.Size = new System.Drawing.Size(758, 387);
            this.grpControlBehavior.TabIndex = 1;
            this.grpControlBehavior.TabStop = false;
            this.grpControlBehavior.Visible = false;
            // 
            // tableLayoutPanelControlBehaviorBody
            // 
            this.tableLayoutPanelControlBehaviorBody.ColumnCount = 1;
            this.tableLayoutPanelControlBehaviorBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelControlBehaviorBody.Controls.Add(this.ucToolbarControlBehavior, 0, 0);
            this.tableLayoutPanelControlBehaviorBody.Controls.Add(this.ucGridControlBehavior, 0, 1);
            this.tableLayoutPanelControlBehaviorBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelControlBehaviorBody.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelControlBehaviorBody.Name = "tableLayoutPanel4";
            this.tableLayoutPanelControlBehaviorBody.RowCount = 2;
            this.tableLayoutPanelControlBehaviorBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanelControlBehaviorBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelControlBehaviorBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelControlBehaviorBody.Size = new System.Drawing.Size(752, 365);
            this.tableLayoutPanelControlBehaviorBody.TabIndex = 0;
            // 
            // ucToolbarControlBehavior
            // 
            this.ucToolbarControlBehavior.Changed = false;
            this.ucToolbarControlBehavior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolbarControlBehavior.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbarControlBehavior.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarControlBehavior.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarControlBehavior.Name = "ucToolbarProperty2";
            this.ucToolbarControlBehavior.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarControlBehavior.Size = new System.Drawing.Size(752, 34);
            this.ucToolbarControlBehavior.TabIndex = 35;
            // 
            // ucGridControlBehavior
            // 
            this.ucGridControlBehavior.Changed = false;
            this.tableLayoutPanelControlBehaviorBody.SetColumnSpan(this.ucGridControlBehavior, 2);
            this.ucGridControlBehavior.DataSource = null;
            this.ucGridControlBehavior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridControlBehavior.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucGridControlBehavior.Location = new System.Drawing.Point(4, 37);
            this.ucGridControlBehavior.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridControlBehavior.Name = "ucGridJanusProperty1";
            this.ucGridControlBehavior.NextControlForSendingFocuse = null;
            this.ucGridControlBehavior.PrintSettings = null;
            this.ucGridControlBehavior.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridControlBehavior.ShowColumnHeader = true;
            this.ucGridControlBehavior.ShowFilterBar = true;
            this.ucGridControlBehavior.ShowGroupBox = false;
            this.ucGridControlBehavior.ShowGroupTotal = false;
            this.ucGridControlBehavior.ShowLblSelectAll = false;
            this.ucGridControlBehavior.ShowRowHeader = true;
            this.ucGridControlBehavior.ShowToolBar = true;
            this.ucGridControlBehavior.ShowTotalRow = false;
            this.ucGridControlBehavior.Size = new System.Drawing.Size(744, 325);
            this.ucGridControlBehavior.TabIndex = 34;
            // 
            // chkControlBehavior
            // 
            this.chkControlBehavior.CheckedVisibleControl = null;
            this.chkControlBehavior.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkControlBehavior.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkControlBehavior.Location = new System.Drawing.Point(600, 3);
            this.chkControlBehavior.Name = "chkControlBehavior";
            this.chkControlBehavior.Size = new System.Drawing.Size(161, 24);
            this.chkControlBehavior.TabIndex = 0;
            this.chkControlBehavior.TabStop = false;
            this.chkControlBehavior.Tag = "1";
            this.chkControlBehavior.Text = "رفتارهای کنترلی";
            this.chkControlBehavior.UseVisualStyleBackColor = true;
            this.chkControlBehavior.CheckedChanged += new System.EventHandler(this.chkControlBehavior_CheckedChanged);
            // 
            // tabPageAppearRules
            // 
            this.tabPageAppearRules.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageAppearRules.Controls.Add(this.tableLayoutPanelAppearRules);
            this.tabPageAppearRules.Location = new System.Drawing.Point(4, 25);
            this.tabPageAppearRules.Name = "TabPage_AppearRules";
            this.tabPageAppearRules.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAppearRules.Size = new System.Drawing.Size(770, 429);
            this.tabPageAppearRules.TabIndex = 1;
            this.tabPageAppearRules.Text = "زمینه محاسباتی";
            // 
            // tableLayoutPanelAppearRules
            // 
            this.tableLayoutPanelAppearRules.ColumnCount = 1;
            this.tableLayoutPanelAppearRules.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAppearRules.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelAppearRules.Controls.Add(this.chkZaminehHesabi, 0, 0);
            this.tableLayoutPanelAppearRules.Controls.Add(this.grpAppearRules, 0, 1);
            this.tableLayoutPanelAppearRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAppearRules.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelAppearRules.Name = "tableLayoutPanel2";
            this.tableLayoutPanelAppearRules.RowCount = 2;
            this.tableLayoutPanelAppearRules.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelAppearRules.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAppearRules.Size = new System.Drawing.Size(764, 423);
            this.tableLayoutPanelAppearRules.TabIndex = 0;
            // 
            // chkZaminehHesabi
            // 
            this.chkZaminehHesabi.CheckedVisibleControl = null;
            this.chkZaminehHesabi.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkZaminehHesabi.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkZaminehHesabi.Location = new System.Drawing.Point(548, 3);
            this.chkZaminehHesabi.Name = "chkZaminehHesabi";
            this.chkZaminehHesabi.Size = new System.Drawing.Size(213, 24);
            this.chkZaminehHesabi.TabIndex = 0;
            this.chkZaminehHesabi.Tag = "1";
            this.chkZaminehHesabi.Text = "ایجاد کردن زمینه محاسباتی";
            this.chkZaminehHesabi.UseVisualStyleBackColor = true;
            this.chkZaminehHesabi.CheckedChanged += new System.EventHandler(this.chkZaminehHesabi_CheckedChanged);
            // 
            // grpAppearRules
            // 
            this.grpAppearRules.Controls.Add(this.tableLayoutPanelAppearRulesBody);
            this.grpAppearRules.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAppearRules.Enabled = false;
            this.grpAppearRules.Location = new System.Drawing.Point(3, 33);
            this.grpAppearRules.Name = "grpAppearRules";
            this.grpAppearRules.Size = new System.Drawing.Size(758, 387);
            this.grpAppearRules.TabIndex = 1;
            this.grpAppearRules.TabStop = false;
            this.grpAppearRules.Text = "زمینه محاسباتی";
            this.grpAppearRules.Visible = false;
            // 
            // tableLayoutPanelAppearRulesBody
            // 
            this.tableLayoutPanelAppearRulesBody.ColumnCount = 2;
            this.tableLayoutPanelAppearRulesBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelAppearRulesBody.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAppearRulesBody.Controls.Add(this.tabAppearRulePriority, 0, 2);
            this.tableLayoutPanelAppearRulesBody.Controls.Add(this.cmbAppearRuleMethod, 0, 0);
            this.tableLayoutPanelAppearRulesBody.Controls.Add(this.grpZaminehHesabi, 0, 1);
            this.tableLayoutPanelAppearRulesBody.Controls.Add(this.ucTafsiliSimilarSeason, 1, 0);
            this.tableLayoutPanelAppearRulesBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAppearRulesBody.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelAppearRulesBody.Name = "tableLayoutPanel3";
            this.tableLayoutPanelAppearRulesBody.RowCount = 3;
            this.tableLayoutPanelAppearRulesBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelAppearRulesBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanelAppearRulesBody.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAppearRulesBody.Size = new System.Drawing.Size(752, 365);
            this.tableLayoutPanelAppearRulesBody.TabIndex = 0;
            // 
            // tabAppearRulePriority
            // 
            this.tableLayoutPanelAppearRulesBody.SetColumnSpan(this.tabAppearRulePriority, 2);
            this.tabAppearRulePriority.Controls.Add(this.tabApprenceRuleFormula);
            this.tabAppearRulePriority.Controls.Add(this.tabApprenceRulePartsCondition);
            this.tabAppearRulePriority.Controls.Add(this.tabApprenceRuleCondition);
            this.tabAppearRulePriority.Controls.Add(this.tabApprenceRuleFilter);
            this.tabAppearRulePriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAppearRulePriority.Location = new System.Drawing.Point(3, 125);
            this.tabAppearRulePriority.Name = "AppearRulePriority";
            this.tabAppearRulePriority.RightToLeftLayout = true;
            this.tabAppearRulePriority.SelectedIndex = 0;
            this.tabAppearRulePriority.Size = new System.Drawing.Size(746, 237);
            this.tabAppearRulePriority.TabIndex = 40;
            // 
            // tabApprenceRuleFormula
            // 
            this.tabApprenceRuleFormula.BackColor = System.Drawing.SystemColors.Control;
            this.tabApprenceRuleFormula.Controls.Add(this.ucFormulaParameterRuleFormula);
            this.tabApprenceRuleFormula.Location = new System.Drawing.Point(4, 25);
            this.tabApprenceRuleFormula.Name = "tabApprenceRuleFormula";
            this.tabApprenceRuleFormula.Padding = new System.Windows.Forms.Padding(3);
            this.tabApprenceRuleFormula.Size = new System.Drawing.Size(738, 208);
            this.tabApprenceRuleFormula.TabIndex = 0;
            this.tabApprenceRuleFormula.Text = "فرمول های مشخصه";
            // 
            // ucFormulaParameterRuleFormula
            // 
            this.ucFormulaParameterRuleFormula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterRuleFormula.Location = new System.Drawing.Point(3, 3);
            this.ucFormulaParameterRuleFormula.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterRuleFormula.Name = "ucFormulaParameter7";
            this.ucFormulaParameterRuleFormula.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterRuleFormula.Size = new System.Drawing.Size(732, 202);
            this.ucFormulaParameterRuleFormula.TabIndex = 7;
            // 
            // tabApprenceRulePartsCondition
            // 
            this.tabApprenceRulePartsCondition.BackColor = System.Drawing.SystemColors.Control;
            this.tabApprenceRulePartsCondition.Controls.Add(this.ucFormulaParameterRulePartsCondition);
            this.tabApprenceRulePartsCondition.Location = new System.Drawing.Point(4, 25);
            this.tabApprenceRulePartsCondition.Name = "tabApprenceRulePartsCondition";
            this.tabApprenceRulePartsCondition.Padding = new System.Windows.Forms.Padding(3);
            this.tabApprenceRulePartsCondition.Size = new System.Drawing.Size(738, 208);
            this.tabApprenceRulePartsCondition.TabIndex = 1;
            this.tabApprenceRulePartsCondition.Text = "شرایط جزءی";
            // 
            // ucFormulaParameterRulePartsCondition
            // 
            this.ucFormulaParameterRulePartsCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterRulePartsCondition.Location = new System.Drawing.Point(3, 3);
            this.ucFormulaParameterRulePartsCondition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterRulePartsCondition.Name = "ucFormulaParameter9";
            this.ucFormulaParameterRulePartsCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterRulePartsCondition.Size = new System.Drawing.Size(732, 202);
            this.ucFormulaParameterRulePartsCondition.TabIndex = 7;
            // 
            // tabApprenceRuleCondition
            // 
            this.tabApprenceRuleCondition.BackColor = System.Drawing.SystemColors.Control;
            this.tabApprenceRuleCondition.Controls.Add(this.ucFormulaParameterRuleCondition);
            this.tabApprenceRuleCondition.Location = new System.Drawing.Point(4, 25);
            this.tabApprenceRuleCondition.Name = "tabApprenceRuleCondition";
            this.tabApprenceRuleCondition.Padding = new System.Windows.Forms.Padding(3);
            this.tabApprenceRuleCondition.Size = new System.Drawing.Size(738, 208);
            this.tabApprenceRuleCondition.TabIndex = 2;
            this.tabApprenceRuleCondition.Text = "شرایط کلی";
            // 
            // ucFormulaParameterRuleCondition
            // 
            this.ucFormulaParameterRuleCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterRuleCondition.Location = new System.Drawing.Point(3, 3);
            this.ucFormulaParameterRuleCondition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterRuleCondition.Name = "ucFormulaParameter10";
            this.ucFormulaParameterRuleCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterRuleCondition.Size = new System.Drawing.Size(732, 202);
            this.ucFormulaParameterRuleCondition.TabIndex = 7;
            // 
            // tabApprenceRuleFilter
            // 
            this.tabApprenceRuleFilter.BackColor = System.Drawing.SystemColors.Control;
            this.tabApprenceRuleFilter.Controls.Add(this.ucFormulaParameterRuleFilter);
            this.tabApprenceRuleFilter.Location = new System.Drawing.Point(4, 25);
            this.tabApprenceRuleFilter.Name = "tabApprenceRuleFilter";
            this.tabApprenceRuleFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tabApprenceRuleFilter.Size = new System.Drawing.Size(738, 208);
            this.tabApprenceRuleFilter.TabIndex = 3;
            this.tabApprenceRuleFilter.Text = "فیلتر";
            // 
            // ucFormulaParameterRuleFilter
            // 
            this.ucFormulaParameterRuleFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFormulaParameterRuleFilter.Location = new System.Drawing.Point(3, 3);
            this.ucFormulaParameterRuleFilter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFormulaParameterRuleFilter.Name = "ucFormulaParameter11";
            this.ucFormulaParameterRuleFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFormulaParameterRuleFilter.Size = new System.Drawing.Size(732, 202);
            this.ucFormulaParameterRuleFilter.TabIndex = 7;
            // 
            // cmbAppearRuleMethod
            // 
            this.cmbAppearRuleMethod.DisplayMember = "Name";
            this.cmbAppearRuleMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAppearRuleMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAppearRuleMethod.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.cmbAppearRuleMethod.FormattingEnabled = true;
            this.cmbAppearRuleMethod.Items.AddRange(new object[] {
            "محاسبه به روش سنوات",
            "محاسبه روزانه"});
            this.cmbAppearRuleMethod.Location = new System.Drawing.Point(605, 3);
            this.cmbAppearRuleMethod.Name = "sComboBox5";
            this.cmbAppearRuleMethod.Size = new System.Drawing.Size(144, 26);
            this.cmbAppearRuleMethod.TabIndex = 0;
            this.cmbAppearRuleMethod.Tag = "1";
            this.cmbAppearRuleMethod.ValueMember = "";
            this.cmbAppearRuleMethod.SelectedValueChanged += new System.EventHandler(this.cmbAppearRuleMethod_SelectedValueChanged);
            // 
            // grpZaminehHesabi
            // 
            this.tableLayoutPanelAppearRulesBody.SetColumnSpan(this.grpZaminehHesabi, 2);
            this.grpZaminehHesabi.Controls.Add(this.tableLayoutPanelZaminehHesabi);
            this.grpZaminehHesabi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpZaminehHesabi.Location = new System.Drawing.Point(3, 35);
            this.grpZaminehHesabi.Name = "groupBox1";
            this.grpZaminehHesabi.Size = new System.Drawing.Size(746, 84);
            this.grpZaminehHesabi.TabIndex = 1;
            this.grpZaminehHesabi.TabStop = false;
            this.grpZaminehHesabi.Text = "زمینه محاسباتی";
            // 
            // tableLayoutPanelZaminehHesabi
            // 
            this.tableLayoutPanelZaminehHesabi.ColumnCount = 7;
            this.tableLayoutPanelZaminehHesabi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanelZaminehHesabi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelZaminehHesabi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelZaminehHesabi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelZaminehHesabi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanelZaminehHesabi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanelZaminehHesabi.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.lblPrefixHeight, 0, 0);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.lblHeight5, 2, 1);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.txtHeight5, 3, 1);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.txtPrefixHeight, 1, 0);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.lblBackWidth, 2, 0);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.txtBackWidth, 3, 0);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.lblHeight, 4, 0);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.txtHeight, 5, 0);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.lblAfterWidth, 4, 1);
            this.tableLayoutPanelZaminehHesabi.Controls.Add(this.txtAfterWidth, 5, 1);
            this.tableLayoutPanelZaminehHesabi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelZaminehHesabi.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelZaminehHesabi.Name = "tableLayoutPanel4";
            this.tableLayoutPanelZaminehHesabi.RowCount = 3;
            this.tableLayoutPanelZaminehHesabi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelZaminehHesabi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelZaminehHesabi.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelZaminehHesabi.Size = new System.Drawing.Size(740, 62);
            this.tableLayoutPanelZaminehHesabi.TabIndex = 0;
            // 
            // lblPrefixHeight
            // 
            this.lblPrefixHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrefixHeight.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblPrefixHeight.Location = new System.Drawing.Point(593, 0);
            this.lblPrefixHeight.Name = "label23";
            this.lblPrefixHeight.Size = new System.Drawing.Size(144, 30);
            this.lblPrefixHeight.TabIndex = 5;
            this.lblPrefixHeight.Tag = "لاتین";
            this.lblPrefixHeight.Text = "ارتفاع در پیشوند";
            this.lblPrefixHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHeight5
            // 
            this.lblHeight5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeight5.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblHeight5.Location = new System.Drawing.Point(363, 30);
            this.lblHeight5.Name = "label24";
            this.lblHeight5.Size = new System.Drawing.Size(104, 30);
            this.lblHeight5.TabIndex = 5;
            this.lblHeight5.Tag = "لاتین";
            this.lblHeight5.Text = "تکیه ارتفاع 5";
            this.lblHeight5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeight5
            // 
            this.txtHeight5.DisabledReplacePersianChar = false;
            this.txtHeight5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHeight5.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtHeight5.HelpIndex = null;
            this.txtHeight5.Location = new System.Drawing.Point(232, 32);
            this.txtHeight5.Margin = new System.Windows.Forms.Padding(2);
            this.txtHeight5.Multiline = true;
            this.txtHeight5.Name = "sTextBoxHelp3";
            this.txtHeight5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHeight5.Size = new System.Drawing.Size(126, 26);
            this.txtHeight5.TabIndex = 4;
            this.txtHeight5.Tag = "عدد";
            this.txtHeight5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeight5.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtHeight5.WaterMark = "ساعت مجاز";
            // 
            // txtPrefixHeight
            // 
            this.txtPrefixHeight.DisabledReplacePersianChar = false;
            this.txtPrefixHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrefixHeight.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtPrefixHeight.HelpIndex = null;
            this.txtPrefixHeight.Location = new System.Drawing.Point(472, 2);
            this.txtPrefixHeight.Margin = new System.Windows.Forms.Padding(2);
            this.txtPrefixHeight.Multiline = true;
            this.txtPrefixHeight.Name = "sTextBoxHelp2";
            this.txtPrefixHeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrefixHeight.Size = new System.Drawing.Size(116, 26);
            this.txtPrefixHeight.TabIndex = 0;
            this.txtPrefixHeight.Tag = "عدد";
            this.txtPrefixHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrefixHeight.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtPrefixHeight.WaterMark = "ساعت مجاز";
            // 
            // lblBackWidth
            // 
            this.lblBackWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBackWidth.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblBackWidth.Location = new System.Drawing.Point(363, 0);
            this.lblBackWidth.Name = "label28";
            this.lblBackWidth.Size = new System.Drawing.Size(104, 30);
            this.lblBackWidth.TabIndex = 5;
            this.lblBackWidth.Tag = "لاتین";
            this.lblBackWidth.Text = "عرض از پشت";
            this.lblBackWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBackWidth
            // 
            this.txtBackWidth.DisabledReplacePersianChar = false;
            this.txtBackWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBackWidth.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtBackWidth.HelpIndex = null;
            this.txtBackWidth.Location = new System.Drawing.Point(232, 2);
            this.txtBackWidth.Margin = new System.Windows.Forms.Padding(2);
            this.txtBackWidth.Multiline = true;
            this.txtBackWidth.Name = "sTextBoxHelp4";
            this.txtBackWidth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBackWidth.Size = new System.Drawing.Size(126, 26);
            this.txtBackWidth.TabIndex = 2;
            this.txtBackWidth.Tag = "عدد";
            this.txtBackWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBackWidth.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtBackWidth.WaterMark = "ساعت مجاز";
            // 
            // lblHeight
            // 
            this.lblHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeight.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblHeight.Location = new System.Drawing.Point(123, 0);
            this.lblHeight.Name = "label26";
            this.lblHeight.Size = new System.Drawing.Size(104, 30);
            this.lblHeight.TabIndex = 5;
            this.lblHeight.Tag = "لاتین";
            this.lblHeight.Text = "ارتفاع";
            this.lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeight
            // 
            this.txtHeight.DisabledReplacePersianChar = false;
            this.txtHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHeight.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtHeight.HelpIndex = null;
            this.txtHeight.Location = new System.Drawing.Point(2, 2);
            this.txtHeight.Margin = new System.Windows.Forms.Padding(2);
            this.txtHeight.Multiline = true;
            this.txtHeight.Name = "sTextBoxHelp1";
            this.txtHeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHeight.Size = new System.Drawing.Size(116, 26);
            this.txtHeight.TabIndex = 3;
            this.txtHeight.Tag = "عدد";
            this.txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeight.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtHeight.WaterMark = "ساعت مجاز";
            // 
            // lblAfterWidth
            // 
            this.lblAfterWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAfterWidth.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblAfterWidth.Location = new System.Drawing.Point(123, 30);
            this.lblAfterWidth.Name = "label27";
            this.lblAfterWidth.Size = new System.Drawing.Size(104, 30);
            this.lblAfterWidth.TabIndex = 5;
            this.lblAfterWidth.Tag = "لاتین";
            this.lblAfterWidth.Text = "عرض از پس";
            this.lblAfterWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAfterWidth
            // 
            this.txtAfterWidth.DisabledReplacePersianChar = false;
            this.txtAfterWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAfterWidth.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtAfterWidth.HelpIndex = null;
            this.txtAfterWidth.Location = new System.Drawing.Point(2, 32);
            this.txtAfterWidth.Margin = new System.Windows.Forms.Padding(2);
            this.txtAfterWidth.Multiline = true;
            this.txtAfterWidth.Name = "sTextBoxHelp5";
            this.txtAfterWidth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAfterWidth.Size = new System.Drawing.Size(116, 26);
            this.txtAfterWidth.TabIndex = 5;
            this.txtAfterWidth.Tag = "عدد";
            this.txtAfterWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAfterWidth.ValidationCheck = ALSARIA.Controls.ValidationStates.EnglishDigitPersian;
            this.txtAfterWidth.WaterMark = "ساعت مجاز";
            // 
            // ucTafsiliSimilarSeason
            // 
            this.ucTafsiliSimilarSeason.AI_ID_Moin = 0;
            this.ucTafsiliSimilarSeason.btnText = "بارگذاری";
            this.ucTafsiliSimilarSeason.Changed = false;
            this.ucTafsiliSimilarSeason.ChangedTafsili = false;
            this.ucTafsiliSimilarSeason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliSimilarSeason.FC_ID = 0;
            this.ucTafsiliSimilarSeason.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucTafsiliSimilarSeason.LabelText = "فصل ارتفاع مشابه";
            this.ucTafsiliSimilarSeason.lblText = "";
            this.ucTafsiliSimilarSeason.Location = new System.Drawing.Point(4, 3);
            this.ucTafsiliSimilarSeason.lstColumnsSize = new int[] {
        150,
        100,
        55};
            this.ucTafsiliSimilarSeason.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliSimilarSeason.MyBankAccount = null;
            this.ucTafsiliSimilarSeason.MyCompany = null;
            this.ucTafsiliSimilarSeason.MyCost = null;
            this.ucTafsiliSimilarSeason.MyPeople = null;
            this.ucTafsiliSimilarSeason.MySandoogh = null;
            this.ucTafsiliSimilarSeason.MyService = null;
            this.ucTafsiliSimilarSeason.MyTafsili = null;
            this.ucTafsiliSimilarSeason.Name = "ucTafsiliProperty3";
            this.ucTafsiliSimilarSeason.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.فصل;
            this.ucTafsiliSimilarSeason.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.فصل;
            this.ucTafsiliSimilarSeason.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty3.NoeHesabTafsiliList")));
            this.ucTafsiliSimilarSeason.Pro_ID_VahedMali = 0;
            this.ucTafsiliSimilarSeason.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliSimilarSeason.ShowRemind = false;
            this.ucTafsiliSimilarSeason.Size = new System.Drawing.Size(594, 26);
            this.ucTafsiliSimilarSeason.TabIndex = 3;
            this.ucTafsiliSimilarSeason.ToDate = 0;
            this.ucTafsiliSimilarSeason.txtText = "";
            this.ucTafsiliSimilarSeason.txtWaterMarkText = "دوره";
            // 
            // tabPageSundry
            // 
            this.tabPageSundry.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageSundry.Controls.Add(this.tableLayoutPanelSundry);
            this.tabPageSundry.Location = new System.Drawing.Point(4, 25);
            this.tabPageSundry.Name = "TabPage_Sundry";
            this.tabPageSundry.Size = new System.Drawing.Size(770, 429);
            this.tabPageSundry.TabIndex = 13;
            this.tabPageSundry.Text = "متفرقه";
            // 
            // tableLayoutPanelSundry
            // 
            this.tableLayoutPanelSundry.ColumnCount = 1;
            this.tableLayoutPanelSundry.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSundry.Controls.Add(this.chkAnotherProperty, 0, 0);
            this.tableLayoutPanelSundry.Controls.Add(this.grpAdvanceProperty, 0, 1);
            this.tableLayoutPanelSundry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelSundry.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelSundry.Name = "tableLayoutPanel11";
            this.tableLayoutPanelSundry.RowCount = 3;
            this.tableLayoutPanelSundry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanelSundry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelSundry.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelSundry.Size = new System.Drawing.Size(770, 429);
            this.tableLayoutPanelSundry.TabIndex = 0;
            // 
            // chkAnotherProperty
            // 
            this.chkAnotherProperty.CheckedVisibleControl = null;
            this.chkAnotherProperty.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkAnotherProperty.Font = new System.Drawing.Font("B Yekan", 9F);
            this.chkAnotherProperty.Location = new System.Drawing.Point(553, 3);
            this.chkAnotherProperty.Name = "chkAnotherProperty";
            this.chkAnotherProperty.Size = new System.Drawing.Size(214, 22);
            this.chkAnotherProperty.TabIndex = 0;
            this.chkAnotherProperty.TabStop = false;
            this.chkAnotherProperty.Tag = "1";
            this.chkAnotherProperty.Text = "گرفتن ویژگی های دیگر";
            this.chkAnotherProperty.UseVisualStyleBackColor = true;
            this.chkAnotherProperty.CheckedChanged += new System.EventHandler(this.chkAnotherProperty_CheckedChanged);
            // 
            // grpAdvanceProperty
            // 
            this.grpAdvanceProperty.Controls.Add(this.tableLayoutPanelAdvanceProperty);
            this.grpAdvanceProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAdvanceProperty.Enabled = false;
            this.grpAdvanceProperty.Location = new System.Drawing.Point(3, 31);
            this.grpAdvanceProperty.Name = "grpAdvanceProperty";
            this.grpAdvanceProperty.Size = new System.Drawing.Size(764, 94);
            this.grpAdvanceProperty.TabIndex = 1;
            this.grpAdvanceProperty.TabStop = false;
            this.grpAdvanceProperty.Text = "متفرقه";
            this.grpAdvanceProperty.Visible = false;
            // 
            // tableLayoutPanelAdvanceProperty
            // 
            this.tableLayoutPanelAdvanceProperty.ColumnCount = 1;
            this.tableLayoutPanelAdvanceProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 758F));
            this.tableLayoutPanelAdvanceProperty.Controls.Add(this.ucTafsiliLastHeightSeason, 0, 0);
            this.tableLayoutPanelAdvanceProperty.Controls.Add(this.tableLayoutPanelChange, 0, 1);
            this.tableLayoutPanelAdvanceProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelAdvanceProperty.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelAdvanceProperty.Name = "tableLayoutPanel1";
            this.tableLayoutPanelAdvanceProperty.RowCount = 3;
            this.tableLayoutPanelAdvanceProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelAdvanceProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelAdvanceProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelAdvanceProperty.Size = new System.Drawing.Size(758, 72);
            this.tableLayoutPanelAdvanceProperty.TabIndex = 0;
            // 
            // ucTafsiliLastHeightSeason
            // 
            this.ucTafsiliLastHeightSeason.AI_ID_Moin = 0;
            this.ucTafsiliLastHeightSeason.btnText = "بارگذاری";
            this.ucTafsiliLastHeightSeason.Changed = false;
            this.ucTafsiliLastHeightSeason.ChangedTafsili = false;
            this.ucTafsiliLastHeightSeason.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliLastHeightSeason.FC_ID = 0;
            this.ucTafsiliLastHeightSeason.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucTafsiliLastHeightSeason.LabelText = "فصل اخذ آخرین ارتفاع";
            this.ucTafsiliLastHeightSeason.lblText = "";
            this.ucTafsiliLastHeightSeason.Location = new System.Drawing.Point(4, 3);
            this.ucTafsiliLastHeightSeason.lstColumnsSize = new int[] {
        130,
        100,
        50};
            this.ucTafsiliLastHeightSeason.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliLastHeightSeason.MyBankAccount = null;
            this.ucTafsiliLastHeightSeason.MyCompany = null;
            this.ucTafsiliLastHeightSeason.MyCost = null;
            this.ucTafsiliLastHeightSeason.MyPeople = null;
            this.ucTafsiliLastHeightSeason.MySandoogh = null;
            this.ucTafsiliLastHeightSeason.MyService = null;
            this.ucTafsiliLastHeightSeason.MyTafsili = null;
            this.ucTafsiliLastHeightSeason.Name = "ucTafsiliProperty1";
            this.ucTafsiliLastHeightSeason.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.فصل;
            this.ucTafsiliLastHeightSeason.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.فصل;
            this.ucTafsiliLastHeightSeason.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty1.NoeHesabTafsiliList")));
            this.ucTafsiliLastHeightSeason.Pro_ID_VahedMali = 0;
            this.ucTafsiliLastHeightSeason.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliLastHeightSeason.ShowRemind = false;
            this.ucTafsiliLastHeightSeason.Size = new System.Drawing.Size(750, 26);
            this.ucTafsiliLastHeightSeason.TabIndex = 0;
            this.ucTafsiliLastHeightSeason.ToDate = 0;
            this.ucTafsiliLastHeightSeason.txtText = "";
            this.ucTafsiliLastHeightSeason.txtWaterMarkText = "دوره";
            // 
            // tableLayoutPanelChange
            // 
            this.tableLayoutPanelChange.ColumnCount = 4;
            this.tableLayoutPanelChange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelChange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanelChange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanelChange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelChange.Controls.Add(this.lblChangeHint, 3, 0);
            this.tableLayoutPanelChange.Controls.Add(this.lblChange, 0, 0);
            this.tableLayoutPanelChange.Controls.Add(this.txtChange, 1, 0);
            this.tableLayoutPanelChange.Controls.Add(this.btnCalculate, 2, 0);
            this.tableLayoutPanelChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelChange.Location = new System.Drawing.Point(2, 34);
            this.tableLayoutPanelChange.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelChange.Name = "tableLayoutPanel2";
            this.tableLayoutPanelChange.RowCount = 1;
            this.tableLayoutPanelChange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelChange.Size = new System.Drawing.Size(754, 28);
            this.tableLayoutPanelChange.TabIndex = 1;
            // 
            // lblChangeHint
            // 
            this.lblChangeHint.AutoEllipsis = true;
            this.lblChangeHint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChangeHint.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Bold);
            this.lblChangeHint.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblChangeHint.Location = new System.Drawing.Point(3, 0);
            this.lblChangeHint.Name = "label1";
            this.lblChangeHint.Size = new System.Drawing.Size(468, 30);
            this.lblChangeHint.TabIndex = 3;
            this.lblChangeHint.Tag = "{1f745462-529d-46cd-b03e-cad89036b558}";
            this.lblChangeHint.Text = "عملکرد این قسمت به نحوۀ تغییر تاریخ در بخش فصل ارتفاع بستگی دارد.";
            this.lblChangeHint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblChange
            // 
            this.lblChange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblChange.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblChange.Location = new System.Drawing.Point(627, 0);
            this.lblChange.Name = "label25";
            this.lblChange.Size = new System.Drawing.Size(124, 30);
            this.lblChange.TabIndex = 3;
            this.lblChange.Tag = "لاتین";
            this.lblChange.Text = "کاهش یا افزایش";
            this.lblChange.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtChange
            // 
            this.txtChange.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtChange.DisabledReplacePersianChar = false;
            this.txtChange.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtChange.HelpIndex = null;
            this.txtChange.Location = new System.Drawing.Point(525, 1);
            this.txtChange.Margin = new System.Windows.Forms.Padding(1);
            this.txtChange.MaxLength = 15;
            this.txtChange.Multiline = true;
            this.txtChange.Name = "sTextBoxHelp1";
            this.txtChange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtChange.Size = new System.Drawing.Size(98, 26);
            this.txtChange.TabIndex = 0;
            this.txtChange.Tag = "عدد";
            this.txtChange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtChange.ValidationCheck = ALSARIA.Controls.ValidationStates.Date;
            this.txtChange.WaterMark = "دوره";
            this.txtChange.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtChange_SearchFor);
            this.txtChange.Leave += new System.EventHandler(this.txtChange_Leave);
            // 
            // btnCalculate
            // 
            this.btnCalculate.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnCalculate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalculate.Location = new System.Drawing.Point(475, 1);
            this.btnCalculate.Margin = new System.Windows.Forms.Padding(1);
            this.btnCalculate.Name = "sButton2";
            this.btnCalculate.Size = new System.Drawing.Size(48, 26);
            this.btnCalculate.TabIndex = 1;
            this.btnCalculate.TabStop = false;
            this.btnCalculate.Tag = "0";
            this.btnCalculate.Text = "محاسبه";
            this.btnCalculate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalculate.ThemeIconID = "Date";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            // 
            // errWarning
            // 
            this.errWarning.Controls.Add(this.tableLayoutPanelWarning);
            this.errWarning.Dock = System.Windows.Forms.DockStyle.Top;
            this.errWarning.Location = new System.Drawing.Point(0, 0);
            this.errWarning.Name = "errWarning";
            this.errWarning.Size = new System.Drawing.Size(784, 63);
            this.errWarning.TabIndex = 34;
            this.errWarning.TabStop = false;
            this.errWarning.Text = "ایجاد یا تغییر در قواعد ظهور";
            // 
            // tableLayoutPanelWarning
            // 
            this.tableLayoutPanelWarning.ColumnCount = 1;
            this.tableLayoutPanelWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWarning.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelWarning.Controls.Add(this.ucOtherPropertyCondition, 0, 0);
            this.tableLayoutPanelWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelWarning.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanelWarning.Name = "tableLayoutPanel27";
            this.tableLayoutPanelWarning.RowCount = 2;
            this.tableLayoutPanelWarning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelWarning.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelWarning.Size = new System.Drawing.Size(778, 41);
            this.tableLayoutPanelWarning.TabIndex = 33;
            // 
            // ucOtherPropertyCondition
            // 
            this.ucOtherPropertyCondition.Changed = false;
            this.tableLayoutPanelWarning.SetColumnSpan(this.ucOtherPropertyCondition, 2);
            this.ucOtherPropertyCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOtherPropertyCondition.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucOtherPropertyCondition.LabelText = "تحت شرایط";
            this.ucOtherPropertyCondition.Location = new System.Drawing.Point(4, 3);
            this.ucOtherPropertyCondition.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOtherPropertyCondition.Name = "ucOtherPropertyDropdown2";
            this.ucOtherPropertyCondition.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOtherPropertyCondition.SelectedValue = 0;
            this.ucOtherPropertyCondition.ShowAddButton = false;
            this.ucOtherPropertyCondition.ShowDeleteButton = false;
            this.ucOtherPropertyCondition.ShowEditButton = false;
            this.ucOtherPropertyCondition.Size = new System.Drawing.Size(770, 26);
            this.ucOtherPropertyCondition.TabIndex = 32;
            // 
            // ucToolbarCes
            // 
            this.ucToolbarCes.Changed = false;
            this.ucToolbarCes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarCes.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbarCes.Location = new System.Drawing.Point(0, 527);
            this.ucToolbarCes.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarCes.Name = "ucToolbarCes";
            this.ucToolbarCes.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarCes.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarCes.TabIndex = 39;
            // 
            // FrmRaveshHayeSelnereniAdd_Back
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.ucToolbarCes);
            this.Controls.Add(this.errWarning);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmVaziyatEstekhdamAdd";
            this.Text = "مدیریت قواعد ظهور محاسباتی";
            this.Load += new System.EventHandler(this.FrmRaveshHayeSelnereniAdd_Back_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRaveshHayeSelnereniAdd_Back_KeyDown);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.tabGeneral.ResumeLayout(false);
            this.groupBoxGeneral.ResumeLayout(false);
            this.tableLayoutPanelGeneral.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tableLayoutPanelBasic.ResumeLayout(false);
            this.tableLayoutPanelBasic.PerformLayout();
            this.tabPageEtelaat.ResumeLayout(false);
            this.tableLayoutPanelEtelaat.ResumeLayout(false);
            this.grpRole.ResumeLayout(false);
            this.tableLayoutPanelRole.ResumeLayout(false);
            this.tabControlRole.ResumeLayout(false);
            this.tabPageFoghOlade.ResumeLayout(false);
            this.tabPageHaghJazb.ResumeLayout(false);
            this.tableLayoutPanelRoleHeader.ResumeLayout(false);
            this.tableLayoutPanelRoleHeader.PerformLayout();
            this.tableLayoutPanelHolidays.ResumeLayout(false);
            this.tabPageRisk.ResumeLayout(false);
            this.tableLayoutPanelRisk.ResumeLayout(false);
            this.grpRisk.ResumeLayout(false);
            this.tableLayoutPanelRiskBody.ResumeLayout(false);
            this.tabControlRisk.ResumeLayout(false);
            this.tabPageRiskAttendance.ResumeLayout(false);
            this.tabPageRiskNonConstruction.ResumeLayout(false);
            this.tableLayoutPanelRiskHeader.ResumeLayout(false);
            this.tableLayoutPanelRiskHeader.PerformLayout();
            this.tabLoan.ResumeLayout(false);
            this.tableLayoutPanelLoan.ResumeLayout(false);
            this.groupPanelLoanCost.ResumeLayout(false);
            this.tableLayoutPanelLoanCost.ResumeLayout(false);
            this.tableLayoutPanelLoanCost.PerformLayout();
            this.tabBimeh.ResumeLayout(false);
            this.tableLayoutPanelBimeh.ResumeLayout(false);
            this.grpBimeh.ResumeLayout(false);
            this.tableLayoutPanelBimehBody.ResumeLayout(false);
            this.tableLayoutPanelBimehBody.PerformLayout();
            this.tabOtherProperty.ResumeLayout(false);
            this.tableLayoutPanelOtherProperty.ResumeLayout(false);
            this.grpOtherProperty.ResumeLayout(false);
            this.tableLayoutPanelOtherPropertyBody.ResumeLayout(false);
            this.tabControlBehavior.ResumeLayout(false);
            this.tableLayoutPanelControlBehavior.ResumeLayout(false);
            this.grpControlBehavior.ResumeLayout(false);
            this.tableLayoutPanelControlBehaviorBody.ResumeLayout(false);
            this.tabPageAppearRules.ResumeLayout(false);
            this.tableLayoutPanelAppearRules.ResumeLayout(false);
            this.grpAppearRules.ResumeLayout(false);
            this.tableLayoutPanelAppearRulesBody.ResumeLayout(false);
            this.tabAppearRulePriority.ResumeLayout(false);
            this.tabApprenceRuleFormula.ResumeLayout(false);
            this.tabApprenceRulePartsCondition.ResumeLayout(false);
            this.tabApprenceRuleCondition.ResumeLayout(false);
            this.tabApprenceRuleFilter.ResumeLayout(false);
            this.grpZaminehHesabi.ResumeLayout(false);
            this.tableLayoutPanelZaminehHesabi.ResumeLayout(false);
            this.tableLayoutPanelZaminehHesabi.PerformLayout();
            this.tabPageSundry.ResumeLayout(false);
            this.tableLayoutPanelSundry.ResumeLayout(false);
            this.grpAdvanceProperty.ResumeLayout(false);
            this.tableLayoutPanelAdvanceProperty.ResumeLayout(false);
            this.tableLayoutPanelChange.ResumeLayout(false);
            this.tableLayoutPanelChange.PerformLayout();
            this.errWarning.ResumeLayout(false);
            this.tableLayoutPanelWarning.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region ----> Designed Variables <----
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Its height comes from what the docked strips leave: client height 561, minus the 63 px
        /// warning box at the top, minus the 34 px toolbar at the bottom, gives 464, the size set
        /// on it.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        /// <summary>
        /// Tabs appear in the order they are added: General, Basic, Etelaat, Risk, Loan, Bimeh,
        /// OtherProperty, ControlBehavior, AppearRules, Sundry. SelectedIndex 0 opens on General.
        /// </summary>
        private ALSARIA.Controls.sTabPage tabInfo;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.GroupBox groupBoxGeneral;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelGeneral;
        private ALSARIA.Controls.sCheckBox chkCalcHesabdariMahaneh;
        private ALSARIA.Controls.sCheckBox chkAllocateAmountUnderLowerMinCreditor;
        /// <summary>
        /// Reads its NoeHesabTafsiliList under the key prefix ucTafsiliPeriodShoroSalary and is
        /// limited to the دوره account type. It spans all four columns of row 1.
        /// </summary>
        private UserControls.ucTafsiliProperty ucTafsiliPeriodShoroSalary;
        private ALSARIA.Controls.sCheckBox chkCanTakhsis;
        private ALSARIA.Controls.sCheckBox chkCanTaskhis;
        /// <summary>
        /// Docked Left with a larger font. Its Tag is "لاتین", unlike the "1" on the other
        /// checkboxes of this tab.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkCanBeChange;
        private System.Windows.Forms.TabPage tabBasic;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBasic;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterBasic;
        private UserControls.ucTime ucTimeSalary;
        private System.Windows.Forms.Label lblSalaryTime;
        private ALSARIA.Controls.sTextBox txtDivisionInput;
        private System.Windows.Forms.Label lblDailySalaryMethod;
        /// <summary>
        /// Holds the same two fixed string items as the role, risk, loan, bimeh and appear-rule
        /// method combos. Each of those combos has its own SelectedValueChanged handler, so a
        /// change in one does not reach the others through this layout.
        /// </summary>
        private ALSARIA.Controls.sComboBox cmbDailySalaryMethod;
        private System.Windows.Forms.TabPage tabPageEtelaat;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEtelaat;
        /// <summary>
        /// Sits in the fixed 30 px row 0 of its panel, above grpRole, which fills the percent-sized
        /// row 1.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkHesabNemoodarKarAmad;
        private System.Windows.Forms.GroupBox grpRole;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRole;
        private ALSARIA.Controls.sTabPage tabControlRole;
        private System.Windows.Forms.TabPage tabPageFoghOlade;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterFoghOlade;
        private System.Windows.Forms.TabPage tabPageHaghJazb;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterHaghJazb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRoleHeader;
        private System.Windows.Forms.Label lblOvertimeHours;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelHolidays;
        private ALSARIA.Controls.sCheckBox chkIsFriday;
        private ALSARIA.Controls.sCheckBox chkIsThursday;
        private ALSARIA.Controls.sComboBox cmbRoleMethod;
        private ALSARIA.Controls.sTextBox txtRoleHours;
        /// <summary>
        /// Hidden even after grpRole is shown. It and lblAfzayesh, in columns 4 and 3 of the role
        /// header, appear only if other code sets Visible.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtRoleIncrease;
        private System.Windows.Forms.Label lblAfzayesh;
        private System.Windows.Forms.TabPage tabPageRisk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRisk;
        private ALSARIA.Controls.sCheckBox chkRisk;
        private System.Windows.Forms.GroupBox grpRisk;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRiskBody;
        private ALSARIA.Controls.sTabPage tabControlRisk;
        private System.Windows.Forms.TabPage tabPageRiskAttendance;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterRiskAttendance;
        private System.Windows.Forms.TabPage tabPageRiskNonConstruction;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterRiskNonConstruction;
        /// <summary>
        /// Its Text matches chkIsThursday's and chkAshantiVam's matches chkIsFriday's, so on screen
        /// these two read like the role tab's holiday boxes.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkAshantiVamRisk;
        private ALSARIA.Controls.sCheckBox chkAshantiVam;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelRiskHeader;
        private System.Windows.Forms.Label lblMaxPenaltyDays;
        private ALSARIA.Controls.sComboBox cmbRiskMethod;
        /// <summary>
        /// The risk header runs combo, label, text, label, text across columns 0 to 4, with column
        /// 5 taking the leftover width.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtMaxPenaltyDays;
        private ALSARIA.Controls.sTextBox txtPenaltyPercent;
        private System.Windows.Forms.Label lblPenaltyPercent;
        private System.Windows.Forms.TabPage tabLoan;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLoan;
        /// <summary>
        /// Sits above groupPanelLoanCost, the loan section's hidden group.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkVagozariNaghdi;
        private System.Windows.Forms.GroupBox groupPanelLoanCost;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelLoanCost;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterLoan;
        private System.Windows.Forms.Label lblLoanTime;
        private UserControls.ucTime ucTimeLoan;
        private ALSARIA.Controls.sComboBox cmbLoanMethod;
        private ALSARIA.Controls.sTextBox txtLoanHours;
        private System.Windows.Forms.TabPage tabBimeh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBimeh;
        private System.Windows.Forms.GroupBox grpBimeh;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBimehBody;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterBimeh;
        private ALSARIA.Controls.sComboBox cmbBimehMethod;
        private ALSARIA.Controls.sTextBox txtBimehHours;
        /// <summary>
        /// Sits above grpBimeh, the insurance section's hidden group.
        /// </summary>
        private ALSARIA.Controls.sCheckBox chkBimeRooz;
        private System.Windows.Forms.TabPage tabOtherProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOtherProperty;
        private System.Windows.Forms.GroupBox grpOtherProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelOtherPropertyBody;
        private UserControls.ucToolbarProperty ucToolbarOtherProperty;
        private UserControls.ucGridJanusProperty ucGridOtherProperty;
        private ALSARIA.Controls.sCheckBox chkOtherProperty;
        private System.Windows.Forms.TabPage tabControlBehavior;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelControlBehavior;
        private System.Windows.Forms.GroupBox grpControlBehavior;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelControlBehaviorBody;
        private UserControls.ucToolbarProperty ucToolbarControlBehavior;
        private UserControls.ucGridJanusProperty ucGridControlBehavior;
        private ALSARIA.Controls.sCheckBox chkControlBehavior;
        private System.Windows.Forms.TabPage tabPageAppearRules;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAppearRules;
        private ALSARIA.Controls.sCheckBox chkZaminehHesabi;
        private System.Windows.Forms.GroupBox grpAppearRules;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAppearRulesBody;
        /// <summary>
        /// Holds four pages, each with one ucFormulaParameter: formula, parts condition, overall
        /// condition and filter. It spans both columns of row 2 under the 90 px grpZaminehHesabi.
        /// </summary>
        private ALSARIA.Controls.sTabPage tabAppearRulePriority;
        private System.Windows.Forms.TabPage tabApprenceRuleFormula;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterRuleFormula;
        private System.Windows.Forms.TabPage tabApprenceRulePartsCondition;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterRulePartsCondition;
        private System.Windows.Forms.TabPage tabApprenceRuleCondition;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterRuleCondition;
        private System.Windows.Forms.TabPage tabApprenceRuleFilter;
        private Human.Prescription.uc.ucFormulaParameter ucFormulaParameterRuleFilter;
        private ALSARIA.Controls.sComboBox cmbAppearRuleMethod;
        private System.Windows.Forms.GroupBox grpZaminehHesabi;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelZaminehHesabi;
        private System.Windows.Forms.Label lblPrefixHeight;
        private System.Windows.Forms.Label lblHeight5;
        private ALSARIA.Controls.sTextBox txtHeight5;
        private ALSARIA.Controls.sTextBox txtPrefixHeight;
        private System.Windows.Forms.Label lblBackWidth;
        private ALSARIA.Controls.sTextBox txtBackWidth;
        private System.Windows.Forms.Label lblHeight;
        private ALSARIA.Controls.sTextBox txtHeight;
        private System.Windows.Forms.Label lblAfterWidth;
        private ALSARIA.Controls.sTextBox txtAfterWidth;
        /// <summary>
        /// Internal rather than private, so other code in the assembly can reach it. Its list is
        /// read under the key prefix ucTafsiliProperty3, which matches its Name string, not the
        /// field name.
        /// </summary>
        internal UserControls.ucTafsiliProperty ucTafsiliSimilarSeason;
        private System.Windows.Forms.TabPage tabPageSundry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelSundry;
        private ALSARIA.Controls.sCheckBox chkAnotherProperty;
        private System.Windows.Forms.GroupBox grpAdvanceProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelAdvanceProperty;
        /// <summary>
        /// Reads its list under the key prefix ucTafsiliProperty1, its Name string. lblChangeHint's
        /// text ties txtChange's behavior to how this season's date changes.
        /// </summary>
        private UserControls.ucTafsiliProperty ucTafsiliLastHeightSeason;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelChange;
        /// <summary>
        /// AutoEllipsis cuts long text with an ellipsis inside its 468 px column instead of
        /// wrapping it.
        /// </summary>
        private System.Windows.Forms.Label lblChangeHint;
        private System.Windows.Forms.Label lblChange;
        /// <summary>
        /// Anchored rather than docked, so it stretches across its 100 px column but keeps a 26 px
        /// height in the 30 px row. It uses Date validation with a 15-character limit, and both
        /// SearchFor and Leave are handled.
        /// </summary>
        private ALSARIA.Controls.sTextBox txtChange;
        /// <summary>
        /// Fixed at 48 by 26 px and not docked, so it does not resize with its 50 px column.
        /// </summary>
        private ALSARIA.Controls.sButton btnCalculate;
        /// <summary>
        /// A GroupBox docked at the top at 63 px. Its only content is ucOtherPropertyCondition.
        /// </summary>
        private System.Windows.Forms.GroupBox errWarning;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelWarning;
        /// <summary>
        /// Starts with SelectedValue 0, and its add, edit and delete buttons are hidden, so this
        /// layout leaves selection as the only action.
        /// </summary>
        private UserControls.ucOtherPropertyDropdown ucOtherPropertyCondition;
        /// <summary>
        /// Docked at the bottom: 561 minus its 34 px height puts it at y 527.
        /// </summary>
        private UserControls.ucToolbarProperty ucToolbarCes;
        #endregion

    }
}
