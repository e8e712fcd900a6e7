using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Entity;
using ALSARIA.ViewEntity.ViewEntity;
using ALSARIA.Enums;
using ALSARIA.Human.Prescription.uc;

namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalculationMethodFolder
{
    public partial class FrmRaveshHayeSelnereniAdd : frmBaseNew
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRaveshHayeSelnereniAdd));
            this.TLP1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl1 = new ALSARIA.Controls.sTabPage();
            this.NazaranHoghooghPage = new System.Windows.Forms.TabPage();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.tlp1 = new System.Windows.Forms.TableLayoutPanel();
            this.Bt_IsAzMandeKhareji = new ALSARIA.Controls.sCheckBox();
            this.Bt_BedehkarFardegheShakhes = new ALSARIA.Controls.sCheckBox();
            this.usTxt3 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.Bt_Mostamar = new ALSARIA.Controls.sCheckBox();
            this.Bt_BestankarFardegheShakhes = new ALSARIA.Controls.sCheckBox();
            this.Bt_BestankarFardegheAsli = new ALSARIA.Controls.sCheckBox();
            this.TemplatePage = new System.Windows.Forms.TabPage();
            this.TLP_Template = new System.Windows.Forms.TableLayoutPanel();
            this.FormulaP = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.time_MomenPardakht = new ALSARIA.UserControls.ucTime();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.Txt_ZamanPardakht = new ALSARIA.Controls.sTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_IsSalaneh = new ALSARIA.Controls.sComboBox();
            this.ManteghPardakhtPage = new System.Windows.Forms.TabPage();
            this.tlp_ManteghPardkha = new System.Windows.Forms.TableLayoutPanel();
            this.Bt_IsManteghPardakNadashte = new ALSARIA.Controls.sCheckBox();
            this.gb_MandehZamanSabt = new System.Windows.Forms.GroupBox();
            this.tlp_MandehZamanSabt = new System.Windows.Forms.TableLayoutPanel();
            this.FormulPSabteShode = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.tlp_Mande_NahveSakhte = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_Manshare = new System.Windows.Forms.TableLayoutPanel();
            this.Bt_MandeIsManfiRoBeRo = new ALSARIA.Controls.sCheckBox();
            this.Bt_isMandeManfiRavande = new ALSARIA.Controls.sCheckBox();
            this.cb_manteghePardakht = new ALSARIA.Controls.sComboBox();
            this.Txt_ManteghePardakht = new ALSARIA.Controls.sTextBox();
            this.OtherFieldPage = new System.Windows.Forms.TabPage();
            this.tlp_OtherFieldPage = new System.Windows.Forms.TableLayoutPanel();
            this.Bt_Vady_II = new ALSARIA.Controls.sCheckBox();
            this.gb_OtherField = new System.Windows.Forms.GroupBox();
            this.tlp_OtherField = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_OtherField = new ALSARIA.Controls.sTabPage();
            this.OtherFieldFormulaPage1 = new System.Windows.Forms.TabPage();
            this.FormulaP_OtherField1 = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.OtherFieldFormulaPage2 = new System.Windows.Forms.TabPage();
            this.FormulaP_OtherField2 = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.Bt_OtherFieldManfiRavande = new ALSARIA.Controls.sCheckBox();
            this.Bt_OtherFieldManfiRoBeRo = new ALSARIA.Controls.sCheckBox();
            this.tlp_OtherFieldTop = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_OtherField1 = new System.Windows.Forms.Label();
            this.cb_OtherField = new ALSARIA.Controls.sComboBox();
            this.Txt_OtherField1 = new ALSARIA.Controls.sTextBox();
            this.Txt_OtherField2 = new ALSARIA.Controls.sTextBox();
            this.lbl_OtherField2 = new System.Windows.Forms.Label();
            this.bankPage = new System.Windows.Forms.TabPage();
            this.TLP2 = new System.Windows.Forms.TableLayoutPanel();
            this.Bt_ChangeBank = new ALSARIA.Controls.sCheckBox();
            this.gb_Bank = new System.Windows.Forms.GroupBox();
            this.tlp_Bank = new System.Windows.Forms.TableLayoutPanel();
            this.FormulaP_Bank = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.lbl_BankTime = new System.Windows.Forms.Label();
            this.time_Bank = new ALSARIA.UserControls.ucTime();
            this.cb_Bank = new ALSARIA.Controls.sComboBox();
            this.Txt_Bank = new ALSARIA.Controls.sTextBox();
            this.gbPage = new System.Windows.Forms.TabPage();
            this.tlp_gbPage = new System.Windows.Forms.TableLayoutPanel();
            this.gb_gbPage = new System.Windows.Forms.GroupBox();
            this.tlp_gb = new System.Windows.Forms.TableLayoutPanel();
            this.FormulaP_gb = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.cb_gb = new ALSARIA.Controls.sComboBox();
            this.Txt_gb = new ALSARIA.Controls.sTextBox();
            this.Bt_gb = new ALSARIA.Controls.sCheckBox();
            this.AlaeimPage = new System.Windows.Forms.TabPage();
            this.tlp_Alaeim = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Alaeim = new System.Windows.Forms.GroupBox();
            this.tlp_AlaeimGrid = new System.Windows.Forms.TableLayoutPanel();
            this.toolBarAlaeim = new ALSARIA.UserControls.ucToolbarProperty();
            this.gridAlaeim = new ALSARIA.UserControls.ucGridJanusProperty();
            this.Bt_Alaeim = new ALSARIA.Controls.sCheckBox();
            this.LoanPage = new System.Windows.Forms.TabPage();
            this.tlp_Loan = new System.Windows.Forms.TableLayoutPanel();
            this.gb_Loan = new System.Windows.Forms.GroupBox();
            this.tlp_LoanGrid = new System.Windows.Forms.TableLayoutPanel();
            this.toolBarLoan = new ALSARIA.UserControls.ucToolbarProperty();
            this.gridLoan = new ALSARIA.UserControls.ucGridJanusProperty();
            this.Bt_Loan = new ALSARIA.Controls.sCheckBox();
            this.ManbeyePardakht = new System.Windows.Forms.TabPage();
            this.tlp_Manbeye = new System.Windows.Forms.TableLayoutPanel();
            this.Bt_Manbeye = new ALSARIA.Controls.sCheckBox();
            this.gb_Manbeye = new System.Windows.Forms.GroupBox();
            this.tlp_ManbeyeFields = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl_Manbeye = new ALSARIA.Controls.sTabPage();
            this.ManbeyeFormulaPage1 = new System.Windows.Forms.TabPage();
            this.FormulaP_Manbeye1 = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.ManbeyeFormulaPage2 = new System.Windows.Forms.TabPage();
            this.FormulaP_Manbeye2 = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.ManbeyeFormulaPage3 = new System.Windows.Forms.TabPage();
            this.FormulaP_Manbeye3 = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.ManbeyeFormulaPage4 = new System.Windows.Forms.TabPage();
            this.FormulaP_Manbeye4 = new ALSARIA.Human.Prescription.uc.ucFormulaParameter();
            this.cb_Manbeye = new ALSARIA.Controls.sComboBox();
            this.gb_BankFields = new System.Windows.Forms.GroupBox();
            this.tlp_BankFields = new System.Windows.Forms.TableLayoutPanel();
            this.lblShBazari = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.Txt_ShBank = new ALSARIA.Controls.sTextBox();
            this.Txt_ShEbtdayeSatr = new ALSARIA.Controls.sTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.Txt_ShMoshtary = new ALSARIA.Controls.sTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.Txt_OrgShMoshtary = new ALSARIA.Controls.sTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Txt_BestankarTitle = new ALSARIA.Controls.sTextBox();
            this.ucTafsili_Manbeye = new ALSARIA.UserControls.ucTafsiliProperty();
            this.CheckGirStatusPage = new System.Windows.Forms.TabPage();
            this.tlp_CheckGir = new System.Windows.Forms.TableLayoutPanel();
            this.Bt_CheckGir = new ALSARIA.Controls.sCheckBox();
            this.gb_CheckGir = new System.Windows.Forms.GroupBox();
            this.tlp_CheckGirFields = new System.Windows.Forms.TableLayoutPanel();
            this.ucTafsili_CheckGir = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tlp_CheckGirSearch = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_CheckGirInfo = new System.Windows.Forms.Label();
            this.lbl_CheckGir = new System.Windows.Forms.Label();
            this.Txt_CheckGir = new ALSARIA.Controls.sTextBox();
            this.btn_CheckGirSearch = new ALSARIA.Controls.sButton();
            this.gb_SearchGroup = new System.Windows.Forms.GroupBox();
            this.tlp_SearchGroup = new System.Windows.Forms.TableLayoutPanel();
            this.U_gb_SearchGroup = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.toolBar = new ALSARIA.UserControls.ucToolbarProperty();
            this.TLP1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.NazaranHoghooghPage.SuspendLayout();
            this.gb1.SuspendLayout();
            this.tlp1.SuspendLayout();
            this.TemplatePage.SuspendLayout();
            this.TLP_Template.SuspendLayout();
            this.ManteghPardakhtPage.SuspendLayout();
            this.tlp_ManteghPardkha.SuspendLayout();
            this.gb_MandehZamanSabt.SuspendLayout();
            this.tlp_MandehZamanSabt.SuspendLayout();
            this.tlp_Mande_NahveSakhte.SuspendLayout();
            this.tlp_Manshare.SuspendLayout();
            this.OtherFieldPage.SuspendLayout();
            this.tlp_OtherFieldPage.SuspendLayout();
            this.gb_OtherField.SuspendLayout();
            this.tlp_OtherField.SuspendLayout();
            this.tabControl_OtherField.SuspendLayout();
            this.OtherFieldFormulaPage1.SuspendLayout();
            this.OtherFieldFormulaPage2.SuspendLayout();
            this.tlp_OtherFieldTop.SuspendLayout();
            this.bankPage.SuspendLayout();
            this.TLP2.SuspendLayout();
            this.gb_Bank.SuspendLayout();
            this.tlp_Bank.SuspendLayout();
            this.gbPage.SuspendLayout();
            this.tlp_gbPage.SuspendLayout();
            this.gb_gbPage.SuspendLayout();
            this.tlp_gb.SuspendLayout();
            this.AlaeimPage.SuspendLayout();
            this.tlp_Alaeim.SuspendLayout();
            this.gb_Alaeim.SuspendLayout();
            this.tlp_AlaeimGrid.SuspendLayout();
            this.LoanPage.SuspendLayout();
            this.tlp_Loan.SuspendLayout();
            this.gb_Loan.SuspendLayout();
            this.tlp_LoanGrid.SuspendLayout();
            this.ManbeyePardakht.SuspendLayout();
            this.tlp_Manbeye.SuspendLayout();
            this.gb_Manbeye.SuspendLayout();
            this.tlp_ManbeyeFields.SuspendLayout();
            this.tabControl_Manbeye.SuspendLayout();
            this.ManbeyeFormulaPage1.SuspendLayout();
            this.ManbeyeFormulaPage2.SuspendLayout();
            this.ManbeyeFormulaPage3.SuspendLayout();
            this.ManbeyeFormulaPage4.SuspendLayout();
            this.gb_BankFields.SuspendLayout();
            this.tlp_BankFields.SuspendLayout();
            this.CheckGirStatusPage.SuspendLayout();
            this.tlp_CheckGir.SuspendLayout();
            this.gb_CheckGir.SuspendLayout();
            this.tlp_CheckGirFields.SuspendLayout();
            this.tlp_CheckGirSearch.SuspendLayout();
            this.gb_SearchGroup.SuspendLayout();
            this.tlp_SearchGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // TLP1
            // 
            this.TLP1.ColumnCount = 4;
            this.TLP1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.TLP1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TLP1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.TLP1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP1.Controls.Add(this.tabControl1, 0, 0);
            this.TLP1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP1.Location = new System.Drawing.Point(0, 63);
            this.TLP1.Name = "TLP1";
            this.TLP1.RowCount = 1;
            this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP1.Size = new System.Drawing.Size(784, 464);
            this.TLP1.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.TLP1.SetColumnSpan(this.tabControl1, 4);
            this.tabControl1.Controls.Add(this.NazaranHoghooghPage);
            this.tabControl1.Controls.Add(this.TemplatePage);
            this.tabControl1.Controls.Add(this.ManteghPardakhtPage);
            this.tabControl1.Controls.Add(this.OtherFieldPage);
            this.tabControl1.Controls.Add(this.bankPage);
            this.tabControl1.Controls.Add(this.gbPage);
            this.tabControl1.Controls.Add(this.AlaeimPage);
            this.tabControl1.Controls.Add(this.LoanPage);
            this.tabControl1.Controls.Add(this.ManbeyePardakht);
            this.tabControl1.Controls.Add(this.CheckGirStatusPage);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(778, 458);
            this.tabControl1.TabIndex = 5;
            // 
            // NazaranHoghooghPage
            // 
            this.NazaranHoghooghPage.BackColor = System.Drawing.SystemColors.Control;
            this.NazaranHoghooghPage.Controls.Add(this.gb1);
            this.NazaranHoghooghPage.Location = new System.Drawing.Point(4, 25);
            this.NazaranHoghooghPage.Name = "NazaranHoghooghPage";
            this.NazaranHoghooghPage.Padding = new System.Windows.Forms.Padding(3);
            this.NazaranHoghooghPage.Size = new System.Drawing.Size(770, 429);
            this.NazaranHoghooghPage.TabIndex = 5;
            this.NazaranHoghooghPage.Text = "ویژگی های حقوقی";
            // 
            // gb1
            // 
            this.gb1.Controls.Add(this.tlp1);
            this.gb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb1.Location = new System.Drawing.Point(3, 3);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(764, 423);
            this.gb1.TabIndex = 0;
            this.gb1.TabStop = false;
            this.gb1.Text = "ویژگی های حقوقی";
            // 
            // tlp1
            // 
            this.tlp1.ColumnCount = 4;
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp1.Controls.Add(this.Bt_IsAzMandeKhareji, 0, 4);
            this.tlp1.Controls.Add(this.Bt_BedehkarFardegheShakhes, 0, 2);
            this.tlp1.Controls.Add(this.usTxt3, 0, 1);
            this.tlp1.Controls.Add(this.Bt_Mostamar, 0, 3);
            this.tlp1.Controls.Add(this.Bt_BestankarFardegheShakhes, 0, 5);
            this.tlp1.Controls.Add(this.Bt_BestankarFardegheAsli, 0, 0);
            this.tlp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp1.Location = new System.Drawing.Point(3, 19);
            this.tlp1.Name = "tlp1";
            this.tlp1.RowCount = 9;
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp1.Size = new System.Drawing.Size(758, 401);
            this.tlp1.TabIndex = 0;
            // 
            // Bt_IsAzMandeKhareji
            // 
            this.Bt_IsAzMandeKhareji.CheckedVisibleControl = null;
            this.Bt_IsAzMandeKhareji.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt_IsAzMandeKhareji.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_IsAzMandeKhareji.Location = new System.Drawing.Point(561, 131);
            this.Bt_IsAzMandeKhareji.Name = "Bt_IsAzMandeKhareji";
            this.Bt_IsAzMandeKhareji.Size = new System.Drawing.Size(194, 26);
            this.Bt_IsAzMandeKhareji.TabIndex = 5;
            this.Bt_IsAzMandeKhareji.Tag = "-";
            this.Bt_IsAzMandeKhareji.Text = "از مانده خارجی استفاده شود";
            this.Bt_IsAzMandeKhareji.UseVisualStyleBackColor = true;
            // 
            // Bt_BedehkarFardegheShakhes
            // 
            this.Bt_BedehkarFardegheShakhes.CheckedVisibleControl = null;
            this.Bt_BedehkarFardegheShakhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt_BedehkarFardegheShakhes.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_BedehkarFardegheShakhes.Location = new System.Drawing.Point(561, 67);
            this.Bt_BedehkarFardegheShakhes.Name = "Bt_BedehkarFardegheShakhes";
            this.Bt_BedehkarFardegheShakhes.Size = new System.Drawing.Size(194, 26);
            this.Bt_BedehkarFardegheShakhes.TabIndex = 1;
            this.Bt_BedehkarFardegheShakhes.Tag = "-";
            this.Bt_BedehkarFardegheShakhes.Text = "بدهکار فرد شخصی";
            this.Bt_BedehkarFardegheShakhes.UseVisualStyleBackColor = true;
            // 
            // usTxt3
            // 
            this.usTxt3.AI_ID_Moin = 0;
            this.usTxt3.btnText = "";
            this.usTxt3.Changed = false;
            this.usTxt3.ChangedTafsili = false;
            this.tlp1.SetColumnSpan(this.usTxt3, 4);
            this.usTxt3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usTxt3.FC_ID = 0;
            this.usTxt3.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.usTxt3.LabelText = "تفضیلی بانک:";
            this.usTxt3.lblText = "";
            this.usTxt3.Location = new System.Drawing.Point(4, 35);
            this.usTxt3.lstColumnsSize = new int[] {
        200,
        100,
        50};
            this.usTxt3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.usTxt3.MyBankAccount = null;
            this.usTxt3.MyCompany = null;
            this.usTxt3.MyCost = null;
            this.usTxt3.MyPeople = null;
            this.usTxt3.MySandoogh = null;
            this.usTxt3.MyService = null;
            this.usTxt3.MyTafsili = null;
            this.usTxt3.Name = "usTxt3";
            this.usTxt3.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.None;
            this.usTxt3.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.None;
            this.usTxt3.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("usTxt3.NoeHesabTafsiliList")));
            this.usTxt3.Pro_ID_VahedMali = 0;
            this.usTxt3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.usTxt3.ShowRemind = false;
            this.usTxt3.Size = new System.Drawing.Size(750, 26);
            this.usTxt3.TabIndex = 3;
            this.usTxt3.ToDate = 0;
            this.usTxt3.txtText = "";
            this.usTxt3.txtWaterMarkText = "...انتخاب";
            // 
            // Bt_Mostamar
            // 
            this.Bt_Mostamar.CheckedVisibleControl = null;
            this.Bt_Mostamar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt_Mostamar.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_Mostamar.Location = new System.Drawing.Point(561, 99);
            this.Bt_Mostamar.Name = "Bt_Mostamar";
            this.Bt_Mostamar.Size = new System.Drawing.Size(194, 26);
            this.Bt_Mostamar.TabIndex = 2;
            this.Bt_Mostamar.Tag = "-";
            this.Bt_Mostamar.Text = "این حساب مستمر میباشد";
            this.Bt_Mostamar.UseVisualStyleBackColor = true;
            // 
            // Bt_BestankarFardegheShakhes
            // 
            this.Bt_BestankarFardegheShakhes.CheckedVisibleControl = null;
            this.Bt_BestankarFardegheShakhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt_BestankarFardegheShakhes.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_BestankarFardegheShakhes.Location = new System.Drawing.Point(561, 163);
            this.Bt_BestankarFardegheShakhes.Name = "Bt_BestankarFardegheShakhes";
            this.Bt_BestankarFardegheShakhes.Size = new System.Drawing.Size(194, 26);
            this.Bt_BestankarFardegheShakhes.TabIndex = 4;
            this.Bt_BestankarFardegheShakhes.Tag = "-";
            this.Bt_BestankarFardegheShakhes.Text = "بستانکار فرد شخصی";
            this.Bt_BestankarFardegheShakhes.UseVisualStyleBackColor = true;
            // 
            // Bt_BestankarFardegheAsli
            // 
            this.Bt_BestankarFardegheAsli.Checked = true;
            this.Bt_BestankarFardegheAsli.CheckedVisibleControl = null;
            this.Bt_BestankarFardegheAsli.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Bt_BestankarFardegheAsli.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_BestankarFardegheAsli.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_BestankarFardegheAsli.Location = new System.Drawing.Point(661, 3);
            this.Bt_BestankarFardegheAsli.Name = "Bt_BestankarFardegheAsli";
            this.Bt_BestankarFardegheAsli.Size = new System.Drawing.Size(94, 26);
            this.Bt_BestankarFardegheAsli.TabIndex = 2;
            this.Bt_BestankarFardegheAsli.TabStop = false;
            this.Bt_BestankarFardegheAsli.Tag = "-";
            this.Bt_BestankarFardegheAsli.Text = "بستانکار اصلی";
            this.Bt_BestankarFardegheAsli.UseVisualStyleBackColor = true;
            // 
            // TemplatePage
            // 
            this.TemplatePage.BackColor = System.Drawing.SystemColors.Control;
            this.TemplatePage.Controls.Add(this.TLP_Template);
            this.TemplatePage.Location = new System.Drawing.Point(4, 25);
            this.TemplatePage.Name = "TemplatePage";
            this.TemplatePage.Padding = new System.Windows.Forms.Padding(3);
            this.TemplatePage.Size = new System.Drawing.Size(770, 429);
            this.TemplatePage.TabIndex = 16;
            this.TemplatePage.Text = "ویژگی های حقوقی";
            // 
            // TLP_Template
            // 
            this.TLP_Template.ColumnCount = 5;
            this.TLP_Template.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.TLP_Template.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_Template.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TLP_Template.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.TLP_Template.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Template.Controls.Add(this.FormulaP, 0, 2);
            this.TLP_Template.Controls.Add(this.time_MomenPardakht, 1, 0);
            this.TLP_Template.Controls.Add(this.lblTime1, 0, 0);
            this.TLP_Template.Controls.Add(this.Txt_ZamanPardakht, 3, 1);
            this.TLP_Template.Controls.Add(this.label1, 0, 1);
            this.TLP_Template.Controls.Add(this.cb_IsSalaneh, 1, 1);
            this.TLP_Template.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Template.Location = new System.Drawing.Point(3, 3);
            this.TLP_Template.Name = "TLP_Template";
            this.TLP_Template.RowCount = 3;
            this.TLP_Template.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLP_Template.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.TLP_Template.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP_Template.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Template.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Template.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Template.Size = new System.Drawing.Size(764, 423);
            this.TLP_Template.TabIndex = 0;
            // 
            // FormulaP
            // 
            this.TLP_Template.SetColumnSpan(this.FormulaP, 5);
            this.FormulaP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP.Location = new System.Drawing.Point(4, 67);
            this.FormulaP.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP.Name = "FormulaP";
            this.FormulaP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP.Size = new System.Drawing.Size(756, 353);
            this.FormulaP.TabIndex = 11;
            // 
            // time_MomenPardakht
            // 
            this.time_MomenPardakht.BackColor = System.Drawing.Color.LightSlateGray;
            this.time_MomenPardakht.CanEnterInvalidTime = false;
            this.time_MomenPardakht.Changed = false;
            this.time_MomenPardakht.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.time_MomenPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.time_MomenPardakht.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.time_MomenPardakht.Location = new System.Drawing.Point(467, 3);
            this.time_MomenPardakht.Name = "time_MomenPardakht";
            this.time_MomenPardakht.Padding = new System.Windows.Forms.Padding(1);
            this.time_MomenPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.time_MomenPardakht.SendTab = true;
            this.time_MomenPardakht.Size = new System.Drawing.Size(94, 26);
            this.time_MomenPardakht.TabIndex = 9;
            // 
            // lblTime1
            // 
            this.lblTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTime1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTime1.Location = new System.Drawing.Point(567, 0);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(194, 32);
            this.lblTime1.TabIndex = 8;
            this.lblTime1.Tag = "-";
            this.lblTime1.Text = "مومنت زمان پرداخت :";
            this.lblTime1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_ZamanPardakht
            // 
            this.Txt_ZamanPardakht.DisabledReplacePersianChar = false;
            this.Txt_ZamanPardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_ZamanPardakht.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_ZamanPardakht.HelpIndex = null;
            this.Txt_ZamanPardakht.Location = new System.Drawing.Point(217, 35);
            this.Txt_ZamanPardakht.Multiline = true;
            this.Txt_ZamanPardakht.Name = "Txt_ZamanPardakht";
            this.Txt_ZamanPardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_ZamanPardakht.Size = new System.Drawing.Size(144, 26);
            this.Txt_ZamanPardakht.TabIndex = 7;
            this.Txt_ZamanPardakht.Tag = "-1";
            this.Txt_ZamanPardakht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_ZamanPardakht.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_ZamanPardakht.WaterMark = "...انتخاب";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(567, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(194, 32);
            this.label1.TabIndex = 1;
            this.label1.Tag = "-";
            this.label1.Text = "سالانه؟";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_IsSalaneh
            // 
            this.TLP_Template.SetColumnSpan(this.cb_IsSalaneh, 2);
            this.cb_IsSalaneh.DisplayMember = "V2";
            this.cb_IsSalaneh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_IsSalaneh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_IsSalaneh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_IsSalaneh.FormattingEnabled = true;
            this.cb_IsSalaneh.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.cb_IsSalaneh.Location = new System.Drawing.Point(367, 35);
            this.cb_IsSalaneh.Name = "cb_IsSalaneh";
            this.cb_IsSalaneh.Size = new System.Drawing.Size(194, 26);
            this.cb_IsSalaneh.TabIndex = 10;
            this.cb_IsSalaneh.Tag = "-1";
            this.cb_IsSalaneh.ValueMember = "V1";
            this.cb_IsSalaneh.SelectedValueChanged += new System.EventHandler(this.ddlIsSaneh_SelectedValueChanged);
            // 
            // ManteghPardakhtPage
            // 
            this.ManteghPardakhtPage.BackColor = System.Drawing.SystemColors.Control;
            this.ManteghPardakhtPage.Controls.Add(this.tlp_ManteghPardkha);
            this.ManteghPardakhtPage.Location = new System.Drawing.Point(4, 25);
            this.ManteghPardakhtPage.Name = "ManteghPardakhtPage";
            this.ManteghPardakhtPage.Padding = new System.Windows.Forms.Padding(3);
            this.ManteghPardakhtPage.Size = new System.Drawing.Size(770, 429);
            this.ManteghPardakhtPage.TabIndex = 0;
            this.ManteghPardakhtPage.Text = "منطق پرداخت";
            // 
            // tlp_ManteghPardkha
            // 
            this.tlp_ManteghPardkha.ColumnCount = 1;
            this.tlp_ManteghPardkha.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_ManteghPardkha.Controls.Add(this.Bt_IsManteghPardakNadashte, 0, 0);
            this.tlp_ManteghPardkha.Controls.Add(this.gb_MandehZamanSabt, 0, 1);
            this.tlp_ManteghPardkha.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_ManteghPardkha.Location = new System.Drawing.Point(3, 3);
            this.tlp_ManteghPardkha.Name = "tlp_ManteghPardkha";
            this.tlp_ManteghPardkha.RowCount = 2;
            this.tlp_ManteghPardkha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_ManteghPardkha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_ManteghPardkha.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_ManteghPardkha.Size = new System.Drawing.Size(764, 423);
            this.tlp_ManteghPardkha.TabIndex = 0;
            // 
            // Bt_IsManteghPardakNadashte
            // 
            this.Bt_IsManteghPardakNadashte.CheckedVisibleControl = null;
            this.Bt_IsManteghPardakNadashte.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_IsManteghPardakNadashte.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_IsManteghPardakNadashte.Location = new System.Drawing.Point(581, 3);
            this.Bt_IsManteghPardakNadashte.Name = "Bt_IsManteghPardakNadashte";
            this.Bt_IsManteghPardakNadashte.Size = new System.Drawing.Size(180, 24);
            this.Bt_IsManteghPardakNadashte.TabIndex = 0;
            this.Bt_IsManteghPardakNadashte.TabStop = false;
            this.Bt_IsManteghPardakNadashte.Tag = "-";
            this.Bt_IsManteghPardakNadashte.Text = "جزوء منطق پرداخت نباشد";
            this.Bt_IsManteghPardakNadashte.UseVisualStyleBackColor = true;
            this.Bt_IsManteghPardakNadashte.CheckedChanged += new System.EventHandler(this.Bt_IsManteghPardakNadashte_CheckedChanged);
            // 
            // gb_MandehZamanSabt
            // 
            this.gb_MandehZamanSabt.Controls.Add(this.tlp_MandehZamanSabt);
            this.gb_MandehZamanSabt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_MandehZamanSabt.Location = new System.Drawing.Point(3, 33);
            this.gb_MandehZamanSabt.Name = "gb_MandehZamanSabt";
            this.gb_MandehZamanSabt.Size = new System.Drawing.Size(758, 387);
            this.gb_MandehZamanSabt.TabIndex = 1;
            this.gb_MandehZamanSabt.TabStop = false;
            this.gb_MandehZamanSabt.Text = "";
            this.gb_MandehZamanSabt.Visible = false;
            // 
            // tlp_MandehZamanSabt
            // 
            this.tlp_MandehZamanSabt.ColumnCount = 1;
            this.tlp_MandehZamanSabt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MandehZamanSabt.Controls.Add(this.FormulPSabteShode, 0, 1);
            this.tlp_MandehZamanSabt.Controls.Add(this.tlp_Mande_NahveSakhte, 0, 0);
            this.tlp_MandehZamanSabt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_MandehZamanSabt.Location = new System.Drawing.Point(3, 19);
            this.tlp_MandehZamanSabt.Name = "tlp_MandehZamanSabt";
            this.tlp_MandehZamanSabt.RowCount = 2;
            this.tlp_MandehZamanSabt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlp_MandehZamanSabt.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_MandehZamanSabt.Size = new System.Drawing.Size(752, 365);
            this.tlp_MandehZamanSabt.TabIndex = 8;
            // 
            // FormulPSabteShode
            // 
            this.FormulPSabteShode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulPSabteShode.Enabled = false;
            this.FormulPSabteShode.Location = new System.Drawing.Point(4, 41);
            this.FormulPSabteShode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulPSabteShode.Name = "FormulPSabteShode";
            this.FormulPSabteShode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulPSabteShode.Size = new System.Drawing.Size(744, 321);
            this.FormulPSabteShode.TabIndex = 6;
            this.FormulPSabteShode.Visible = false;
            // 
            // tlp_Mande_NahveSakhte
            // 
            this.tlp_Mande_NahveSakhte.ColumnCount = 5;
            this.tlp_Mande_NahveSakhte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_Mande_NahveSakhte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_Mande_NahveSakhte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp_Mande_NahveSakhte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_Mande_NahveSakhte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Mande_NahveSakhte.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Mande_NahveSakhte.Controls.Add(this.tlp_Manshare, 4, 0);
            this.tlp_Mande_NahveSakhte.Controls.Add(this.cb_manteghePardakht, 0, 0);
            this.tlp_Mande_NahveSakhte.Controls.Add(this.Txt_ManteghePardakht, 1, 0);
            this.tlp_Mande_NahveSakhte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Mande_NahveSakhte.Location = new System.Drawing.Point(3, 3);
            this.tlp_Mande_NahveSakhte.Name = "tlp_Mande_NahveSakhte";
            this.tlp_Mande_NahveSakhte.RowCount = 2;
            this.tlp_Mande_NahveSakhte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_Mande_NahveSakhte.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Mande_NahveSakhte.Size = new System.Drawing.Size(746, 32);
            this.tlp_Mande_NahveSakhte.TabIndex = 0;
            // 
            // tlp_Manshare
            // 
            this.tlp_Manshare.ColumnCount = 3;
            this.tlp_Manshare.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlp_Manshare.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlp_Manshare.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Manshare.Controls.Add(this.Bt_MandeIsManfiRoBeRo, 0, 0);
            this.tlp_Manshare.Controls.Add(this.Bt_isMandeManfiRavande, 1, 0);
            this.tlp_Manshare.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Manshare.Location = new System.Drawing.Point(0, 0);
            this.tlp_Manshare.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_Manshare.Name = "tlp_Manshare";
            this.tlp_Manshare.RowCount = 1;
            this.tlp_Manshare.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Manshare.Size = new System.Drawing.Size(266, 30);
            this.tlp_Manshare.TabIndex = 2;
            // 
            // Bt_MandeIsManfiRoBeRo
            // 
            this.Bt_MandeIsManfiRoBeRo.CheckedVisibleControl = null;
            this.Bt_MandeIsManfiRoBeRo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt_MandeIsManfiRoBeRo.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_MandeIsManfiRoBeRo.Location = new System.Drawing.Point(149, 3);
            this.Bt_MandeIsManfiRoBeRo.Name = "Bt_MandeIsManfiRoBeRo";
            this.Bt_MandeIsManfiRoBeRo.Size = new System.Drawing.Size(114, 24);
            this.Bt_MandeIsManfiRoBeRo.TabIndex = 2;
            this.Bt_MandeIsManfiRoBeRo.TabStop = false;
            this.Bt_MandeIsManfiRoBeRo.Tag = "-";
            this.Bt_MandeIsManfiRoBeRo.Text = "مانده منفی رو به رو";
            this.Bt_MandeIsManfiRoBeRo.UseVisualStyleBackColor = true;
            // 
            // Bt_isMandeManfiRavande
            // 
            this.Bt_isMandeManfiRavande.CheckedVisibleControl = null;
            this.Bt_isMandeManfiRavande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt_isMandeManfiRavande.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_isMandeManfiRavande.Location = new System.Drawing.Point(29, 3);
            this.Bt_isMandeManfiRavande.Name = "Bt_isMandeManfiRavande";
            this.Bt_isMandeManfiRavande.Size = new System.Drawing.Size(114, 24);
            this.Bt_isMandeManfiRavande.TabIndex = 3;
            this.Bt_isMandeManfiRavande.TabStop = false;
            this.Bt_isMandeManfiRavande.Tag = "-";
            this.Bt_isMandeManfiRavande.Text = "مانده منفی روان";
            this.Bt_isMandeManfiRavande.UseVisualStyleBackColor = true;
            // 
            // cb_manteghePardakht
            // 
            this.cb_manteghePardakht.DisplayMember = "V2";
            this.cb_manteghePardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_manteghePardakht.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_manteghePardakht.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_manteghePardakht.FormattingEnabled = true;
            this.cb_manteghePardakht.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.cb_manteghePardakht.Location = new System.Drawing.Point(599, 3);
            this.cb_manteghePardakht.Name = "cb_manteghePardakht";
            this.cb_manteghePardakht.Size = new System.Drawing.Size(144, 26);
            this.cb_manteghePardakht.TabIndex = 0;
            this.cb_manteghePardakht.Tag = "-1";
            this.cb_manteghePardakht.ValueMember = "V1";
            this.cb_manteghePardakht.SelectedValueChanged += new System.EventHandler(this.cb_manteghPardakht_SelectedValueChanged);
            // 
            // Txt_ManteghePardakht
            // 
            this.Txt_ManteghePardakht.DisabledReplacePersianChar = false;
            this.Txt_ManteghePardakht.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_ManteghePardakht.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_ManteghePardakht.HelpIndex = null;
            this.Txt_ManteghePardakht.Location = new System.Drawing.Point(448, 2);
            this.Txt_ManteghePardakht.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_ManteghePardakht.Multiline = true;
            this.Txt_ManteghePardakht.Name = "Txt_ManteghePardakht";
            this.Txt_ManteghePardakht.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_ManteghePardakht.Size = new System.Drawing.Size(146, 26);
            this.Txt_ManteghePardakht.TabIndex = 1;
            this.Txt_ManteghePardakht.Tag = "-1";
            this.Txt_ManteghePardakht.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_ManteghePardakht.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_ManteghePardakht.WaterMark = "...انتخاب";
            // 
            // OtherFieldPage
            // 
            this.OtherFieldPage.BackColor = System.Drawing.SystemColors.Control;
            this.OtherFieldPage.Controls.Add(this.tlp_OtherFieldPage);
            this.OtherFieldPage.Location = new System.Drawing.Point(4, 25);
            this.OtherFieldPage.Name = "OtherFieldPage";
            this.OtherFieldPage.Size = new System.Drawing.Size(770, 429);
            this.OtherFieldPage.TabIndex = 15;
            this.OtherFieldPage.Text = "فیلد های دیگر";
            // 
            // tlp_OtherFieldPage
            // 
            this.tlp_OtherFieldPage.ColumnCount = 1;
            this.tlp_OtherFieldPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_OtherFieldPage.Controls.Add(this.Bt_Vady_II, 0, 0);
            this.tlp_OtherFieldPage.Controls.Add(this.gb_OtherField, 0, 1);
            this.tlp_OtherFieldPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_OtherFieldPage.Location = new System.Drawing.Point(0, 0);
            this.tlp_OtherFieldPage.Name = "tlp_OtherFieldPage";
            this.tlp_OtherFieldPage.RowCount = 2;
            this.tlp_OtherFieldPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_OtherFieldPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_OtherFieldPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_OtherFieldPage.Size = new System.Drawing.Size(770, 429);
            this.tlp_OtherFieldPage.TabIndex = 1;
            // 
            // Bt_Vady_II
            // 
            this.Bt_Vady_II.CheckedVisibleControl = null;
            this.Bt_Vady_II.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_Vady_II.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_Vady_II.Location = new System.Drawing.Point(587, 3);
            this.Bt_Vady_II.Name = "Bt_Vady_II";
            this.Bt_Vady_II.Size = new System.Drawing.Size(180, 24);
            this.Bt_Vady_II.TabIndex = 0;
            this.Bt_Vady_II.TabStop = false;
            this.Bt_Vady_II.Tag = "-";
            this.Bt_Vady_II.Text = "وضع سند سایر از فیش";
            this.Bt_Vady_II.UseVisualStyleBackColor = true;
            this.Bt_Vady_II.CheckedChanged += new System.EventHandler(this.Bt_Vady_II_CheckedChanged);
            // 
            // gb_OtherField
            // 
            this.gb_OtherField.Controls.Add(this.tlp_OtherField);
            this.gb_OtherField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_OtherField.Location = new System.Drawing.Point(3, 33);
            this.gb_OtherField.Name = "gb_OtherField";
            this.gb_OtherField.Size = new System.Drawing.Size(764, 393);
            this.gb_OtherField.TabIndex = 1;
            this.gb_OtherField.TabStop = false;
            this.gb_OtherField.Text = "";
            this.gb_OtherField.Visible = false;
            // 
            // tlp_OtherField
            // 
            this.tlp_OtherField.ColumnCount = 3;
            this.tlp_OtherField.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_OtherField.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_OtherField.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_OtherField.Controls.Add(this.tabControl_OtherField, 0, 2);
            this.tlp_OtherField.Controls.Add(this.Bt_OtherFieldManfiRavande, 1, 1);
            this.tlp_OtherField.Controls.Add(this.Bt_OtherFieldManfiRoBeRo, 0, 1);
            this.tlp_OtherField.Controls.Add(this.tlp_OtherFieldTop, 0, 0);
            this.tlp_OtherField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_OtherField.Location = new System.Drawing.Point(3, 19);
            this.tlp_OtherField.Name = "tlp_OtherField";
            this.tlp_OtherField.RowCount = 3;
            this.tlp_OtherField.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlp_OtherField.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp_OtherField.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_OtherField.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_OtherField.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_OtherField.Size = new System.Drawing.Size(758, 371);
            this.tlp_OtherField.TabIndex = 8;
            // 
            // tabControl_OtherField
            // 
            this.tlp_OtherField.SetColumnSpan(this.tabControl_OtherField, 3);
            this.tabControl_OtherField.Controls.Add(this.OtherFieldFormulaPage1);
            this.tabControl_OtherField.Controls.Add(this.OtherFieldFormulaPage2);
            this.tabControl_OtherField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_OtherField.Location = new System.Drawing.Point(3, 73);
            this.tabControl_OtherField.Name = "tabControl_OtherField";
            this.tabControl_OtherField.RightToLeftLayout = true;
            this.tabControl_OtherField.SelectedIndex = 0;
            this.tabControl_OtherField.Size = new System.Drawing.Size(752, 295);
            this.tabControl_OtherField.TabIndex = 40;
            // 
            // OtherFieldFormulaPage1
            // 
            this.OtherFieldFormulaPage1.BackColor = System.Drawing.SystemColors.Control;
            this.OtherFieldFormulaPage1.Controls.Add(this.FormulaP_OtherField1);
            this.OtherFieldFormulaPage1.Location = new System.Drawing.Point(4, 25);
            this.OtherFieldFormulaPage1.Name = "OtherFieldFormulaPage1";
            this.OtherFieldFormulaPage1.Padding = new System.Windows.Forms.Padding(3);
            this.OtherFieldFormulaPage1.Size = new System.Drawing.Size(744, 266);
            this.OtherFieldFormulaPage1.TabIndex = 0;
            this.OtherFieldFormulaPage1.Text = "";
            // 
            // FormulaP_OtherField1
            // 
            this.FormulaP_OtherField1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP_OtherField1.Location = new System.Drawing.Point(3, 3);
            this.FormulaP_OtherField1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP_OtherField1.Name = "FormulaP_OtherField1";
            this.FormulaP_OtherField1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP_OtherField1.Size = new System.Drawing.Size(738, 260);
            this.FormulaP_OtherField1.TabIndex = 6;
            // 
            // OtherFieldFormulaPage2
            // 
            this.OtherFieldFormulaPage2.BackColor = System.Drawing.SystemColors.Control;
            this.OtherFieldFormulaPage2.Controls.Add(this.FormulaP_OtherField2);
            this.OtherFieldFormulaPage2.Location = new System.Drawing.Point(4, 25);
            this.OtherFieldFormulaPage2.Name = "OtherFieldFormulaPage2";
            this.OtherFieldFormulaPage2.Padding = new System.Windows.Forms.Padding(3);
            this.OtherFieldFormulaPage2.Size = new System.Drawing.Size(744, 266);
            this.OtherFieldFormulaPage2.TabIndex = 1;
            this.OtherFieldFormulaPage2.Text = "";
            // 
            // FormulaP_OtherField2
            // 
            this.FormulaP_OtherField2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP_OtherField2.Location = new System.Drawing.Point(3, 3);
            this.FormulaP_OtherField2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP_OtherField2.Name = "FormulaP_OtherField2";
            this.FormulaP_OtherField2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP_OtherField2.Size = new System.Drawing.Size(738, 260);
            this.FormulaP_OtherField2.TabIndex = 7;
            // 
            // Bt_OtherFieldManfiRavande
            // 
            this.Bt_OtherFieldManfiRavande.CheckedVisibleControl = null;
            this.Bt_OtherFieldManfiRavande.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt_OtherFieldManfiRavande.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_OtherFieldManfiRavande.Location = new System.Drawing.Point(461, 41);
            this.Bt_OtherFieldManfiRavande.Name = "Bt_OtherFieldManfiRavande";
            this.Bt_OtherFieldManfiRavande.Size = new System.Drawing.Size(144, 26);
            this.Bt_OtherFieldManfiRavande.TabIndex = 3;
            this.Bt_OtherFieldManfiRavande.TabStop = false;
            this.Bt_OtherFieldManfiRavande.Tag = "-";
            this.Bt_OtherFieldManfiRavande.Text = "مانده منفی روان";
            this.Bt_OtherFieldManfiRavande.UseVisualStyleBackColor = true;
            // 
            // Bt_OtherFieldManfiRoBeRo
            // 
            this.Bt_OtherFieldManfiRoBeRo.CheckedVisibleControl = null;
            this.Bt_OtherFieldManfiRoBeRo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bt_OtherFieldManfiRoBeRo.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_OtherFieldManfiRoBeRo.Location = new System.Drawing.Point(611, 41);
            this.Bt_OtherFieldManfiRoBeRo.Name = "Bt_OtherFieldManfiRoBeRo";
            this.Bt_OtherFieldManfiRoBeRo.Size = new System.Drawing.Size(144, 26);
            this.Bt_OtherFieldManfiRoBeRo.TabIndex = 2;
            this.Bt_OtherFieldManfiRoBeRo.TabStop = false;
            this.Bt_OtherFieldManfiRoBeRo.Tag = "-";
            this.Bt_OtherFieldManfiRoBeRo.Text = "مانده منفی رو به رو";
            this.Bt_OtherFieldManfiRoBeRo.UseVisualStyleBackColor = true;
            // 
            // tlp_OtherFieldTop
            // 
            this.tlp_OtherFieldTop.ColumnCount = 6;
            this.tlp_OtherField.SetColumnSpan(this.tlp_OtherFieldTop, 3);
            this.tlp_OtherFieldTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_OtherFieldTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp_OtherFieldTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlp_OtherFieldTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp_OtherFieldTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlp_OtherFieldTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_OtherFieldTop.Controls.Add(this.lbl_OtherField1, 1, 0);
            this.tlp_OtherFieldTop.Controls.Add(this.cb_OtherField, 0, 0);
            this.tlp_OtherFieldTop.Controls.Add(this.Txt_OtherField1, 2, 0);
            this.tlp_OtherFieldTop.Controls.Add(this.Txt_OtherField2, 4, 0);
            this.tlp_OtherFieldTop.Controls.Add(this.lbl_OtherField2, 3, 0);
            this.tlp_OtherFieldTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_OtherFieldTop.Location = new System.Drawing.Point(3, 3);
            this.tlp_OtherFieldTop.Name = "tlp_OtherFieldTop";
            this.tlp_OtherFieldTop.RowCount = 2;
            this.tlp_OtherFieldTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_OtherFieldTop.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_OtherFieldTop.Size = new System.Drawing.Size(752, 32);
            this.tlp_OtherFieldTop.TabIndex = 0;
            // 
            // lbl_OtherField1
            // 
            this.lbl_OtherField1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_OtherField1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_OtherField1.Location = new System.Drawing.Point(525, 0);
            this.lbl_OtherField1.Name = "lbl_OtherField1";
            this.lbl_OtherField1.Size = new System.Drawing.Size(74, 30);
            this.lbl_OtherField1.TabIndex = 4;
            this.lbl_OtherField1.Tag = "-";
            this.lbl_OtherField1.Text = "";
            this.lbl_OtherField1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_OtherField
            // 
            this.cb_OtherField.DisplayMember = "V2";
            this.cb_OtherField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_OtherField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_OtherField.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_OtherField.FormattingEnabled = true;
            this.cb_OtherField.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.cb_OtherField.Location = new System.Drawing.Point(605, 3);
            this.cb_OtherField.Name = "cb_OtherField";
            this.cb_OtherField.Size = new System.Drawing.Size(144, 26);
            this.cb_OtherField.TabIndex = 0;
            this.cb_OtherField.Tag = "-1";
            this.cb_OtherField.ValueMember = "V1";
            this.cb_OtherField.SelectedValueChanged += new System.EventHandler(this.cb_OtherField_SelectedValueChanged);
            // 
            // Txt_OtherField1
            // 
            this.Txt_OtherField1.DisabledReplacePersianChar = false;
            this.Txt_OtherField1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_OtherField1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_OtherField1.HelpIndex = null;
            this.Txt_OtherField1.Location = new System.Drawing.Point(404, 2);
            this.Txt_OtherField1.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_OtherField1.Multiline = true;
            this.Txt_OtherField1.Name = "Txt_OtherField1";
            this.Txt_OtherField1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_OtherField1.Size = new System.Drawing.Size(116, 26);
            this.Txt_OtherField1.TabIndex = 1;
            this.Txt_OtherField1.Tag = "-1";
            this.Txt_OtherField1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_OtherField1.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_OtherField1.WaterMark = "...انتخاب";
            // 
            // Txt_OtherField2
            // 
            this.Txt_OtherField2.DisabledReplacePersianChar = false;
            this.Txt_OtherField2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_OtherField2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_OtherField2.HelpIndex = null;
            this.Txt_OtherField2.Location = new System.Drawing.Point(204, 2);
            this.Txt_OtherField2.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_OtherField2.Multiline = true;
            this.Txt_OtherField2.Name = "Txt_OtherField2";
            this.Txt_OtherField2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_OtherField2.Size = new System.Drawing.Size(116, 26);
            this.Txt_OtherField2.TabIndex = 2;
            this.Txt_OtherField2.Tag = "-1";
            this.Txt_OtherField2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_OtherField2.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_OtherField2.WaterMark = "...انتخاب";
            // 
            // lbl_OtherField2
            // 
            this.lbl_OtherField2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_OtherField2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_OtherField2.Location = new System.Drawing.Point(325, 0);
            this.lbl_OtherField2.Name = "lbl_OtherField2";
            this.lbl_OtherField2.Size = new System.Drawing.Size(74, 30);
            this.lbl_OtherField2.TabIndex = 4;
            this.lbl_OtherField2.Tag = "-";
            this.lbl_OtherField2.Text = "";
            this.lbl_OtherField2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bankPage
            // 
            this.bankPage.BackColor = System.Drawing.SystemColors.Control;
            this.bankPage.Controls.Add(this.TLP2);
            this.bankPage.Location = new System.Drawing.Point(4, 25);
            this.bankPage.Name = "bankPage";
            this.bankPage.Size = new System.Drawing.Size(770, 429);
            this.bankPage.TabIndex = 6;
            this.bankPage.Text = "حساب بانکی";
            // 
            // TLP2
            // 
            this.TLP2.ColumnCount = 1;
            this.TLP2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP2.Controls.Add(this.Bt_ChangeBank, 0, 0);
            this.TLP2.Controls.Add(this.gb_Bank, 0, 1);
            this.TLP2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP2.Location = new System.Drawing.Point(0, 0);
            this.TLP2.Name = "TLP2";
            this.TLP2.RowCount = 2;
            this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP2.Size = new System.Drawing.Size(770, 429);
            this.TLP2.TabIndex = 0;
            // 
            // Bt_ChangeBank
            // 
            this.Bt_ChangeBank.CheckedVisibleControl = null;
            this.Bt_ChangeBank.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_ChangeBank.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_ChangeBank.Location = new System.Drawing.Point(510, 3);
            this.Bt_ChangeBank.Name = "Bt_ChangeBank";
            this.Bt_ChangeBank.Size = new System.Drawing.Size(257, 22);
            this.Bt_ChangeBank.TabIndex = 0;
            this.Bt_ChangeBank.TabStop = false;
            this.Bt_ChangeBank.Tag = "-";
            this.Bt_ChangeBank.Text = "بانک و شعبه در هنگام پردخت تغییر میکند";
            this.Bt_ChangeBank.UseVisualStyleBackColor = true;
            this.Bt_ChangeBank.CheckedChanged += new System.EventHandler(this.Bt_ChangeBank_CheckedChanged);
            // 
            // gb_Bank
            // 
            this.gb_Bank.Controls.Add(this.tlp_Bank);
            this.gb_Bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Bank.Location = new System.Drawing.Point(3, 31);
            this.gb_Bank.Name = "gb_Bank";
            this.gb_Bank.Size = new System.Drawing.Size(764, 395);
            this.gb_Bank.TabIndex = 1;
            this.gb_Bank.TabStop = false;
            this.gb_Bank.Text = "";
            this.gb_Bank.Visible = false;
            // 
            // tlp_Bank
            // 
            this.tlp_Bank.ColumnCount = 3;
            this.tlp_Bank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_Bank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_Bank.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Bank.Controls.Add(this.FormulaP_Bank, 0, 2);
            this.tlp_Bank.Controls.Add(this.lbl_BankTime, 0, 1);
            this.tlp_Bank.Controls.Add(this.time_Bank, 1, 1);
            this.tlp_Bank.Controls.Add(this.cb_Bank, 0, 0);
            this.tlp_Bank.Controls.Add(this.Txt_Bank, 1, 0);
            this.tlp_Bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Bank.Location = new System.Drawing.Point(3, 19);
            this.tlp_Bank.Name = "tlp_Bank";
            this.tlp_Bank.RowCount = 3;
            this.tlp_Bank.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_Bank.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_Bank.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Bank.Size = new System.Drawing.Size(758, 373);
            this.tlp_Bank.TabIndex = 0;
            // 
            // FormulaP_Bank
            // 
            this.tlp_Bank.SetColumnSpan(this.FormulaP_Bank, 3);
            this.FormulaP_Bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP_Bank.Location = new System.Drawing.Point(4, 63);
            this.FormulaP_Bank.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP_Bank.Name = "FormulaP_Bank";
            this.FormulaP_Bank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP_Bank.Size = new System.Drawing.Size(750, 307);
            this.FormulaP_Bank.TabIndex = 6;
            // 
            // lbl_BankTime
            // 
            this.lbl_BankTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BankTime.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_BankTime.Location = new System.Drawing.Point(611, 30);
            this.lbl_BankTime.Name = "lbl_BankTime";
            this.lbl_BankTime.Size = new System.Drawing.Size(144, 30);
            this.lbl_BankTime.TabIndex = 3;
            this.lbl_BankTime.Tag = "-";
            this.lbl_BankTime.Text = "";
            this.lbl_BankTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // time_Bank
            // 
            this.time_Bank.BackColor = System.Drawing.Color.LightSlateGray;
            this.time_Bank.CanEnterInvalidTime = false;
            this.time_Bank.Changed = false;
            this.time_Bank.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.time_Bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.time_Bank.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.time_Bank.Location = new System.Drawing.Point(511, 33);
            this.time_Bank.Name = "time_Bank";
            this.time_Bank.Padding = new System.Windows.Forms.Padding(1);
            this.time_Bank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.time_Bank.SendTab = true;
            this.time_Bank.Size = new System.Drawing.Size(94, 24);
            this.time_Bank.TabIndex = 2;
            // 
            // cb_Bank
            // 
            this.cb_Bank.DisplayMember = "V2";
            this.cb_Bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Bank.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_Bank.FormattingEnabled = true;
            this.cb_Bank.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.cb_Bank.Location = new System.Drawing.Point(611, 3);
            this.cb_Bank.Name = "cb_Bank";
            this.cb_Bank.Size = new System.Drawing.Size(144, 26);
            this.cb_Bank.TabIndex = 0;
            this.cb_Bank.Tag = "-1";
            this.cb_Bank.ValueMember = "V1";
            this.cb_Bank.SelectedValueChanged += new System.EventHandler(this.cb_Bank_SelectedValueChanged);
            // 
            // Txt_Bank
            // 
            this.Txt_Bank.DisabledReplacePersianChar = false;
            this.Txt_Bank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_Bank.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_Bank.HelpIndex = null;
            this.Txt_Bank.Location = new System.Drawing.Point(510, 2);
            this.Txt_Bank.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_Bank.Multiline = true;
            this.Txt_Bank.Name = "Txt_Bank";
            this.Txt_Bank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_Bank.Size = new System.Drawing.Size(96, 26);
            this.Txt_Bank.TabIndex = 1;
            this.Txt_Bank.Tag = "-1";
            this.Txt_Bank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_Bank.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_Bank.WaterMark = "...انتخاب";
            // 
            // gbPage
            // 
            this.gbPage.BackColor = System.Drawing.SystemColors.Control;
            this.gbPage.Controls.Add(this.tlp_gbPage);
            this.gbPage.Location = new System.Drawing.Point(4, 25);
            this.gbPage.Name = "gbPage";
            this.gbPage.Size = new System.Drawing.Size(770, 429);
            this.gbPage.TabIndex = 17;
            this.gbPage.Text = "";
            // 
            // tlp_gbPage
            // 
            this.tlp_gbPage.ColumnCount = 1;
            this.tlp_gbPage.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_gbPage.Controls.Add(this.gb_gbPage, 0, 1);
            this.tlp_gbPage.Controls.Add(this.Bt_gb, 0, 0);
            this.tlp_gbPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_gbPage.Location = new System.Drawing.Point(0, 0);
            this.tlp_gbPage.Name = "tlp_gbPage";
            this.tlp_gbPage.RowCount = 2;
            this.tlp_gbPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_gbPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_gbPage.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_gbPage.Size = new System.Drawing.Size(770, 429);
            this.tlp_gbPage.TabIndex = 1;
            // 
            // gb_gbPage
            // 
            this.gb_gbPage.Controls.Add(this.tlp_gb);
            this.gb_gbPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_gbPage.Location = new System.Drawing.Point(3, 31);
            this.gb_gbPage.Name = "gb_gbPage";
            this.gb_gbPage.Size = new System.Drawing.Size(764, 395);
            this.gb_gbPage.TabIndex = 4;
            this.gb_gbPage.TabStop = false;
            this.gb_gbPage.Text = "";
            this.gb_gbPage.Visible = false;
            // 
            // tlp_gb
            // 
            this.tlp_gb.ColumnCount = 3;
            this.tlp_gb.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_gb.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_gb.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_gb.Controls.Add(this.FormulaP_gb, 0, 1);
            this.tlp_gb.Controls.Add(this.cb_gb, 0, 0);
            this.tlp_gb.Controls.Add(this.Txt_gb, 1, 0);
            this.tlp_gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_gb.Location = new System.Drawing.Point(3, 19);
            this.tlp_gb.Name = "tlp_gb";
            this.tlp_gb.RowCount = 2;
            this.tlp_gb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_gb.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_gb.Size = new System.Drawing.Size(758, 373);
            this.tlp_gb.TabIndex = 1;
            // 
            // FormulaP_gb
            // 
            this.tlp_gb.SetColumnSpan(this.FormulaP_gb, 3);
            this.FormulaP_gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP_gb.Location = new System.Drawing.Point(4, 33);
            this.FormulaP_gb.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP_gb.Name = "FormulaP_gb";
            this.FormulaP_gb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP_gb.Size = new System.Drawing.Size(750, 337);
            this.FormulaP_gb.TabIndex = 6;
            // 
            // cb_gb
            // 
            this.cb_gb.DisplayMember = "V2";
            this.cb_gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_gb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_gb.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_gb.FormattingEnabled = true;
            this.cb_gb.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.cb_gb.Location = new System.Drawing.Point(611, 3);
            this.cb_gb.Name = "cb_gb";
            this.cb_gb.Size = new System.Drawing.Size(144, 26);
            this.cb_gb.TabIndex = 0;
            this.cb_gb.Tag = "-1";
            this.cb_gb.ValueMember = "V1";
            this.cb_gb.SelectedValueChanged += new System.EventHandler(this.cb_gb_SelectedValueChanged);
            // 
            // Txt_gb
            // 
            this.Txt_gb.DisabledReplacePersianChar = false;
            this.Txt_gb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_gb.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_gb.HelpIndex = null;
            this.Txt_gb.Location = new System.Drawing.Point(510, 2);
            this.Txt_gb.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_gb.Multiline = true;
            this.Txt_gb.Name = "Txt_gb";
            this.Txt_gb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_gb.Size = new System.Drawing.Size(96, 26);
            this.Txt_gb.TabIndex = 0;
            this.Txt_gb.Tag = "-1";
            this.Txt_gb.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_gb.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_gb.WaterMark = "...انتخاب";
            // 
            // Bt_gb
            // 
            this.Bt_gb.CheckedVisibleControl = null;
            this.Bt_gb.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_gb.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_gb.Location = new System.Drawing.Point(587, 3);
            this.Bt_gb.Name = "Bt_gb";
            this.Bt_gb.Size = new System.Drawing.Size(180, 22);
            this.Bt_gb.TabIndex = 3;
            this.Bt_gb.TabStop = false;
            this.Bt_gb.Tag = "-";
            this.Bt_gb.Text = "";
            this.Bt_gb.UseVisualStyleBackColor = true;
            this.Bt_gb.CheckedChanged += new System.EventHandler(this.Bt_gb_CheckedChanged);
            // 
            // AlaeimPage
            // 
            this.AlaeimPage.BackColor = System.Drawing.SystemColors.Control;
            this.AlaeimPage.Controls.Add(this.tlp_Alaeim);
            this.AlaeimPage.Location = new System.Drawing.Point(4, 25);
            this.AlaeimPage.Name = "AlaeimPage";
            this.AlaeimPage.Padding = new System.Windows.Forms.Padding(3);
            this.AlaeimPage.Size = new System.Drawing.Size(770, 429);
            this.AlaeimPage.TabIndex = 14;
            this.AlaeimPage.Text = "";
            // 
            // tlp_Alaeim
            // 
            this.tlp_Alaeim.ColumnCount = 1;
            this.tlp_Alaeim.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Alaeim.Controls.Add(this.gb_Alaeim, 0, 1);
            this.tlp_Alaeim.Controls.Add(this.Bt_Alaeim, 0, 0);
            this.tlp_Alaeim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Alaeim.Location = new System.Drawing.Point(3, 3);
            this.tlp_Alaeim.Name = "tlp_Alaeim";
            this.tlp_Alaeim.RowCount = 2;
            this.tlp_Alaeim.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_Alaeim.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Alaeim.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Alaeim.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Alaeim.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Alaeim.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Alaeim.Size = new System.Drawing.Size(764, 423);
            this.tlp_Alaeim.TabIndex = 1;
            // 
            // gb_Alaeim
            // 
            this.gb_Alaeim.Controls.Add(this.tlp_AlaeimGrid);
            this.gb_Alaeim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Alaeim.Location = new System.Drawing.Point(3, 31);
            this.gb_Alaeim.Name = "gb_Alaeim";
            this.gb_Alaeim.Size = new System.Drawing.Size(758, 389);
            this.gb_Alaeim.TabIndex = 4;
            this.gb_Alaeim.TabStop = false;
            this.gb_Alaeim.Visible = false;
            // 
            // tlp_AlaeimGrid
            // 
            this.tlp_AlaeimGrid.ColumnCount = 1;
            this.tlp_AlaeimGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_AlaeimGrid.Controls.Add(this.toolBarAlaeim, 0, 0);
            this.tlp_AlaeimGrid.Controls.Add(this.gridAlaeim, 0, 1);
            this.tlp_AlaeimGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_AlaeimGrid.Location = new System.Drawing.Point(3, 19);
            this.tlp_AlaeimGrid.Name = "tlp_AlaeimGrid";
            this.tlp_AlaeimGrid.RowCount = 2;
            this.tlp_AlaeimGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlp_AlaeimGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_AlaeimGrid.Size = new System.Drawing.Size(752, 367);
            this.tlp_AlaeimGrid.TabIndex = 0;
            // 
            // toolBarAlaeim
            // 
            this.toolBarAlaeim.Changed = false;
            this.toolBarAlaeim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarAlaeim.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolBarAlaeim.Location = new System.Drawing.Point(0, 0);
            this.toolBarAlaeim.Margin = new System.Windows.Forms.Padding(0);
            this.toolBarAlaeim.Name = "toolBarAlaeim";
            this.toolBarAlaeim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolBarAlaeim.Size = new System.Drawing.Size(752, 34);
            this.toolBarAlaeim.TabIndex = 34;
            // 
            // gridAlaeim
            // 
            this.gridAlaeim.Changed = false;
            this.gridAlaeim.DataSource = null;
            this.gridAlaeim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridAlaeim.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridAlaeim.Location = new System.Drawing.Point(4, 37);
            this.gridAlaeim.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridAlaeim.Name = "gridAlaeim";
            this.gridAlaeim.NextControlForSendingFocuse = null;
            this.gridAlaeim.PrintSettings = null;
            this.gridAlaeim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAlaeim.ShowColumnHeader = true;
            this.gridAlaeim.ShowFilterBar = true;
            this.gridAlaeim.ShowGroupBox = false;
            this.gridAlaeim.ShowGroupTotal = false;
            this.gridAlaeim.ShowLblSelectAll = false;
            this.gridAlaeim.ShowRowHeader = true;
            this.gridAlaeim.ShowToolBar = true;
            this.gridAlaeim.ShowTotalRow = false;
            this.gridAlaeim.Size = new System.Drawing.Size(744, 327);
            this.gridAlaeim.TabIndex = 33;
            // 
            // Bt_Alaeim
            // 
            this.Bt_Alaeim.CheckedVisibleControl = null;
            this.Bt_Alaeim.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_Alaeim.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_Alaeim.Location = new System.Drawing.Point(600, 3);
            this.Bt_Alaeim.Name = "Bt_Alaeim";
            this.Bt_Alaeim.Size = new System.Drawing.Size(161, 22);
            this.Bt_Alaeim.TabIndex = 3;
            this.Bt_Alaeim.TabStop = false;
            this.Bt_Alaeim.Tag = "-";
            this.Bt_Alaeim.Text = "";
            this.Bt_Alaeim.UseVisualStyleBackColor = true;
            this.Bt_Alaeim.CheckedChanged += new System.EventHandler(this.Bt_Alaeim_CheckedChanged);
            // 
            // LoanPage
            // 
            this.LoanPage.BackColor = System.Drawing.SystemColors.Control;
            this.LoanPage.Controls.Add(this.tlp_Loan);
            this.LoanPage.Location = new System.Drawing.Point(4, 25);
            this.LoanPage.Name = "LoanPage";
            this.LoanPage.Padding = new System.Windows.Forms.Padding(3);
            this.LoanPage.Size = new System.Drawing.Size(770, 429);
            this.LoanPage.TabIndex = 4;
            this.LoanPage.Text = "";
            // 
            // tlp_Loan
            // 
            this.tlp_Loan.ColumnCount = 1;
            this.tlp_Loan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Loan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Loan.Controls.Add(this.gb_Loan, 0, 1);
            this.tlp_Loan.Controls.Add(this.Bt_Loan, 0, 0);
            this.tlp_Loan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Loan.Location = new System.Drawing.Point(3, 3);
            this.tlp_Loan.Name = "tlp_Loan";
            this.tlp_Loan.RowCount = 2;
            this.tlp_Loan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_Loan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Loan.Size = new System.Drawing.Size(764, 423);
            this.tlp_Loan.TabIndex = 0;
            // 
            // gb_Loan
            // 
            this.gb_Loan.Controls.Add(this.tlp_LoanGrid);
            this.gb_Loan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Loan.Location = new System.Drawing.Point(3, 33);
            this.gb_Loan.Name = "gb_Loan";
            this.gb_Loan.Size = new System.Drawing.Size(758, 387);
            this.gb_Loan.TabIndex = 1;
            this.gb_Loan.TabStop = false;
            this.gb_Loan.Visible = false;
            // 
            // tlp_LoanGrid
            // 
            this.tlp_LoanGrid.ColumnCount = 1;
            this.tlp_LoanGrid.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_LoanGrid.Controls.Add(this.toolBarLoan, 0, 0);
            this.tlp_LoanGrid.Controls.Add(this.gridLoan, 0, 1);
            this.tlp_LoanGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_LoanGrid.Location = new System.Drawing.Point(3, 19);
            this.tlp_LoanGrid.Name = "tlp_LoanGrid";
            this.tlp_LoanGrid.RowCount = 2;
            this.tlp_LoanGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlp_LoanGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_LoanGrid.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_LoanGrid.Size = new System.Drawing.Size(752, 365);
            this.tlp_LoanGrid.TabIndex = 0;
            // 
            // toolBarLoan
            // 
            this.toolBarLoan.Changed = false;
            this.toolBarLoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolBarLoan.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolBarLoan.Location = new System.Drawing.Point(0, 0);
            this.toolBarLoan.Margin = new System.Windows.Forms.Padding(0);
            this.toolBarLoan.Name = "toolBarLoan";
            this.toolBarLoan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolBarLoan.Size = new System.Drawing.Size(752, 34);
            this.toolBarLoan.TabIndex = 35;
            // 
            // gridLoan
            // 
            this.gridLoan.Changed = false;
            this.tlp_LoanGrid.SetColumnSpan(this.gridLoan, 2);
            this.gridLoan.DataSource = null;
            this.gridLoan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridLoan.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridLoan.Location = new System.Drawing.Point(4, 37);
            this.gridLoan.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gridLoan.Name = "gridLoan";
            this.gridLoan.NextControlForSendingFocuse = null;
            this.gridLoan.PrintSettings = null;
            this.gridLoan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridLoan.ShowColumnHeader = true;
            this.gridLoan.ShowFilterBar = true;
            this.gridLoan.ShowGroupBox = false;
            this.gridLoan.ShowGroupTotal = false;
            this.gridLoan.ShowLblSelectAll = false;
            this.gridLoan.ShowRowHeader = true;
            this.gridLoan.ShowToolBar = true;
            this.gridLoan.ShowTotalRow = false;
            this.gridLoan.Size = new System.Drawing.Size(744, 325);
            this.gridLoan.TabIndex = 34;
            // 
            // Bt_Loan
            // 
            this.Bt_Loan.CheckedVisibleControl = null;
            this.Bt_Loan.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_Loan.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_Loan.Location = new System.Drawing.Point(600, 3);
            this.Bt_Loan.Name = "Bt_Loan";
            this.Bt_Loan.Size = new System.Drawing.Size(161, 24);
            this.Bt_Loan.TabIndex = 0;
            this.Bt_Loan.TabStop = false;
            this.Bt_Loan.Tag = "-";
            this.Bt_Loan.Text = "";
            this.Bt_Loan.UseVisualStyleBackColor = true;
            this.Bt_Loan.CheckedChanged += new System.EventHandler(this.Bt_Loan_CheckedChanged);
            // 
            // ManbeyePardakht
            // 
            this.ManbeyePardakht.BackColor = System.Drawing.SystemColors.Control;
            this.ManbeyePardakht.Controls.Add(this.tlp_Manbeye);
            this.ManbeyePardakht.Location = new System.Drawing.Point(4, 25);
            this.ManbeyePardakht.Name = "ManbeyePardakht";
            this.ManbeyePardakht.Padding = new System.Windows.Forms.Padding(3);
            this.ManbeyePardakht.Size = new System.Drawing.Size(770, 429);
            this.ManbeyePardakht.TabIndex = 1;
            this.ManbeyePardakht.Text = "";
            // 
            // tlp_Manbeye
            // 
            this.tlp_Manbeye.ColumnCount = 1;
            this.tlp_Manbeye.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Manbeye.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_Manbeye.Controls.Add(this.Bt_Manbeye, 0, 0);
            this.tlp_Manbeye.Controls.Add(this.gb_Manbeye, 0, 1);
            this.tlp_Manbeye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_Manbeye.Location = new System.Drawing.Point(3, 3);
            this.tlp_Manbeye.Name = "tlp_Manbeye";
            this.tlp_Manbeye.RowCount = 2;
            this.tlp_Manbeye.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_Manbeye.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_Manbeye.Size = new System.Drawing.Size(764, 423);
            this.tlp_Manbeye.TabIndex = 0;
            // 
            // Bt_Manbeye
            // 
            this.Bt_Manbeye.CheckedVisibleControl = null;
            this.Bt_Manbeye.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_Manbeye.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_Manbeye.Location = new System.Drawing.Point(548, 3);
            this.Bt_Manbeye.Name = "Bt_Manbeye";
            this.Bt_Manbeye.Size = new System.Drawing.Size(213, 24);
            this.Bt_Manbeye.TabIndex = 0;
            this.Bt_Manbeye.Tag = "-";
            this.Bt_Manbeye.Text = "";
            this.Bt_Manbeye.UseVisualStyleBackColor = true;
            this.Bt_Manbeye.CheckedChanged += new System.EventHandler(this.Bt_Manbeye_CheckedChanged);
            // 
            // gb_Manbeye
            // 
            this.gb_Manbeye.Controls.Add(this.tlp_ManbeyeFields);
            this.gb_Manbeye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_Manbeye.Enabled = false;
            this.gb_Manbeye.Location = new System.Drawing.Point(3, 33);
            this.gb_Manbeye.Name = "gb_Manbeye";
            this.gb_Manbeye.Size = new System.Drawing.Size(758, 387);
            this.gb_Manbeye.TabIndex = 1;
            this.gb_Manbeye.TabStop = false;
            this.gb_Manbeye.Text = "";
            this.gb_Manbeye.Visible = false;
            // 
            // tlp_ManbeyeFields
            // 
            this.tlp_ManbeyeFields.ColumnCount = 2;
            this.tlp_ManbeyeFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_ManbeyeFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_ManbeyeFields.Controls.Add(this.tabControl_Manbeye, 0, 2);
            this.tlp_ManbeyeFields.Controls.Add(this.cb_Manbeye, 0, 0);
            this.tlp_ManbeyeFields.Controls.Add(this.gb_BankFields, 0, 1);
            this.tlp_ManbeyeFields.Controls.Add(this.ucTafsili_Manbeye, 1, 0);
            this.tlp_ManbeyeFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_ManbeyeFields.Location = new System.Drawing.Point(3, 19);
            this.tlp_ManbeyeFields.Name = "tlp_ManbeyeFields";
            this.tlp_ManbeyeFields.RowCount = 3;
            this.tlp_ManbeyeFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp_ManbeyeFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tlp_ManbeyeFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_ManbeyeFields.Size = new System.Drawing.Size(752, 365);
            this.tlp_ManbeyeFields.TabIndex = 0;
            // 
            // tabControl_Manbeye
            // 
            this.tlp_ManbeyeFields.SetColumnSpan(this.tabControl_Manbeye, 2);
            this.tabControl_Manbeye.Controls.Add(this.ManbeyeFormulaPage1);
            this.tabControl_Manbeye.Controls.Add(this.ManbeyeFormulaPage2);
            this.tabControl_Manbeye.Controls.Add(this.ManbeyeFormulaPage3);
            this.tabControl_Manbeye.Controls.Add(this.ManbeyeFormulaPage4);
            this.tabControl_Manbeye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Manbeye.Location = new System.Drawing.Point(3, 125);
            this.tabControl_Manbeye.Name = "tabControl_Manbeye";
            this.tabControl_Manbeye.RightToLeftLayout = true;
            this.tabControl_Manbeye.SelectedIndex = 0;
            this.tabControl_Manbeye.Size = new System.Drawing.Size(746, 237);
            this.tabControl_Manbeye.TabIndex = 40;
            // 
            // ManbeyeFormulaPage1
            // 
            this.ManbeyeFormulaPage1.BackColor = System.Drawing.SystemColors.Control;
            this.ManbeyeFormulaPage1.Controls.Add(this.FormulaP_Manbeye1);
            this.ManbeyeFormulaPage1.Location = new System.Drawing.Point(4, 25);
            this.ManbeyeFormulaPage1.Name = "ManbeyeFormulaPage1";
            this.ManbeyeFormulaPage1.Padding = new System.Windows.Forms.Padding(3);
            this.ManbeyeFormulaPage1.Size = new System.Drawing.Size(738, 208);
            this.ManbeyeFormulaPage1.TabIndex = 0;
            this.ManbeyeFormulaPage1.Text = "";
            // 
            // FormulaP_Manbeye1
            // 
            this.FormulaP_Manbeye1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP_Manbeye1.Location = new System.Drawing.Point(3, 3);
            this.FormulaP_Manbeye1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP_Manbeye1.Name = "FormulaP_Manbeye1";
            this.FormulaP_Manbeye1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP_Manbeye1.Size = new System.Drawing.Size(732, 202);
            this.FormulaP_Manbeye1.TabIndex = 7;
            // 
            // ManbeyeFormulaPage2
            // 
            this.ManbeyeFormulaPage2.BackColor = System.Drawing.SystemColors.Control;
            this.ManbeyeFormulaPage2.Controls.Add(this.FormulaP_Manbeye2);
            this.ManbeyeFormulaPage2.Location = new System.Drawing.Point(4, 25);
            this.ManbeyeFormulaPage2.Name = "ManbeyeFormulaPage2";
            this.ManbeyeFormulaPage2.Padding = new System.Windows.Forms.Padding(3);
            this.ManbeyeFormulaPage2.Size = new System.Drawing.Size(738, 208);
            this.ManbeyeFormulaPage2.TabIndex = 1;
            this.ManbeyeFormulaPage2.Text = "";
            // 
            // FormulaP_Manbeye2
            // 
            this.FormulaP_Manbeye2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP_Manbeye2.Location = new System.Drawing.Point(3, 3);
            this.FormulaP_Manbeye2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP_Manbeye2.Name = "FormulaP_Manbeye2";
            this.FormulaP_Manbeye2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP_Manbeye2.Size = new System.Drawing.Size(732, 202);
            this.FormulaP_Manbeye2.TabIndex = 7;
            // 
            // ManbeyeFormulaPage3
            // 
            this.ManbeyeFormulaPage3.BackColor = System.Drawing.SystemColors.Control;
            this.ManbeyeFormulaPage3.Controls.Add(this.FormulaP_Manbeye3);
            this.ManbeyeFormulaPage3.Location = new System.Drawing.Point(4, 25);
            this.ManbeyeFormulaPage3.Name = "ManbeyeFormulaPage3";
            this.ManbeyeFormulaPage3.Padding = new System.Windows.Forms.Padding(3);
            this.ManbeyeFormulaPage3.Size = new System.Drawing.Size(738, 208);
            this.ManbeyeFormulaPage3.TabIndex = 2;
            this.ManbeyeFormulaPage3.Text = "";
            // 
            // FormulaP_Manbeye3
            // 
            this.FormulaP_Manbeye3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP_Manbeye3.Location = new System.Drawing.Point(3, 3);
            this.FormulaP_Manbeye3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP_Manbeye3.Name = "FormulaP_Manbeye3";
            this.FormulaP_Manbeye3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP_Manbeye3.Size = new System.Drawing.Size(732, 202);
            this.FormulaP_Manbeye3.TabIndex = 7;
            // 
            // ManbeyeFormulaPage4
            // 
            this.ManbeyeFormulaPage4.BackColor = System.Drawing.SystemColors.Control;
            this.ManbeyeFormulaPage4.Controls.Add(this.FormulaP_Manbeye4);
            this.ManbeyeFormulaPage4.Location = new System.Drawing.Point(4, 25);
            this.ManbeyeFormulaPage4.Name = "ManbeyeFormulaPage4";
            this.ManbeyeFormulaPage4.Padding = new System.Windows.Forms.Padding(3);
            this.ManbeyeFormulaPage4.Size = new System.Drawing.Size(738, 208);
            this.ManbeyeFormulaPage4.TabIndex = 3;
            this.ManbeyeFormulaPage4.Text = "";
            // 
            // FormulaP_Manbeye4
            // 
            this.FormulaP_Manbeye4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormulaP_Manbeye4.Location = new System.Drawing.Point(3, 3);
            this.FormulaP_Manbeye4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.FormulaP_Manbeye4.Name = "FormulaP_Manbeye4";
            this.FormulaP_Manbeye4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormulaP_Manbeye4.Size = new System.Drawing.Size(732, 202);
            this.FormulaP_Manbeye4.TabIndex = 7;
            // 
            // cb_Manbeye
            // 
            this.cb_Manbeye.DisplayMember = "V2";
            this.cb_Manbeye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cb_Manbeye.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_Manbeye.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cb_Manbeye.FormattingEnabled = true;
            this.cb_Manbeye.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.cb_Manbeye.Location = new System.Drawing.Point(605, 3);
            this.cb_Manbeye.Name = "cb_Manbeye";
            this.cb_Manbeye.Size = new System.Drawing.Size(144, 26);
            this.cb_Manbeye.TabIndex = 0;
            this.cb_Manbeye.Tag = "-1";
            this.cb_Manbeye.ValueMember = "V1";
            this.cb_Manbeye.SelectedValueChanged += new System.EventHandler(this.cb_Manbeye_SelectedValueChanged);
            // 
            // gb_BankFields
            // 
            this.tlp_ManbeyeFields.SetColumnSpan(this.gb_BankFields, 2);
            this.gb_BankFields.Controls.Add(this.tlp_BankFields);
            this.gb_BankFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_BankFields.Location = new System.Drawing.Point(3, 35);
            this.gb_BankFields.Name = "gb_BankFields";
            this.gb_BankFields.Size = new System.Drawing.Size(746, 84);
            this.gb_BankFields.TabIndex = 1;
            this.gb_BankFields.TabStop = false;
            this.gb_BankFields.Text = "";
            // 
            // tlp_BankFields
            // 
            this.tlp_BankFields.ColumnCount = 7;
            this.tlp_BankFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlp_BankFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlp_BankFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlp_BankFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlp_BankFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlp_BankFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlp_BankFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_BankFields.Controls.Add(this.lblShBazari, 0, 0);
            this.tlp_BankFields.Controls.Add(this.label15, 2, 1);
            this.tlp_BankFields.Controls.Add(this.Txt_ShBank, 3, 1);
            this.tlp_BankFields.Controls.Add(this.Txt_ShEbtdayeSatr, 1, 0);
            this.tlp_BankFields.Controls.Add(this.label20, 2, 0);
            this.tlp_BankFields.Controls.Add(this.Txt_ShMoshtary, 3, 0);
            this.tlp_BankFields.Controls.Add(this.label23, 4, 0);
            this.tlp_BankFields.Controls.Add(this.Txt_OrgShMoshtary, 5, 0);
            this.tlp_BankFields.Controls.Add(this.label21, 4, 1);
            this.tlp_BankFields.Controls.Add(this.Txt_BestankarTitle, 5, 1);
            this.tlp_BankFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_BankFields.Location = new System.Drawing.Point(3, 19);
            this.tlp_BankFields.Name = "tlp_BankFields";
            this.tlp_BankFields.RowCount = 3;
            this.tlp_BankFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_BankFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_BankFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_BankFields.Size = new System.Drawing.Size(740, 62);
            this.tlp_BankFields.TabIndex = 0;
            // 
            // lblShBazari
            // 
            this.lblShBazari.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblShBazari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblShBazari.Location = new System.Drawing.Point(593, 0);
            this.lblShBazari.Name = "lblShBazari";
            this.lblShBazari.Size = new System.Drawing.Size(144, 30);
            this.lblShBazari.TabIndex = 5;
            this.lblShBazari.Tag = "-";
            this.lblShBazari.Text = "شماره بازاری:";
            this.lblShBazari.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label15.Location = new System.Drawing.Point(363, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(104, 30);
            this.label15.TabIndex = 5;
            this.label15.Tag = "-";
            this.label15.Text = "شماره بانک:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_ShBank
            // 
            this.Txt_ShBank.DisabledReplacePersianChar = false;
            this.Txt_ShBank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_ShBank.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_ShBank.HelpIndex = null;
            this.Txt_ShBank.Location = new System.Drawing.Point(232, 32);
            this.Txt_ShBank.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_ShBank.Multiline = true;
            this.Txt_ShBank.Name = "Txt_ShBank";
            this.Txt_ShBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_ShBank.Size = new System.Drawing.Size(126, 26);
            this.Txt_ShBank.TabIndex = 4;
            this.Txt_ShBank.Tag = "-1";
            this.Txt_ShBank.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_ShBank.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_ShBank.WaterMark = "...انتخاب";
            // 
            // Txt_ShEbtdayeSatr
            // 
            this.Txt_ShEbtdayeSatr.DisabledReplacePersianChar = false;
            this.Txt_ShEbtdayeSatr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_ShEbtdayeSatr.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_ShEbtdayeSatr.HelpIndex = null;
            this.Txt_ShEbtdayeSatr.Location = new System.Drawing.Point(472, 2);
            this.Txt_ShEbtdayeSatr.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_ShEbtdayeSatr.Multiline = true;
            this.Txt_ShEbtdayeSatr.Name = "Txt_ShEbtdayeSatr";
            this.Txt_ShEbtdayeSatr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_ShEbtdayeSatr.Size = new System.Drawing.Size(116, 26);
            this.Txt_ShEbtdayeSatr.TabIndex = 0;
            this.Txt_ShEbtdayeSatr.Tag = "-1";
            this.Txt_ShEbtdayeSatr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_ShEbtdayeSatr.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_ShEbtdayeSatr.WaterMark = "...انتخاب";
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label20.Location = new System.Drawing.Point(363, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(104, 30);
            this.label20.TabIndex = 5;
            this.label20.Tag = "-";
            this.label20.Text = "شماره مشتری :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_ShMoshtary
            // 
            this.Txt_ShMoshtary.DisabledReplacePersianChar = false;
            this.Txt_ShMoshtary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_ShMoshtary.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_ShMoshtary.HelpIndex = null;
            this.Txt_ShMoshtary.Location = new System.Drawing.Point(232, 2);
            this.Txt_ShMoshtary.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_ShMoshtary.Multiline = true;
            this.Txt_ShMoshtary.Name = "Txt_ShMoshtary";
            this.Txt_ShMoshtary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_ShMoshtary.Size = new System.Drawing.Size(126, 26);
            this.Txt_ShMoshtary.TabIndex = 2;
            this.Txt_ShMoshtary.Tag = "-1";
            this.Txt_ShMoshtary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_ShMoshtary.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_ShMoshtary.WaterMark = "...انتخاب";
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label23.Location = new System.Drawing.Point(123, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(104, 30);
            this.label23.TabIndex = 5;
            this.label23.Tag = "-";
            this.label23.Text = "از شماره اصل اسناد :";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_OrgShMoshtary
            // 
            this.Txt_OrgShMoshtary.DisabledReplacePersianChar = false;
            this.Txt_OrgShMoshtary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_OrgShMoshtary.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_OrgShMoshtary.HelpIndex = null;
            this.Txt_OrgShMoshtary.Location = new System.Drawing.Point(2, 2);
            this.Txt_OrgShMoshtary.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_OrgShMoshtary.Multiline = true;
            this.Txt_OrgShMoshtary.Name = "Txt_OrgShMoshtary";
            this.Txt_OrgShMoshtary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_OrgShMoshtary.Size = new System.Drawing.Size(116, 26);
            this.Txt_OrgShMoshtary.TabIndex = 3;
            this.Txt_OrgShMoshtary.Tag = "-1";
            this.Txt_OrgShMoshtary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_OrgShMoshtary.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_OrgShMoshtary.WaterMark = "...انتخاب";
            // 
            // label21
            // 
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label21.Location = new System.Drawing.Point(123, 30);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(104, 30);
            this.label21.TabIndex = 5;
            this.label21.Tag = "-";
            this.label21.Text = "داک 1 شماقبلی";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_BestankarTitle
            // 
            this.Txt_BestankarTitle.DisabledReplacePersianChar = false;
            this.Txt_BestankarTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_BestankarTitle.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_BestankarTitle.HelpIndex = null;
            this.Txt_BestankarTitle.Location = new System.Drawing.Point(2, 32);
            this.Txt_BestankarTitle.Margin = new System.Windows.Forms.Padding(2);
            this.Txt_BestankarTitle.Multiline = true;
            this.Txt_BestankarTitle.Name = "Txt_BestankarTitle";
            this.Txt_BestankarTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_BestankarTitle.Size = new System.Drawing.Size(116, 26);
            this.Txt_BestankarTitle.TabIndex = 5;
            this.Txt_BestankarTitle.Tag = "-1";
            this.Txt_BestankarTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_BestankarTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.All;
            this.Txt_BestankarTitle.WaterMark = "...انتخاب";
            // 
            // ucTafsili_Manbeye
            // 
            this.ucTafsili_Manbeye.AI_ID_Moin = 0;
            this.ucTafsili_Manbeye.btnText = "";
            this.ucTafsili_Manbeye.Changed = false;
            this.ucTafsili_Manbeye.ChangedTafsili = false;
            this.ucTafsili_Manbeye.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili_Manbeye.FC_ID = 0;
            this.ucTafsili_Manbeye.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili_Manbeye.LabelText = "";
            this.ucTafsili_Manbeye.lblText = "";
            this.ucTafsili_Manbeye.Location = new System.Drawing.Point(4, 3);
            this.ucTafsili_Manbeye.lstColumnsSize = new int[] {
        150,
        100,
        55};
            this.ucTafsili_Manbeye.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsili_Manbeye.MyBankAccount = null;
            this.ucTafsili_Manbeye.MyCompany = null;
            this.ucTafsili_Manbeye.MyCost = null;
            this.ucTafsili_Manbeye.MyPeople = null;
            this.ucTafsili_Manbeye.MySandoogh = null;
            this.ucTafsili_Manbeye.MyService = null;
            this.ucTafsili_Manbeye.MyTafsili = null;
            this.ucTafsili_Manbeye.Name = "ucTafsili_Manbeye";
            this.ucTafsili_Manbeye.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Bank;
            this.ucTafsili_Manbeye.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Bank;
            this.ucTafsili_Manbeye.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsili_Manbeye.NoeHesabTafsiliList")));
            this.ucTafsili_Manbeye.Pro_ID_VahedMali = 0;
            this.ucTafsili_Manbeye.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili_Manbeye.ShowRemind = false;
            this.ucTafsili_Manbeye.Size = new System.Drawing.Size(594, 26);
            this.ucTafsili_Manbeye.TabIndex = 3;
            this.ucTafsili_Manbeye.ToDate = 0;
            this.ucTafsili_Manbeye.txtText = "";
            this.ucTafsili_Manbeye.txtWaterMarkText = "...انتخاب";
            // 
            // CheckGirStatusPage
            // 
            this.CheckGirStatusPage.BackColor = System.Drawing.SystemColors.Control;
            this.CheckGirStatusPage.Controls.Add(this.tlp_CheckGir);
            this.CheckGirStatusPage.Location = new System.Drawing.Point(4, 25);
            this.CheckGirStatusPage.Name = "CheckGirStatusPage";
            this.CheckGirStatusPage.Size = new System.Drawing.Size(770, 429);
            this.CheckGirStatusPage.TabIndex = 13;
            this.CheckGirStatusPage.Text = "";
            // 
            // tlp_CheckGir
            // 
            this.tlp_CheckGir.ColumnCount = 1;
            this.tlp_CheckGir.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_CheckGir.Controls.Add(this.Bt_CheckGir, 0, 0);
            this.tlp_CheckGir.Controls.Add(this.gb_CheckGir, 0, 1);
            this.tlp_CheckGir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_CheckGir.Location = new System.Drawing.Point(0, 0);
            this.tlp_CheckGir.Name = "tlp_CheckGir";
            this.tlp_CheckGir.RowCount = 3;
            this.tlp_CheckGir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tlp_CheckGir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_CheckGir.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_CheckGir.Size = new System.Drawing.Size(770, 429);
            this.tlp_CheckGir.TabIndex = 0;
            // 
            // Bt_CheckGir
            // 
            this.Bt_CheckGir.CheckedVisibleControl = null;
            this.Bt_CheckGir.Dock = System.Windows.Forms.DockStyle.Right;
            this.Bt_CheckGir.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Bt_CheckGir.Location = new System.Drawing.Point(553, 3);
            this.Bt_CheckGir.Name = "Bt_CheckGir";
            this.Bt_CheckGir.Size = new System.Drawing.Size(214, 22);
            this.Bt_CheckGir.TabIndex = 0;
            this.Bt_CheckGir.TabStop = false;
            this.Bt_CheckGir.Tag = "-";
            this.Bt_CheckGir.Text = "";
            this.Bt_CheckGir.UseVisualStyleBackColor = true;
            this.Bt_CheckGir.CheckedChanged += new System.EventHandler(this.Bt_CheckGir_CheckedChanged);
            // 
            // gb_CheckGir
            // 
            this.gb_CheckGir.Controls.Add(this.tlp_CheckGirFields);
            this.gb_CheckGir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_CheckGir.Enabled = false;
            this.gb_CheckGir.Location = new System.Drawing.Point(3, 31);
            this.gb_CheckGir.Name = "gb_CheckGir";
            this.gb_CheckGir.Size = new System.Drawing.Size(764, 94);
            this.gb_CheckGir.TabIndex = 1;
            this.gb_CheckGir.TabStop = false;
            this.gb_CheckGir.Text = "";
            this.gb_CheckGir.Visible = false;
            // 
            // tlp_CheckGirFields
            // 
            this.tlp_CheckGirFields.ColumnCount = 1;
            this.tlp_CheckGirFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 758F));
            this.tlp_CheckGirFields.Controls.Add(this.ucTafsili_CheckGir, 0, 0);
            this.tlp_CheckGirFields.Controls.Add(this.tlp_CheckGirSearch, 0, 1);
            this.tlp_CheckGirFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_CheckGirFields.Location = new System.Drawing.Point(3, 19);
            this.tlp_CheckGirFields.Name = "tlp_CheckGirFields";
            this.tlp_CheckGirFields.RowCount = 3;
            this.tlp_CheckGirFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp_CheckGirFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp_CheckGirFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_CheckGirFields.Size = new System.Drawing.Size(758, 72);
            this.tlp_CheckGirFields.TabIndex = 0;
            // 
            // ucTafsili_CheckGir
            // 
            this.ucTafsili_CheckGir.AI_ID_Moin = 0;
            this.ucTafsili_CheckGir.btnText = "";
            this.ucTafsili_CheckGir.Changed = false;
            this.ucTafsili_CheckGir.ChangedTafsili = false;
            this.ucTafsili_CheckGir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili_CheckGir.FC_ID = 0;
            this.ucTafsili_CheckGir.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili_CheckGir.LabelText = "";
            this.ucTafsili_CheckGir.lblText = "";
            this.ucTafsili_CheckGir.Location = new System.Drawing.Point(4, 3);
            this.ucTafsili_CheckGir.lstColumnsSize = new int[] {
        130,
        100,
        50};
            this.ucTafsili_CheckGir.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsili_CheckGir.MyBankAccount = null;
            this.ucTafsili_CheckGir.MyCompany = null;
            this.ucTafsili_CheckGir.MyCost = null;
            this.ucTafsili_CheckGir.MyPeople = null;
            this.ucTafsili_CheckGir.MySandoogh = null;
            this.ucTafsili_CheckGir.MyService = null;
            this.ucTafsili_CheckGir.MyTafsili = null;
            this.ucTafsili_CheckGir.Name = "ucTafsili_CheckGir";
            this.ucTafsili_CheckGir.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Bank;
            this.ucTafsili_CheckGir.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Bank;
            this.ucTafsili_CheckGir.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsili_CheckGir.NoeHesabTafsiliList")));
            this.ucTafsili_CheckGir.Pro_ID_VahedMali = 0;
            this.ucTafsili_CheckGir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili_CheckGir.ShowRemind = false;
            this.ucTafsili_CheckGir.Size = new System.Drawing.Size(750, 26);
            this.ucTafsili_CheckGir.TabIndex = 0;
            this.ucTafsili_CheckGir.ToDate = 0;
            this.ucTafsili_CheckGir.txtText = "";
            this.ucTafsili_CheckGir.txtWaterMarkText = "...انتخاب";
            // 
            // tlp_CheckGirSearch
            // 
            this.tlp_CheckGirSearch.ColumnCount = 4;
            this.tlp_CheckGirSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlp_CheckGirSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlp_CheckGirSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlp_CheckGirSearch.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_CheckGirSearch.Controls.Add(this.lbl_CheckGirInfo, 3, 0);
            this.tlp_CheckGirSearch.Controls.Add(this.lbl_CheckGir, 0, 0);
            this.tlp_CheckGirSearch.Controls.Add(this.Txt_CheckGir, 1, 0);
            this.tlp_CheckGirSearch.Controls.Add(this.btn_CheckGirSearch, 2, 0);
            this.tlp_CheckGirSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_CheckGirSearch.Location = new System.Drawing.Point(2, 34);
            this.tlp_CheckGirSearch.Margin = new System.Windows.Forms.Padding(2);
            this.tlp_CheckGirSearch.Name = "tlp_CheckGirSearch";
            this.tlp_CheckGirSearch.RowCount = 1;
            this.tlp_CheckGirSearch.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp_CheckGirSearch.Size = new System.Drawing.Size(754, 28);
            this.tlp_CheckGirSearch.TabIndex = 1;
            // 
            // lbl_CheckGirInfo
            // 
            this.lbl_CheckGirInfo.AutoEllipsis = true;
            this.lbl_CheckGirInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CheckGirInfo.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl_CheckGirInfo.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbl_CheckGirInfo.Location = new System.Drawing.Point(3, 0);
            this.lbl_CheckGirInfo.Name = "lbl_CheckGirInfo";
            this.lbl_CheckGirInfo.Size = new System.Drawing.Size(468, 30);
            this.lbl_CheckGirInfo.TabIndex = 3;
            this.lbl_CheckGirInfo.Tag = "";
            this.lbl_CheckGirInfo.Text = "";
            this.lbl_CheckGirInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_CheckGir
            // 
            this.lbl_CheckGir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CheckGir.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbl_CheckGir.Location = new System.Drawing.Point(627, 0);
            this.lbl_CheckGir.Name = "lbl_CheckGir";
            this.lbl_CheckGir.Size = new System.Drawing.Size(124, 30);
            this.lbl_CheckGir.TabIndex = 3;
            this.lbl_CheckGir.Tag = "-";
            this.lbl_CheckGir.Text = "";
            this.lbl_CheckGir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_CheckGir
            // 
            this.Txt_CheckGir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_CheckGir.DisabledReplacePersianChar = false;
            this.Txt_CheckGir.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.Txt_CheckGir.HelpIndex = null;
            this.Txt_CheckGir.Location = new System.Drawing.Point(525, 1);
            this.Txt_CheckGir.Margin = new System.Windows.Forms.Padding(1);
            this.Txt_CheckGir.MaxLength = 15;
            this.Txt_CheckGir.Multiline = true;
            this.Txt_CheckGir.Name = "Txt_CheckGir";
            this.Txt_CheckGir.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_CheckGir.Size = new System.Drawing.Size(98, 26);
            this.Txt_CheckGir.TabIndex = 0;
            this.Txt_CheckGir.Tag = "-1";
            this.Txt_CheckGir.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_CheckGir.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.Txt_CheckGir.WaterMark = "...انتخاب";
            this.Txt_CheckGir.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.Txt_CheckGir_SearchFor);
            this.Txt_CheckGir.Leave += new System.EventHandler(this.Txt_CheckGir_Leave);
            // 
            // btn_CheckGirSearch
            // 
            this.btn_CheckGirSearch.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btn_CheckGirSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_CheckGirSearch.Location = new System.Drawing.Point(475, 1);
            this.btn_CheckGirSearch.Margin = new System.Windows.Forms.Padding(1);
            this.btn_CheckGirSearch.Name = "btn_CheckGirSearch";
            this.btn_CheckGirSearch.Size = new System.Drawing.Size(48, 26);
            this.btn_CheckGirSearch.TabIndex = 1;
            this.btn_CheckGirSearch.TabStop = false;
            this.btn_CheckGirSearch.Tag = "";
            this.btn_CheckGirSearch.Text = "";
            this.btn_CheckGirSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_CheckGirSearch.ThemeIconID = "";
            this.btn_CheckGirSearch.UseVisualStyleBackColor = true;
            this.btn_CheckGirSearch.Click += new System.EventHandler(this.btn_CheckGirSearch_Click);
            // 
            // gb_SearchGroup
            // 
            this.gb_SearchGroup.Controls.Add(this.tlp_SearchGroup);
            this.gb_SearchGroup.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_SearchGroup.Location = new System.Drawing.Point(0, 0);
            this.gb_SearchGroup.Name = "gb_SearchGroup";
            this.gb_SearchGroup.Size = new System.Drawing.Size(784, 63);
            this.gb_SearchGroup.TabIndex = 34;
            this.gb_SearchGroup.TabStop = false;
            this.gb_SearchGroup.Text = "انتخاب حساب";
            // 
            // tlp_SearchGroup
            // 
            this.tlp_SearchGroup.ColumnCount = 1;
            this.tlp_SearchGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_SearchGroup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlp_SearchGroup.Controls.Add(this.U_gb_SearchGroup, 0, 0);
            this.tlp_SearchGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_SearchGroup.Location = new System.Drawing.Point(3, 19);
            this.tlp_SearchGroup.Name = "tlp_SearchGroup";
            this.tlp_SearchGroup.RowCount = 2;
            this.tlp_SearchGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp_SearchGroup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp_SearchGroup.Size = new System.Drawing.Size(778, 41);
            this.tlp_SearchGroup.TabIndex = 33;
            // 
            // U_gb_SearchGroup
            // 
            this.U_gb_SearchGroup.Changed = false;
            this.tlp_SearchGroup.SetColumnSpan(this.U_gb_SearchGroup, 2);
            this.U_gb_SearchGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.U_gb_SearchGroup.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.U_gb_SearchGroup.LabelText = "پروژه :";
            this.U_gb_SearchGroup.Location = new System.Drawing.Point(4, 3);
            this.U_gb_SearchGroup.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.U_gb_SearchGroup.Name = "U_gb_SearchGroup";
            this.U_gb_SearchGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.U_gb_SearchGroup.SelectedValue = 0;
            this.U_gb_SearchGroup.ShowAddButton = false;
            this.U_gb_SearchGroup.ShowDeleteButton = false;
            this.U_gb_SearchGroup.ShowEditButton = false;
            this.U_gb_SearchGroup.Size = new System.Drawing.Size(770, 26);
            this.U_gb_SearchGroup.TabIndex = 32;
            // 
            // toolBar
            // 
            this.toolBar.Changed = false;
            this.toolBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolBar.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolBar.Location = new System.Drawing.Point(0, 527);
            this.toolBar.Margin = new System.Windows.Forms.Padding(0);
            this.toolBar.Name = "toolBar";
            this.toolBar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolBar.Size = new System.Drawing.Size(784, 34);
            this.toolBar.TabIndex = 39;
            // 
            // FrmHesab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.TLP1);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.gb_SearchGroup);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmHesab";
            this.Text = "شماره حساب";
            this.Load += new System.EventHandler(this.FrmHesab_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHesab_KeyDown);
            this.TLP1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.NazaranHoghooghPage.ResumeLayout(false);
            this.gb1.ResumeLayout(false);
            this.tlp1.ResumeLayout(false);
            this.TemplatePage.ResumeLayout(false);
            this.TLP_Template.ResumeLayout(false);
            this.TLP_Template.PerformLayout();
            this.ManteghPardakhtPage.ResumeLayout(false);
            this.tlp_ManteghPardkha.ResumeLayout(false);
            this.gb_MandehZamanSabt.ResumeLayout(false);
            this.tlp_MandehZamanSabt.ResumeLayout(false);
            this.tlp_Mande_NahveSakhte.ResumeLayout(false);
            this.tlp_Mande_NahveSakhte.PerformLayout();
            this.tlp_Manshare.ResumeLayout(false);
            this.OtherFieldPage.ResumeLayout(false);
            this.tlp_OtherFieldPage.ResumeLayout(false);
            this.gb_OtherField.ResumeLayout(false);
            this.tlp_OtherField.ResumeLayout(false);
            this.tabControl_OtherField.ResumeLayout(false);
            this.OtherFieldFormulaPage1.ResumeLayout(false);
            this.OtherFieldFormulaPage2.ResumeLayout(false);
            this.tlp_OtherFieldTop.ResumeLayout(false);
            this.tlp_OtherFieldTop.PerformLayout();
            this.bankPage.ResumeLayout(false);
            this.TLP2.ResumeLayout(false);
            this.gb_Bank.ResumeLayout(false);
            this.tlp_Bank.ResumeLayout(false);
            this.tlp_Bank.PerformLayout();
            this.gbPage.ResumeLayout(false);
            this.tlp_gbPage.ResumeLayout(false);
            this.gb_gbPage.ResumeLayout(false);
            this.tlp_gb.ResumeLayout(false);
            this.tlp_gb.PerformLayout();
            this.AlaeimPage.ResumeLayout(false);
            this.tlp_Alaeim.ResumeLayout(false);
            this.gb_Alaeim.ResumeLayout(false);
            this.tlp_AlaeimGrid.ResumeLayout(false);
            this.LoanPage.ResumeLayout(false);
            this.tlp_Loan.ResumeLayout(false);
            this.gb_Loan.ResumeLayout(false);
            this.tlp_LoanGrid.ResumeLayout(false);
            this.ManbeyePardakht.ResumeLayout(false);
            this.tlp_Manbeye.ResumeLayout(false);
            this.gb_Manbeye.ResumeLayout(false);
            this.tlp_ManbeyeFields.ResumeLayout(false);
            this.tabControl_Manbeye.ResumeLayout(false);
            this.ManbeyeFormulaPage1.ResumeLayout(false);
            this.ManbeyeFormulaPage2.ResumeLayout(false);
            this.ManbeyeFormulaPage3.ResumeLayout(false);
            this.ManbeyeFormulaPage4.ResumeLayout(false);
            this.gb_BankFields.ResumeLayout(false);
            this.tlp_BankFields.ResumeLayout(false);
            this.tlp_BankFields.PerformLayout();
            this.CheckGirStatusPage.ResumeLayout(false);
            this.tlp_CheckGir.ResumeLayout(false);
            this.gb_CheckGir.ResumeLayout(false);
            this.tlp_CheckGirFields.ResumeLayout(false);
            this.tlp_CheckGirSearch.ResumeLayout(false);
            this.tlp_CheckGirSearch.PerformLayout();
            this.gb_SearchGroup.ResumeLayout(false);
            this.tlp_SearchGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
