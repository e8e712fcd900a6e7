using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
namespace ALSARIA.Trade.Base
{
    partial class ucKalaItemAdd
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKalaItemAdd));
            this.tpTafsili1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tpTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tpKala = new ALSARIA.UserControls.ucKalaProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.tpAnbar = new ALSARIA.UserControls.ucAnbar_DropDownList();
            this.tlpIsMohasebe_Check = new System.Windows.Forms.TableLayoutPanel();
            this.chkIsMohasebeSandoogh = new ALSARIA.Controls.sCheckBox();
            this.Txt_SandooghKhos = new ALSARIA.Controls.sTextBox();
            this.lblSandoogh = new System.Windows.Forms.Label();
            this.lblParentName = new System.Windows.Forms.Label();
            this.tlpRepresentator_Label = new System.Windows.Forms.TableLayoutPanel();
            this.lblRepresentatorLabel1 = new System.Windows.Forms.Label();
            this.lblTabdil_2 = new System.Windows.Forms.Label();
            this.lblRepresentatorLabel2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.tlpSumOfExchange = new System.Windows.Forms.TableLayoutPanel();
            this.txtTotalExchanges = new ALSARIA.Controls.sTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtFinalExchange = new ALSARIA.Controls.sTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tlpNegativeDimention = new System.Windows.Forms.TableLayoutPanel();
            this.lblLabel = new System.Windows.Forms.Label();
            this.Txt_SashkhatManfi = new ALSARIA.Controls.sTextBox();
            this.Txt_SashkhatManfiE = new ALSARIA.Controls.sTextBox();
            this.tlpPositiveDimention = new System.Windows.Forms.TableLayoutPanel();
            this.lblLabel1 = new System.Windows.Forms.Label();
            this.Txt_SashkhatMosbatE = new ALSARIA.Controls.sTextBox();
            this.Txt_SashkhatMosbatEn = new ALSARIA.Controls.sTextBox();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.Txt_Year = new ALSARIA.Controls.sTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Txt_Sale = new ALSARIA.Controls.sTextBox();
            this.tlpKarmozd = new System.Windows.Forms.TableLayoutPanel();
            this.ctrlAnbar = new ALSARIA.UserControls.ucTafsiliComboProperty();
            this.txtSalary = new ALSARIA.Controls.sTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTime = new ALSARIA.Controls.sTextBox();
            this.tlpBuySaleType = new System.Windows.Forms.TableLayoutPanel();
            this.btnKeyboard = new ALSARIA.Controls.sButton();
            this.lblTipAmadeForooshLabel = new System.Windows.Forms.Label();
            this.lblTipAmadeForoosh = new System.Windows.Forms.Label();
            this.cmbTipAmadeForoosh = new ALSARIA.UserControls.ucTextBoxDropDownProperty();
            this.txtPurchase = new ALSARIA.Controls.sTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.TxtDesc = new ALSARIA.Controls.sTextBox();
            this.tlpTextBoxDropDownLabelPerson1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucLoadScale = new ALSARIA.Trade.Scales.uc.ucScalesProperty();
            this.txtWeight = new ALSARIA.Controls.sTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtUnit = new ALSARIA.UserControls.ucTextBox();
            this.lblUnitLabel = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtUsage = new ALSARIA.Controls.sTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tlpDate_TafsiliCust = new System.Windows.Forms.TableLayoutPanel();
            this.txtDateS = new ALSARIA.Controls.sTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtTimeS = new ALSARIA.Controls.sTextBox();
            this.tlpRepresentator = new System.Windows.Forms.TableLayoutPanel();
            this.lblRepresentator1 = new System.Windows.Forms.Label();
            this.lblTabdil_1 = new System.Windows.Forms.Label();
            this.lblRepresentator2 = new System.Windows.Forms.Label();
            this.tpBooth = new ALSARIA.UserControls.ucBoothProperty();
            this.tc_Kala = new ALSARIA.Controls.sTabPage();
            this.tp_Featured = new System.Windows.Forms.TabPage();
            this.tpProperty = new System.Windows.Forms.TabPage();
            this.tlpPeronProperty = new System.Windows.Forms.TableLayoutPanel();
            this.tpPeron1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.tp_Grid = new System.Windows.Forms.TabPage();
            this.tlpGridToolbar = new System.Windows.Forms.TableLayoutPanel();
            this.ucJanusToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.uc_grid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tpTax = new System.Windows.Forms.TabPage();
            this.ucTax1 = new ALSARIA.Trade.Base.ucTax();
            this.tpCar = new System.Windows.Forms.TabPage();
            this.tlpCar = new System.Windows.Forms.TableLayoutPanel();
            this.label15 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPlaqueNo = new ALSARIA.Controls.sTextBox();
            this.txtEngineNo = new ALSARIA.Controls.sTextBox();
            this.ctrlCar = new ALSARIA.UserControls.ucCarProperty();
            this.tlpMain.SuspendLayout();
            this.tlpIsMohasebe_Check.SuspendLayout();
            this.tlpRepresentator_Label.SuspendLayout();
            this.tlpSumOfExchange.SuspendLayout();
            this.tlpNegativeDimention.SuspendLayout();
            this.tlpPositiveDimention.SuspendLayout();
            this.tlpDate.SuspendLayout();
            this.tlpKarmozd.SuspendLayout();
            this.tlpBuySaleType.SuspendLayout();
            this.tlpTextBoxDropDownLabelPerson1.SuspendLayout();
            this.tlpDate_TafsiliCust.SuspendLayout();
            this.tlpRepresentator.SuspendLayout();
            this.tc_Kala.SuspendLayout();
            this.tp_Featured.SuspendLayout();
            this.tpProperty.SuspendLayout();
            this.tlpPeronProperty.SuspendLayout();
            this.tp_Grid.SuspendLayout();
            this.tlpGridToolbar.SuspendLayout();
            this.tpTax.SuspendLayout();
            this.tpCar.SuspendLayout();
            this.tlpCar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tpTafsili1
            // 
            this.tpTafsili1.AI_ID_Moin = 0;
            this.tpTafsili1.btnText = "...";
            this.tpTafsili1.Changed = false;
            this.tpTafsili1.ChangedTafsili = false;
            this.tpTafsili1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpTafsili1.FC_ID = 0;
            this.tpTafsili1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tpTafsili1.LabelText = "منبع درآمد";
            this.tpTafsili1.lblText = "";
            this.tpTafsili1.Location = new System.Drawing.Point(354, 3);
            this.tpTafsili1.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.tpTafsili1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tpTafsili1.MyBankAccount = null;
            this.tpTafsili1.MyCompany = null;
            this.tpTafsili1.MyCost = null;
            this.tpTafsili1.MyPeople = null;
            this.tpTafsili1.MySandoogh = null;
            this.tpTafsili1.MyService = null;
            this.tpTafsili1.MyTafsili = null;
            this.tpTafsili1.Name = "tpTafsili1";
            this.tpTafsili1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.General;
            this.tpTafsili1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.General;
            this.tpTafsili1.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ljpqI9nBrH.NoeHesabTafsiliList")));
            this.tpTafsili1.Pro_ID_VahedMali = 0;
            this.tpTafsili1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tpTafsili1.ShowRemind = false;
            this.tpTafsili1.Size = new System.Drawing.Size(412, 26);
            this.tpTafsili1.TabIndex = 0;
            this.tpTafsili1.ToDate = 0;
            this.tpTafsili1.txtText = "";
            this.tpTafsili1.txtWaterMarkText = "";
            // 
            // tpTafsili
            // 
            this.tpTafsili.AI_ID_Moin = 0;
            this.tpTafsili.btnText = "...";
            this.tpTafsili.Changed = false;
            this.tpTafsili.ChangedTafsili = false;
            this.tpTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpTafsili.FC_ID = 0;
            this.tpTafsili.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tpTafsili.LabelText = "<< what happens if you change these? >>";
            this.tpTafsili.lblText = "";
            this.tpTafsili.Location = new System.Drawing.Point(354, 3);
            this.tpTafsili.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.tpTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tpTafsili.MyBankAccount = null;
            this.tpTafsili.MyCompany = null;
            this.tpTafsili.MyCost = null;
            this.tpTafsili.MyPeople = null;
            this.tpTafsili.MySandoogh = null;
            this.tpTafsili.MyService = null;
            this.tpTafsili.MyTafsili = null;
            this.tpTafsili.Name = "tpTafsili";
            this.tpTafsili.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("xTrq6Te509.NoeHesabTafsiliList")));
            this.tpTafsili.Pro_ID_VahedMali = 0;
            this.tpTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tpTafsili.ShowRemind = false;
            this.tpTafsili.Size = new System.Drawing.Size(412, 26);
            this.tpTafsili.TabIndex = 0;
            this.tpTafsili.ToDate = 0;
            this.tpTafsili.txtText = "";
            this.tpTafsili.txtWaterMarkText = "";
            this.tpTafsili.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.tpTafsili_TafsiliChanged);
            // 
            // tpKala
            // 
            this.tpKala.btnText = "...";
            this.tpKala.Changed = false;
            this.tpKala.ChangedKala = false;
            this.tlpMain.SetColumnSpan(this.tpKala, 2);
            this.tpKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpKala.FC_ID = 0;
            this.tpKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tpKala.LabelText = "کالا";
            this.tpKala.lblText = "";
            this.tpKala.Location = new System.Drawing.Point(4, 3);
            this.tpKala.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.tpKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tpKala.MyKala = null;
            this.tpKala.Name = "tpKala";
            this.tpKala.Pro_ID_Anbar = 0;
            this.tpKala.Pro_ID_Color = 0;
            this.tpKala.Pro_ID_Size = 0;
            this.tpKala.Restoration_ID = 0;
            this.tpKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tpKala.ShowRemind = true;
            this.tpKala.ShowRestoration = true;
            this.tpKala.Size = new System.Drawing.Size(762, 26);
            this.tpKala.TabIndex = 0;
            this.tpKala.ToDate = 0;
            this.tpKala.txtText = "";
            this.tpKala.txtWaterMarkText = "کد کالا،نام کالا";
            this.tpKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.tpKala_KalaChanged);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 2;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.tpAnbar, 0, 1);
            this.tlpMain.Controls.Add(this.tlpIsMohasebe_Check, 1, 6);
            this.tlpMain.Controls.Add(this.lblSandoogh, 0, 6);
            this.tlpMain.Controls.Add(this.lblParentName, 0, 13);
            this.tlpMain.Controls.Add(this.tlpRepresentator_Label, 1, 13);
            this.tlpMain.Controls.Add(this.label13, 0, 11);
            this.tlpMain.Controls.Add(this.label12, 0, 12);
            this.tlpMain.Controls.Add(this.tlpSumOfExchange, 1, 11);
            this.tlpMain.Controls.Add(this.label1, 0, 3);
            this.tlpMain.Controls.Add(this.tlpNegativeDimention, 1, 2);
            this.tlpMain.Controls.Add(this.tlpPositiveDimention, 1, 3);
            this.tlpMain.Controls.Add(this.tlpDate, 0, 9);
            this.tlpMain.Controls.Add(this.tlpKarmozd, 0, 7);
            this.tlpMain.Controls.Add(this.tlpBuySaleType, 1, 5);
            this.tlpMain.Controls.Add(this.label9, 0, 5);
            this.tlpMain.Controls.Add(this.lblDesc, 0, 10);
            this.tlpMain.Controls.Add(this.TxtDesc, 1, 10);
            this.tlpMain.Controls.Add(this.tlpTextBoxDropDownLabelPerson1, 1, 4);
            this.tlpMain.Controls.Add(this.label6, 0, 4);
            this.tlpMain.Controls.Add(this.label10, 0, 2);
            this.tlpMain.Controls.Add(this.tlpDate_TafsiliCust, 0, 8);
            this.tlpMain.Controls.Add(this.tlpRepresentator, 1, 12);
            this.tlpMain.Controls.Add(this.tpKala, 0, 0);
            this.tlpMain.Controls.Add(this.tpBooth, 0, 14);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 3);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 16;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(770, 501);
            this.tlpMain.TabIndex = 0;
            // 
            // tpAnbar
            // 
            this.tpAnbar.Changed = false;
            this.tlpMain.SetColumnSpan(this.tpAnbar, 2);
            this.tpAnbar.Dock = System.Windows.Forms.DockStyle.Left;
            this.tpAnbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tpAnbar.LabelText = "محل ثبت سند";
            this.tpAnbar.Location = new System.Drawing.Point(297, 35);
            this.tpAnbar.lstColumnsSize = new int[] {
        170};
            this.tpAnbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tpAnbar.Name = "tpAnbar";
            this.tpAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tpAnbar.SelectedValue = 0;
            this.tpAnbar.Size = new System.Drawing.Size(469, 26);
            this.tpAnbar.TabIndex = 1;
            this.tpAnbar.SelectedIndexChanged += new ALSARIA.UserControls.ucAnbar_DropDownList.delSelectedIndexChanged(this.tpAnbar_SelectedIndexChanged);
            // 
            // tlpIsMohasebe_Check
            // 
            this.tlpIsMohasebe_Check.ColumnCount = 5;
            this.tlpIsMohasebe_Check.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpIsMohasebe_Check.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tlpIsMohasebe_Check.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tlpIsMohasebe_Check.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 121F));
            this.tlpIsMohasebe_Check.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 12F));
            this.tlpIsMohasebe_Check.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIsMohasebe_Check.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpIsMohasebe_Check.Controls.Add(this.chkIsMohasebeSandoogh, 2, 0);
            this.tlpIsMohasebe_Check.Controls.Add(this.Txt_SandooghKhos, 0, 0);
            this.tlpIsMohasebe_Check.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpIsMohasebe_Check.Location = new System.Drawing.Point(0, 192);
            this.tlpIsMohasebe_Check.Margin = new System.Windows.Forms.Padding(0);
            this.tlpIsMohasebe_Check.Name = "tlpIsMohasebe_Check";
            this.tlpIsMohasebe_Check.RowCount = 1;
            this.tlpIsMohasebe_Check.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpIsMohasebe_Check.Size = new System.Drawing.Size(600, 32);
            this.tlpIsMohasebe_Check.TabIndex = 6;
            // 
            // chkIsMohasebeSandoogh
            // 
            this.chkIsMohasebeSandoogh.CheckedVisibleControl = null;
            this.tlpIsMohasebe_Check.SetColumnSpan(this.chkIsMohasebeSandoogh, 2);
            this.chkIsMohasebeSandoogh.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkIsMohasebeSandoogh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.chkIsMohasebeSandoogh.Location = new System.Drawing.Point(203, 3);
            this.chkIsMohasebeSandoogh.Name = "chkIsMohasebeSandoogh";
            this.chkIsMohasebeSandoogh.Size = new System.Drawing.Size(223, 26);
            this.chkIsMohasebeSandoogh.TabIndex = 1;
            this.chkIsMohasebeSandoogh.Tag = "5";
            this.chkIsMohasebeSandoogh.Text = "احتساب شود";
            this.chkIsMohasebeSandoogh.UseVisualStyleBackColor = true;
            this.chkIsMohasebeSandoogh.CheckedChanged += new System.EventHandler(this.chkIsMohasebeSandoogh_CheckedChanged);
            // 
            // Txt_SandooghKhos
            // 
            this.tlpIsMohasebe_Check.SetColumnSpan(this.Txt_SandooghKhos, 2);
            this.Txt_SandooghKhos.DisabledReplacePersianChar = false;
            this.Txt_SandooghKhos.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Txt_SandooghKhos.HelpIndex = null;
            this.Txt_SandooghKhos.Location = new System.Drawing.Point(432, 3);
            this.Txt_SandooghKhos.MaxLength = 19;
            this.Txt_SandooghKhos.Multiline = true;
            this.Txt_SandooghKhos.Name = "Txt_SandooghKhos";
            this.Txt_SandooghKhos.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_SandooghKhos.Size = new System.Drawing.Size(165, 26);
            this.Txt_SandooghKhos.TabIndex = 0;
            this.Txt_SandooghKhos.Tag = "600";
            this.Txt_SandooghKhos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_SandooghKhos.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.Txt_SandooghKhos.WaterMark = "%10";
            // 
            // lblSandoogh
            // 
            this.lblSandoogh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSandoogh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSandoogh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSandoogh.Location = new System.Drawing.Point(603, 192);
            this.lblSandoogh.Name = "lblSandoogh";
            this.lblSandoogh.Size = new System.Drawing.Size(164, 32);
            this.lblSandoogh.TabIndex = 58;
            this.lblSandoogh.Tag = "600";
            this.lblSandoogh.Text = "درصد مظنه صندوق موجودی";
            this.lblSandoogh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParentName
            // 
            this.lblParentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParentName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblParentName.Location = new System.Drawing.Point(603, 416);
            this.lblParentName.Name = "lblParentName";
            this.lblParentName.Size = new System.Drawing.Size(164, 32);
            this.lblParentName.TabIndex = 57;
            this.lblParentName.Tag = "600";
            this.lblParentName.Text = "ساختار سلسله مراتبی";
            this.lblParentName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tlpRepresentator_Label
            // 
            this.tlpRepresentator_Label.ColumnCount = 3;
            this.tlpRepresentator_Label.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRepresentator_Label.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpRepresentator_Label.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRepresentator_Label.Controls.Add(this.lblRepresentatorLabel1, 0, 0);
            this.tlpRepresentator_Label.Controls.Add(this.lblTabdil_2, 1, 0);
            this.tlpRepresentator_Label.Controls.Add(this.lblRepresentatorLabel2, 2, 0);
            this.tlpRepresentator_Label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRepresentator_Label.Location = new System.Drawing.Point(3, 419);
            this.tlpRepresentator_Label.Name = "tlpRepresentator_Label";
            this.tlpRepresentator_Label.RowCount = 1;
            this.tlpRepresentator_Label.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRepresentator_Label.Size = new System.Drawing.Size(594, 26);
            this.tlpRepresentator_Label.TabIndex = 56;
            // 
            // lblRepresentatorLabel1
            // 
            this.lblRepresentatorLabel1.AutoEllipsis = true;
            this.lblRepresentatorLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRepresentatorLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblRepresentatorLabel1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRepresentatorLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRepresentatorLabel1.Location = new System.Drawing.Point(375, 0);
            this.lblRepresentatorLabel1.Name = "lblSarparast_1";
            this.lblRepresentatorLabel1.Size = new System.Drawing.Size(216, 26);
            this.lblRepresentatorLabel1.TabIndex = 54;
            this.lblRepresentatorLabel1.Tag = "9";
            this.lblRepresentatorLabel1.Text = "نماینده حسابداری";
            // 
            // lblTabdil_2
            // 
            this.lblTabdil_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTabdil_2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTabdil_2.Location = new System.Drawing.Point(225, 0);
            this.lblTabdil_2.Name = "lblTabdil_2";
            this.lblTabdil_2.Size = new System.Drawing.Size(144, 26);
            this.lblTabdil_2.TabIndex = 12;
            this.lblTabdil_2.Tag = "600";
            this.lblTabdil_2.Text = "-";
            this.lblTabdil_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRepresentatorLabel2
            // 
            this.lblRepresentatorLabel2.AutoEllipsis = true;
            this.lblRepresentatorLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRepresentatorLabel2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblRepresentatorLabel2.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRepresentatorLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRepresentatorLabel2.Location = new System.Drawing.Point(3, 0);
            this.lblRepresentatorLabel2.Name = "lblSarparast_1";
            this.lblRepresentatorLabel2.Size = new System.Drawing.Size(216, 26);
            this.lblRepresentatorLabel2.TabIndex = 54;
            this.lblRepresentatorLabel2.Tag = "9";
            this.lblRepresentatorLabel2.Text = "نماینده حسابداری";
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label13.Location = new System.Drawing.Point(603, 352);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(164, 32);
            this.label13.TabIndex = 52;
            this.label13.Tag = "600";
            this.label13.Text = "کالای خدمات";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label12.Location = new System.Drawing.Point(603, 384);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(164, 32);
            this.label12.TabIndex = 12;
            this.label12.Tag = "600";
            this.label12.Text = "هزینه معادل";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tlpSumOfExchange
            // 
            this.tlpSumOfExchange.ColumnCount = 3;
            this.tlpSumOfExchange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSumOfExchange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpSumOfExchange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpSumOfExchange.Controls.Add(this.txtTotalExchanges, 0, 0);
            this.tlpSumOfExchange.Controls.Add(this.label11, 1, 0);
            this.tlpSumOfExchange.Controls.Add(this.txtFinalExchange, 2, 0);
            this.tlpSumOfExchange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSumOfExchange.Location = new System.Drawing.Point(0, 352);
            this.tlpSumOfExchange.Margin = new System.Windows.Forms.Padding(0);
            this.tlpSumOfExchange.Name = "tlpSumOfExchange";
            this.tlpSumOfExchange.RowCount = 1;
            this.tlpSumOfExchange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSumOfExchange.Size = new System.Drawing.Size(600, 32);
            this.tlpSumOfExchange.TabIndex = 11;
            // 
            // txtTotalExchanges
            // 
            this.txtTotalExchanges.DisabledReplacePersianChar = false;
            this.txtTotalExchanges.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTotalExchanges.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTotalExchanges.HelpIndex = null;
            this.txtTotalExchanges.Location = new System.Drawing.Point(378, 3);
            this.txtTotalExchanges.MaxLength = 24;
            this.txtTotalExchanges.Multiline = true;
            this.txtTotalExchanges.Name = "txtTotalExchanges";
            this.txtTotalExchanges.ReadOnly = true;
            this.txtTotalExchanges.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalExchanges.Size = new System.Drawing.Size(219, 26);
            this.txtTotalExchanges.TabIndex = 0;
            this.txtTotalExchanges.TabStop = false;
            this.txtTotalExchanges.Tag = "600";
            this.txtTotalExchanges.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalExchanges.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtTotalExchanges.WaterMark = "";
            // 
            // label11
            // 
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label11.Location = new System.Drawing.Point(228, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(144, 32);
            this.label11.TabIndex = 51;
            this.label11.Tag = "600";
            this.label11.Text = "جمع واحد های تبدیل";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFinalExchange
            // 
            this.txtFinalExchange.DisabledReplacePersianChar = false;
            this.txtFinalExchange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFinalExchange.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtFinalExchange.HelpIndex = null;
            this.txtFinalExchange.Location = new System.Drawing.Point(3, 3);
            this.txtFinalExchange.MaxLength = 24;
            this.txtFinalExchange.Multiline = true;
            this.txtFinalExchange.Name = "txtFinalExchange";
            this.txtFinalExchange.ReadOnly = true;
            this.txtFinalExchange.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFinalExchange.Size = new System.Drawing.Size(219, 26);
            this.txtFinalExchange.TabIndex = 1;
            this.txtFinalExchange.TabStop = false;
            this.txtFinalExchange.Tag = "600";
            this.txtFinalExchange.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFinalExchange.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtFinalExchange.WaterMark = "";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.Location = new System.Drawing.Point(603, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(164, 32);
            this.label1.TabIndex = 10;
            this.label1.Tag = "600";
            this.label1.Text = "واحد دوم";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpNegativeDimention
            // 
            this.tlpNegativeDimention.ColumnCount = 4;
            this.tlpNegativeDimention.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpNegativeDimention.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpNegativeDimention.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpNegativeDimention.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNegativeDimention.Controls.Add(this.lblLabel, 1, 0);
            this.tlpNegativeDimention.Controls.Add(this.Txt_SashkhatManfi, 0, 0);
            this.tlpNegativeDimention.Controls.Add(this.Txt_SashkhatManfiE, 2, 0);
            this.tlpNegativeDimention.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNegativeDimention.Location = new System.Drawing.Point(0, 64);
            this.tlpNegativeDimention.Margin = new System.Windows.Forms.Padding(0);
            this.tlpNegativeDimention.Name = "tlpNegativeDimention";
            this.tlpNegativeDimention.RowCount = 1;
            this.tlpNegativeDimention.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNegativeDimention.Size = new System.Drawing.Size(600, 32);
            this.tlpNegativeDimention.TabIndex = 2;
            // 
            // lblLabel
            // 
            this.lblLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLabel.Location = new System.Drawing.Point(303, 0);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Size = new System.Drawing.Size(194, 32);
            this.lblLabel.TabIndex = 14;
            this.lblLabel.Tag = "19";
            this.lblLabel.Text = "ابعاد منفی (فارسی)";
            this.lblLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_SashkhatManfi
            // 
            this.Txt_SashkhatManfi.DisabledReplacePersianChar = false;
            this.Txt_SashkhatManfi.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Txt_SashkhatManfi.HelpIndex = null;
            this.Txt_SashkhatManfi.Location = new System.Drawing.Point(503, 3);
            this.Txt_SashkhatManfi.MaxLength = 19;
            this.Txt_SashkhatManfi.Multiline = true;
            this.Txt_SashkhatManfi.Name = "Txt_SashkhatManfi";
            this.Txt_SashkhatManfi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_SashkhatManfi.Size = new System.Drawing.Size(94, 26);
            this.Txt_SashkhatManfi.TabIndex = 0;
            this.Txt_SashkhatManfi.Tag = "606";
            this.Txt_SashkhatManfi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_SashkhatManfi.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.Txt_SashkhatManfi.WaterMark = "";
            this.Txt_SashkhatManfi.TextChanged += new System.EventHandler(this.Txt_SashkhatManfi_TextChanged);
            // 
            // Txt_SashkhatManfiE
            // 
            this.Txt_SashkhatManfiE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_SashkhatManfiE.DisabledReplacePersianChar = false;
            this.Txt_SashkhatManfiE.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Txt_SashkhatManfiE.HelpIndex = null;
            this.Txt_SashkhatManfiE.Location = new System.Drawing.Point(203, 3);
            this.Txt_SashkhatManfiE.MaxLength = 19;
            this.Txt_SashkhatManfiE.Multiline = true;
            this.Txt_SashkhatManfiE.Name = "Txt_SashkhatManfiE";
            this.Txt_SashkhatManfiE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_SashkhatManfiE.Size = new System.Drawing.Size(94, 26);
            this.Txt_SashkhatManfiE.TabIndex = 1;
            this.Txt_SashkhatManfiE.Tag = "606";
            this.Txt_SashkhatManfiE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_SashkhatManfiE.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.Txt_SashkhatManfiE.WaterMark = "";
            // 
            // tlpPositiveDimention
            // 
            this.tlpPositiveDimention.ColumnCount = 4;
            this.tlpPositiveDimention.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPositiveDimention.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpPositiveDimention.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPositiveDimention.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPositiveDimention.Controls.Add(this.lblLabel1, 1, 0);
            this.tlpPositiveDimention.Controls.Add(this.Txt_SashkhatMosbatE, 0, 0);
            this.tlpPositiveDimention.Controls.Add(this.Txt_SashkhatMosbatEn, 2, 0);
            this.tlpPositiveDimention.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPositiveDimention.Location = new System.Drawing.Point(0, 96);
            this.tlpPositiveDimention.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPositiveDimention.Name = "tlpPositiveDimention";
            this.tlpPositiveDimention.RowCount = 1;
            this.tlpPositiveDimention.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPositiveDimention.Size = new System.Drawing.Size(600, 32);
            this.tlpPositiveDimention.TabIndex = 3;
            // 
            // lblLabel1
            // 
            this.lblLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLabel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblLabel1.Location = new System.Drawing.Point(303, 0);
            this.lblLabel1.Name = "lblLabel1";
            this.lblLabel1.Size = new System.Drawing.Size(194, 32);
            this.lblLabel1.TabIndex = 13;
            this.lblLabel1.Tag = "19";
            this.lblLabel1.Text = "ابعاد مثبت (فارسی)";
            this.lblLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt_SashkhatMosbatE
            // 
            this.Txt_SashkhatMosbatE.DisabledReplacePersianChar = false;
            this.Txt_SashkhatMosbatE.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Txt_SashkhatMosbatE.HelpIndex = null;
            this.Txt_SashkhatMosbatE.Location = new System.Drawing.Point(503, 3);
            this.Txt_SashkhatMosbatE.MaxLength = 19;
            this.Txt_SashkhatMosbatE.Multiline = true;
            this.Txt_SashkhatMosbatE.Name = "Txt_SashkhatMosbatE";
            this.Txt_SashkhatMosbatE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_SashkhatMosbatE.Size = new System.Drawing.Size(94, 26);
            this.Txt_SashkhatMosbatE.TabIndex = 0;
            this.Txt_SashkhatMosbatE.Tag = "606";
            this.Txt_SashkhatMosbatE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_SashkhatMosbatE.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.Txt_SashkhatMosbatE.WaterMark = "";
            this.Txt_SashkhatMosbatE.TextChanged += new System.EventHandler(this.Txt_SashkhatMosbatE_TextChanged);
            // 
            // Txt_SashkhatMosbatEn
            // 
            this.Txt_SashkhatMosbatEn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt_SashkhatMosbatEn.DisabledReplacePersianChar = false;
            this.Txt_SashkhatMosbatEn.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Txt_SashkhatMosbatEn.HelpIndex = null;
            this.Txt_SashkhatMosbatEn.Location = new System.Drawing.Point(203, 3);
            this.Txt_SashkhatMosbatEn.MaxLength = 19;
            this.Txt_SashkhatMosbatEn.Multiline = true;
            this.Txt_SashkhatMosbatEn.Name = "Txt_SashkhatMosbatEn";
            this.Txt_SashkhatMosbatEn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_SashkhatMosbatEn.Size = new System.Drawing.Size(94, 26);
            this.Txt_SashkhatMosbatEn.TabIndex = 1;
            this.Txt_SashkhatMosbatEn.Tag = "606";
            this.Txt_SashkhatMosbatEn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_SashkhatMosbatEn.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.Txt_SashkhatMosbatEn.WaterMark = "";
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpDate, 2);
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDate.Controls.Add(this.tpTafsili1, 0, 0);
            this.tlpDate.Controls.Add(this.Txt_Year, 2, 0);
            this.tlpDate.Controls.Add(this.label4, 3, 0);
            this.tlpDate.Controls.Add(this.label3, 1, 0);
            this.tlpDate.Controls.Add(this.Txt_Sale, 4, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Location = new System.Drawing.Point(0, 288);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(770, 32);
            this.tlpDate.TabIndex = 10;
            // 
            // Txt_Year
            // 
            this.Txt_Year.DisabledReplacePersianChar = false;
            this.Txt_Year.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Txt_Year.HelpIndex = null;
            this.Txt_Year.Location = new System.Drawing.Point(143, 3);
            this.Txt_Year.MaxLength = 19;
            this.Txt_Year.Multiline = true;
            this.Txt_Year.Name = "Txt_Year";
            this.Txt_Year.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_Year.Size = new System.Drawing.Size(154, 26);
            this.Txt_Year.TabIndex = 1;
            this.Txt_Year.Tag = "606";
            this.Txt_Year.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_Year.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.Txt_Year.WaterMark = "سال";
            this.Txt_Year.TextChanged += new System.EventHandler(this.Txt_Year_TextChanged);
            this.Txt_Year.Leave += new System.EventHandler(this.Txt_Year_Leave);
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label4.Location = new System.Drawing.Point(83, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(54, 32);
            this.label4.TabIndex = 14;
            this.label4.Tag = "600";
            this.label4.Text = "تاریخ:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label3.Location = new System.Drawing.Point(303, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 32);
            this.label3.TabIndex = 12;
            this.label3.Tag = "600";
            this.label3.Text = "مساوی";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Txt_Sale
            // 
            this.Txt_Sale.DisabledReplacePersianChar = false;
            this.Txt_Sale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Txt_Sale.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.Txt_Sale.HelpIndex = null;
            this.Txt_Sale.Location = new System.Drawing.Point(3, 3);
            this.Txt_Sale.MaxLength = 5;
            this.Txt_Sale.Multiline = true;
            this.Txt_Sale.Name = "Txt_Sale";
            this.Txt_Sale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_Sale.Size = new System.Drawing.Size(74, 26);
            this.Txt_Sale.TabIndex = 2;
            this.Txt_Sale.Tag = "606";
            this.Txt_Sale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Txt_Sale.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.Txt_Sale.WaterMark = "سال";
            this.Txt_Sale.TextChanged += new System.EventHandler(this.Txt_Sale_TextChanged);
            this.Txt_Sale.Leave += new System.EventHandler(this.Txt_Sale_Leave);
            // 
            // tlpKarmozd
            // 
            this.tlpKarmozd.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpKarmozd, 2);
            this.tlpKarmozd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKarmozd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpKarmozd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpKarmozd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpKarmozd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpKarmozd.Controls.Add(this.ctrlAnbar, 0, 0);
            this.tlpKarmozd.Controls.Add(this.txtSalary, 2, 0);
            this.tlpKarmozd.Controls.Add(this.label5, 3, 0);
            this.tlpKarmozd.Controls.Add(this.label2, 1, 0);
            this.tlpKarmozd.Controls.Add(this.txtTime, 4, 0);
            this.tlpKarmozd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKarmozd.Location = new System.Drawing.Point(0, 224);
            this.tlpKarmozd.Margin = new System.Windows.Forms.Padding(0);
            this.tlpKarmozd.Name = "tlpKarmozd";
            this.tlpKarmozd.RowCount = 1;
            this.tlpKarmozd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKarmozd.Size = new System.Drawing.Size(770, 32);
            this.tlpKarmozd.TabIndex = 7;
            // 
            // ctrlAnbar
            // 
            this.ctrlAnbar.AddBlankRow = false;
            this.ctrlAnbar.Changed = false;
            this.ctrlAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlAnbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlAnbar.LabelText = "مرکز بهای تمام شده";
            this.ctrlAnbar.Location = new System.Drawing.Point(354, 3);
            this.ctrlAnbar.lstColumnsSize = new int[] {
        170};
            this.ctrlAnbar.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ctrlAnbar.Name = "ctrlAnbar";
            this.ctrlAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctrlAnbar.SelectedValue = ((long)(0));
            this.ctrlAnbar.Size = new System.Drawing.Size(412, 26);
            this.ctrlAnbar.TabIndex = 0;
            // 
            // txtSalary
            // 
            this.txtSalary.DisabledReplacePersianChar = false;
            this.txtSalary.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSalary.HelpIndex = null;
            this.txtSalary.Location = new System.Drawing.Point(143, 3);
            this.txtSalary.MaxLength = 19;
            this.txtSalary.Multiline = true;
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSalary.Size = new System.Drawing.Size(154, 26);
            this.txtSalary.TabIndex = 1;
            this.txtSalary.Tag = "606";
            this.txtSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalary.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtSalary.WaterMark = "سال";
            this.txtSalary.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            this.txtSalary.Leave += new System.EventHandler(this.txtSalary_Leave);
            // 
            // label5
            // 
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label5.Location = new System.Drawing.Point(83, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 32);
            this.label5.TabIndex = 14;
            this.label5.Tag = "600";
            this.label5.Text = "تاریخ:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.Location = new System.Drawing.Point(303, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 32);
            this.label2.TabIndex = 12;
            this.label2.Tag = "600";
            this.label2.Text = "مساوی";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTime
            // 
            this.txtTime.DisabledReplacePersianChar = false;
            this.txtTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTime.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTime.HelpIndex = null;
            this.txtTime.Location = new System.Drawing.Point(3, 3);
            this.txtTime.MaxLength = 5;
            this.txtTime.Multiline = true;
            this.txtTime.Name = "txtTime";
            this.txtTime.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTime.Size = new System.Drawing.Size(74, 26);
            this.txtTime.TabIndex = 2;
            this.txtTime.Tag = "606";
            this.txtTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTime.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtTime.WaterMark = "سال";
            this.txtTime.TextChanged += new System.EventHandler(this.txtTime_TextChanged);
            this.txtTime.Leave += new System.EventHandler(this.txtTime_Leave);
            // 
            // tlpBuySaleType
            // 
            this.tlpBuySaleType.ColumnCount = 5;
            this.tlpBuySaleType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpBuySaleType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tlpBuySaleType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBuySaleType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpBuySaleType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tlpBuySaleType.Controls.Add(this.btnKeyboard, 0, 0);
            this.tlpBuySaleType.Controls.Add(this.lblTipAmadeForooshLabel, 2, 0);
            this.tlpBuySaleType.Controls.Add(this.lblTipAmadeForoosh, 3, 0);
            this.tlpBuySaleType.Controls.Add(this.cmbTipAmadeForoosh, 0, 0);
            this.tlpBuySaleType.Controls.Add(this.txtPurchase, 4, 0);
            this.tlpBuySaleType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBuySaleType.Location = new System.Drawing.Point(0, 160);
            this.tlpBuySaleType.Margin = new System.Windows.Forms.Padding(0);
            this.tlpBuySaleType.Name = "tlpBuySaleType";
            this.tlpBuySaleType.RowCount = 1;
            this.tlpBuySaleType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBuySaleType.Size = new System.Drawing.Size(600, 32);
            this.tlpBuySaleType.TabIndex = 5;
            // 
            // btnKeyboard
            // 
            this.btnKeyboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnKeyboard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.btnKeyboard.Location = new System.Drawing.Point(404, 0);
            this.btnKeyboard.Margin = new System.Windows.Forms.Padding(0);
            this.btnKeyboard.Name = "btnKeyboard";
            this.btnKeyboard.Size = new System.Drawing.Size(36, 32);
            this.btnKeyboard.TabIndex = 53;
            this.btnKeyboard.TabStop = false;
            this.btnKeyboard.Tag = "500";
            this.btnKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKeyboard.ThemeIconID = "keyboard";
            this.btnKeyboard.UseVisualStyleBackColor = true;
            this.btnKeyboard.Click += new System.EventHandler(this.btnKeyboard_Click);
            // 
            // lblTipAmadeForooshLabel
            // 
            this.lblTipAmadeForooshLabel.AutoEllipsis = true;
            this.lblTipAmadeForooshLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTipAmadeForooshLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblTipAmadeForooshLabel.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblTipAmadeForooshLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTipAmadeForooshLabel.Location = new System.Drawing.Point(273, 0);
            this.lblTipAmadeForooshLabel.Name = "lblTipAmadeForooshLabel";
            this.lblTipAmadeForooshLabel.Size = new System.Drawing.Size(128, 32);
            this.lblTipAmadeForooshLabel.TabIndex = 52;
            this.lblTipAmadeForooshLabel.Tag = "9";
            this.lblTipAmadeForooshLabel.Text = "نوع";
            this.lblTipAmadeForooshLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipAmadeForooshLabel.Visible = false;
            // 
            // lblTipAmadeForoosh
            // 
            this.lblTipAmadeForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTipAmadeForoosh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTipAmadeForoosh.Location = new System.Drawing.Point(223, 0);
            this.lblTipAmadeForoosh.Name = "lblTipAmadeForoosh";
            this.lblTipAmadeForoosh.Size = new System.Drawing.Size(44, 32);
            this.lblTipAmadeForoosh.TabIndex = 51;
            this.lblTipAmadeForoosh.Tag = "600";
            this.lblTipAmadeForoosh.Text = "به صورت:";
            this.lblTipAmadeForoosh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTipAmadeForoosh
            // 
            this.cmbTipAmadeForoosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cmbTipAmadeForoosh.Changed = false;
            this.cmbTipAmadeForoosh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTipAmadeForoosh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmbTipAmadeForoosh.Location = new System.Drawing.Point(443, 3);
            this.cmbTipAmadeForoosh.LstItems = null;
            this.cmbTipAmadeForoosh.Name = "cmbTipAmadeForoosh";
            this.cmbTipAmadeForoosh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbTipAmadeForoosh.Size = new System.Drawing.Size(154, 26);
            this.cmbTipAmadeForoosh.TabIndex = 0;
            this.cmbTipAmadeForoosh.Tag = "600";
            this.cmbTipAmadeForoosh.TextChanged += new System.EventHandler(this.cmbTipAmadeForoosh_TextChanged);
            this.cmbTipAmadeForoosh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbTipAmadeForoosh_KeyDown);
            this.cmbTipAmadeForoosh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbTipAmadeForoosh_KeyPress);
            this.cmbTipAmadeForoosh.Leave += new System.EventHandler(this.cmbTipAmadeForoosh_Leave);
            // 
            // txtPurchase
            // 
            this.txtPurchase.DisabledReplacePersianChar = false;
            this.txtPurchase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPurchase.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPurchase.HelpIndex = null;
            this.txtPurchase.Location = new System.Drawing.Point(3, 3);
            this.txtPurchase.MaxLength = 24;
            this.txtPurchase.Multiline = true;
            this.txtPurchase.Name = "txtPurchase";
            this.txtPurchase.ReadOnly = true;
            this.txtPurchase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPurchase.Size = new System.Drawing.Size(214, 26);
            this.txtPurchase.TabIndex = 1;
            this.txtPurchase.TabStop = false;
            this.txtPurchase.Tag = "600";
            this.txtPurchase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPurchase.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtPurchase.WaterMark = "";
            this.txtPurchase.TextChanged += new System.EventHandler(this.txtPurchase_TextChanged);
            this.txtPurchase.Leave += new System.EventHandler(this.txtPurchase_Leave);
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label9.Location = new System.Drawing.Point(603, 160);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(164, 32);
            this.label9.TabIndex = 9;
            this.label9.Tag = "600";
            this.label9.Text = "شیوه عرضه فروش";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDesc
            // 
            this.lblDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblDesc.Location = new System.Drawing.Point(603, 320);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(164, 32);
            this.lblDesc.TabIndex = 25;
            this.lblDesc.Tag = "600";
            this.lblDesc.Text = "توضیحات";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TxtDesc
            // 
            this.TxtDesc.DisabledReplacePersianChar = false;
            this.TxtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TxtDesc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.TxtDesc.HelpIndex = null;
            this.TxtDesc.Location = new System.Drawing.Point(3, 323);
            this.TxtDesc.MaxLength = 200;
            this.TxtDesc.Multiline = true;
            this.TxtDesc.Name = "TxtDesc";
            this.TxtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtDesc.Size = new System.Drawing.Size(594, 26);
            this.TxtDesc.TabIndex = 11;
            this.TxtDesc.Tag = "1001";
            this.TxtDesc.WaterMark = "";
            // 
            // tlpTextBoxDropDownLabelPerson1
            // 
            this.tlpTextBoxDropDownLabelPerson1.ColumnCount = 7;
            this.tlpTextBoxDropDownLabelPerson1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tlpTextBoxDropDownLabelPerson1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTextBoxDropDownLabelPerson1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpTextBoxDropDownLabelPerson1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTextBoxDropDownLabelPerson1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpTextBoxDropDownLabelPerson1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpTextBoxDropDownLabelPerson1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpTextBoxDropDownLabelPerson1.Controls.Add(this.ucLoadScale, 6, 0);
            this.tlpTextBoxDropDownLabelPerson1.Controls.Add(this.txtWeight, 5, 0);
            this.tlpTextBoxDropDownLabelPerson1.Controls.Add(this.label8, 4, 0);
            this.tlpTextBoxDropDownLabelPerson1.Controls.Add(this.txtUnit, 0, 0);
            this.tlpTextBoxDropDownLabelPerson1.Controls.Add(this.lblUnitLabel, 1, 0);
            this.tlpTextBoxDropDownLabelPerson1.Controls.Add(this.label7, 2, 0);
            this.tlpTextBoxDropDownLabelPerson1.Controls.Add(this.txtUsage, 3, 0);
            this.tlpTextBoxDropDownLabelPerson1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTextBoxDropDownLabelPerson1.Location = new System.Drawing.Point(0, 128);
            this.tlpTextBoxDropDownLabelPerson1.Margin = new System.Windows.Forms.Padding(0);
            this.tlpTextBoxDropDownLabelPerson1.Name = "tlpTextBoxDropDownLabelPerson1";
            this.tlpTextBoxDropDownLabelPerson1.RowCount = 1;
            this.tlpTextBoxDropDownLabelPerson1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTextBoxDropDownLabelPerson1.Size = new System.Drawing.Size(600, 32);
            this.tlpTextBoxDropDownLabelPerson1.TabIndex = 4;
            // 
            // ucLoadScale
            // 
            this.ucLoadScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucLoadScale.Changed = false;
            this.ucLoadScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLoadScale.Enabled = false;
            this.ucLoadScale.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ucLoadScale.Location = new System.Drawing.Point(8, 8);
            this.ucLoadScale.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.ucLoadScale.Name = "ucLoadScale";
            this.ucLoadScale.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucLoadScale.Size = new System.Drawing.Size(104, 16);
            this.ucLoadScale.TabIndex = 15;
            this.ucLoadScale.Visible = false;
            this.ucLoadScale.Weight = 0D;
            // 
            // txtWeight
            // 
            this.txtWeight.DisabledReplacePersianChar = false;
            this.txtWeight.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtWeight.HelpIndex = null;
            this.txtWeight.Location = new System.Drawing.Point(123, 3);
            this.txtWeight.MaxLength = 19;
            this.txtWeight.Multiline = true;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWeight.Size = new System.Drawing.Size(74, 26);
            this.txtWeight.TabIndex = 2;
            this.txtWeight.Tag = "606";
            this.txtWeight.Text = "6";
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeight.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtWeight.Visible = false;
            this.txtWeight.WaterMark = "";
            this.txtWeight.TextChanged += new System.EventHandler(this.txtWeight_TextChanged);
            // 
            // label8
            // 
            this.label8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label8.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label8.Location = new System.Drawing.Point(203, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 32);
            this.label8.TabIndex = 14;
            this.label8.Tag = "600";
            this.label8.Text = "وزن مخصوص:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.Visible = false;
            // 
            // txtUnit
            // 
            this.txtUnit.Changed = false;
            this.txtUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUnit.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUnit.Location = new System.Drawing.Point(459, 3);
            this.txtUnit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtUnit.Name = "txtUnit";
            this.txtUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUnit.Size = new System.Drawing.Size(137, 26);
            this.txtUnit.TabIndex = 0;
            this.txtUnit.Tag = "600";
            // 
            // lblUnitLabel
            // 
            this.lblUnitLabel.AutoEllipsis = true;
            this.lblUnitLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUnitLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblUnitLabel.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblUnitLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUnitLabel.Location = new System.Drawing.Point(393, 0);
            this.lblUnitLabel.Name = "lblUnitLabel";
            this.lblUnitLabel.Size = new System.Drawing.Size(59, 32);
            this.lblUnitLabel.TabIndex = 2;
            this.lblUnitLabel.Tag = "9";
            this.lblUnitLabel.Text = "واحد";
            this.lblUnitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label7.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label7.Location = new System.Drawing.Point(343, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 32);
            this.label7.TabIndex = 12;
            this.label7.Tag = "600";
            this.label7.Text = "مصرف:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.Visible = false;
            // 
            // txtUsage
            // 
            this.txtUsage.DisabledReplacePersianChar = false;
            this.txtUsage.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtUsage.HelpIndex = null;
            this.txtUsage.Location = new System.Drawing.Point(263, 3);
            this.txtUsage.MaxLength = 19;
            this.txtUsage.Multiline = true;
            this.txtUsage.Name = "txtUsage";
            this.txtUsage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUsage.Size = new System.Drawing.Size(74, 26);
            this.txtUsage.TabIndex = 1;
            this.txtUsage.Tag = "606";
            this.txtUsage.Text = "6";
            this.txtUsage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUsage.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtUsage.Visible = false;
            this.txtUsage.WaterMark = "";
            this.txtUsage.TextChanged += new System.EventHandler(this.txtUsage_TextChanged);
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label6.Location = new System.Drawing.Point(603, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(164, 32);
            this.label6.TabIndex = 7;
            this.label6.Tag = "600";
            this.label6.Text = "تعداد ساخت";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label10.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label10.Location = new System.Drawing.Point(603, 64);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(164, 32);
            this.label10.TabIndex = 11;
            this.label10.Tag = "600";
            this.label10.Text = "واحد اول";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpDate_TafsiliCust
            // 
            this.tlpDate_TafsiliCust.ColumnCount = 5;
            this.tlpMain.SetColumnSpan(this.tlpDate_TafsiliCust, 2);
            this.tlpDate_TafsiliCust.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate_TafsiliCust.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tlpDate_TafsiliCust.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tlpDate_TafsiliCust.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDate_TafsiliCust.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDate_TafsiliCust.Controls.Add(this.tpTafsili, 0, 0);
            this.tlpDate_TafsiliCust.Controls.Add(this.txtDateS, 2, 0);
            this.tlpDate_TafsiliCust.Controls.Add(this.label20, 3, 0);
            this.tlpDate_TafsiliCust.Controls.Add(this.label18, 1, 0);
            this.tlpDate_TafsiliCust.Controls.Add(this.txtTimeS, 4, 0);
            this.tlpDate_TafsiliCust.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate_TafsiliCust.Location = new System.Drawing.Point(0, 256);
            this.tlpDate_TafsiliCust.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate_TafsiliCust.Name = "tlpDate_TafsiliCust";
            this.tlpDate_TafsiliCust.RowCount = 1;
            this.tlpDate_TafsiliCust.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate_TafsiliCust.Size = new System.Drawing.Size(770, 32);
            this.tlpDate_TafsiliCust.TabIndex = 9;
            // 
            // txtDateS
            // 
            this.txtDateS.DisabledReplacePersianChar = false;
            this.txtDateS.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtDateS.HelpIndex = null;
            this.txtDateS.Location = new System.Drawing.Point(143, 3);
            this.txtDateS.MaxLength = 19;
            this.txtDateS.Multiline = true;
            this.txtDateS.Name = "txtDateS";
            this.txtDateS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDateS.Size = new System.Drawing.Size(154, 26);
            this.txtDateS.TabIndex = 1;
            this.txtDateS.Tag = "606";
            this.txtDateS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDateS.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtDateS.WaterMark = "سال";
            this.txtDateS.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            this.txtDateS.Leave += new System.EventHandler(this.txtDateS_Leave);
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label20.Location = new System.Drawing.Point(83, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 32);
            this.label20.TabIndex = 14;
            this.label20.Tag = "600";
            this.label20.Text = "تاریخ:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label18
            // 
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label18.Location = new System.Drawing.Point(303, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 32);
            this.label18.TabIndex = 12;
            this.label18.Tag = "600";
            this.label18.Text = "مساوی";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTimeS
            // 
            this.txtTimeS.DisabledReplacePersianChar = false;
            this.txtTimeS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTimeS.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtTimeS.HelpIndex = null;
            this.txtTimeS.Location = new System.Drawing.Point(3, 3);
            this.txtTimeS.MaxLength = 5;
            this.txtTimeS.Multiline = true;
            this.txtTimeS.Name = "txtTimeS";
            this.txtTimeS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTimeS.Size = new System.Drawing.Size(74, 26);
            this.txtTimeS.TabIndex = 2;
            this.txtTimeS.Tag = "606";
            this.txtTimeS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTimeS.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtTimeS.WaterMark = "سال";
            this.txtTimeS.TextChanged += new System.EventHandler(this.txtTime_TextChanged);
            this.txtTimeS.Leave += new System.EventHandler(this.txtTimeS_Leave);
            // 
            // tlpRepresentator
            // 
            this.tlpRepresentator.ColumnCount = 3;
            this.tlpRepresentator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRepresentator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpRepresentator.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpRepresentator.Controls.Add(this.lblRepresentator1, 0, 0);
            this.tlpRepresentator.Controls.Add(this.lblTabdil_1, 1, 0);
            this.tlpRepresentator.Controls.Add(this.lblRepresentator2, 2, 0);
            this.tlpRepresentator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRepresentator.Location = new System.Drawing.Point(3, 387);
            this.tlpRepresentator.Name = "tlpRepresentator";
            this.tlpRepresentator.RowCount = 1;
            this.tlpRepresentator.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRepresentator.Size = new System.Drawing.Size(594, 26);
            this.tlpRepresentator.TabIndex = 53;
            // 
            // lblRepresentator1
            // 
            this.lblRepresentator1.AutoEllipsis = true;
            this.lblRepresentator1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRepresentator1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblRepresentator1.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRepresentator1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRepresentator1.Location = new System.Drawing.Point(375, 0);
            this.lblRepresentator1.Name = "lblSarparast_1";
            this.lblRepresentator1.Size = new System.Drawing.Size(216, 26);
            this.lblRepresentator1.TabIndex = 0;
            this.lblRepresentator1.Tag = "9";
            this.lblRepresentator1.Text = "نماینده حسابداری";
            // 
            // lblTabdil_1
            // 
            this.lblTabdil_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTabdil_1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTabdil_1.Location = new System.Drawing.Point(225, 0);
            this.lblTabdil_1.Name = "lblTabdil_1";
            this.lblTabdil_1.Size = new System.Drawing.Size(144, 26);
            this.lblTabdil_1.TabIndex = 12;
            this.lblTabdil_1.Tag = "600";
            this.lblTabdil_1.Text = "==>";
            this.lblTabdil_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblRepresentator2
            // 
            this.lblRepresentator2.AutoEllipsis = true;
            this.lblRepresentator2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRepresentator2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.lblRepresentator2.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblRepresentator2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRepresentator2.Location = new System.Drawing.Point(3, 0);
            this.lblRepresentator2.Name = "lblSarparast_1";
            this.lblRepresentator2.Size = new System.Drawing.Size(216, 26);
            this.lblRepresentator2.TabIndex = 1;
            this.lblRepresentator2.Tag = "9";
            this.lblRepresentator2.Text = "نماینده حسابداری";
            // 
            // tpBooth
            // 
            this.tpBooth.btnText = "...";
            this.tpBooth.Changed = false;
            this.tpBooth.ChangedBooth = false;
            this.tlpMain.SetColumnSpan(this.tpBooth, 2);
            this.tpBooth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpBooth.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tpBooth.LabelText = "غرفه";
            this.tpBooth.lblText = "";
            this.tpBooth.Location = new System.Drawing.Point(4, 451);
            this.tpBooth.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.tpBooth.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tpBooth.MyBooth = null;
            this.tpBooth.Name = "tpBooth";
            this.tpBooth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tpBooth.Size = new System.Drawing.Size(762, 26);
            this.tpBooth.TabIndex = 59;
            this.tpBooth.txtText = "";
            this.tpBooth.txtWaterMarkText = "کد غرفه,نام غرفه";
            // 
            // tc_Kala
            // 
            this.tc_Kala.Controls.Add(this.tp_Featured);
            this.tc_Kala.Controls.Add(this.tpProperty);
            this.tc_Kala.Controls.Add(this.tp_Grid);
            this.tc_Kala.Controls.Add(this.tpTax);
            this.tc_Kala.Controls.Add(this.tpCar);
            this.tc_Kala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Kala.Location = new System.Drawing.Point(0, 0);
            this.tc_Kala.Name = "tc_Kala";
            this.tc_Kala.RightToLeftLayout = true;
            this.tc_Kala.SelectedIndex = 0;
            this.tc_Kala.Size = new System.Drawing.Size(784, 534);
            this.tc_Kala.TabIndex = 18;
            // 
            // tp_Featured
            // 
            this.tp_Featured.BackColor = System.Drawing.SystemColors.Control;
            this.tp_Featured.Controls.Add(this.tlpMain);
            this.tp_Featured.Location = new System.Drawing.Point(4, 23);
            this.tp_Featured.Name = "tp_Featured";
            this.tp_Featured.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Featured.Size = new System.Drawing.Size(776, 507);
            this.tp_Featured.TabIndex = 0;
            this.tp_Featured.Text = "مشخصات کالا";
            // 
            // tpProperty
            // 
            this.tpProperty.BackColor = System.Drawing.SystemColors.Control;
            this.tpProperty.Controls.Add(this.tlpPeronProperty);
            this.tpProperty.Location = new System.Drawing.Point(4, 23);
            this.tpProperty.Name = "tpProperty";
            this.tpProperty.Padding = new System.Windows.Forms.Padding(3);
            this.tpProperty.Size = new System.Drawing.Size(776, 507);
            this.tpProperty.TabIndex = 1;
            this.tpProperty.Text = "اشخاص";
            // 
            // tlpPeronProperty
            // 
            this.tlpPeronProperty.ColumnCount = 2;
            this.tlpPeronProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpPeronProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPeronProperty.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpPeronProperty.Controls.Add(this.tpPeron1, 0, 0);
            this.tlpPeronProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPeronProperty.Location = new System.Drawing.Point(3, 3);
            this.tlpPeronProperty.Margin = new System.Windows.Forms.Padding(0);
            this.tlpPeronProperty.Name = "tlpPeronProperty";
            this.tlpPeronProperty.RowCount = 5;
            this.tlpPeronProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPeronProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPeronProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPeronProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPeronProperty.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPeronProperty.Size = new System.Drawing.Size(770, 501);
            this.tlpPeronProperty.TabIndex = 6;
            // 
            // tpPeron1
            // 
            this.tpPeron1.AI_ID_Moin = 0;
            this.tpPeron1.btnText = "...";
            this.tpPeron1.Changed = false;
            this.tpPeron1.ChangedTafsili = false;
            this.tlpPeronProperty.SetColumnSpan(this.tpPeron1, 2);
            this.tpPeron1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpPeron1.FC_ID = 0;
            this.tpPeron1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.tpPeron1.LabelText = "عامل / پرسنل";
            this.tpPeron1.lblText = "";
            this.tpPeron1.Location = new System.Drawing.Point(3, 3);
            this.tpPeron1.lstColumnsSize = new int[] {
        170,
        100,
        50};
            this.tpPeron1.MyBankAccount = null;
            this.tpPeron1.MyCompany = null;
            this.tpPeron1.MyCost = null;
            this.tpPeron1.MyPeople = null;
            this.tpPeron1.MySandoogh = null;
            this.tpPeron1.MyService = null;
            this.tpPeron1.MyTafsili = null;
            this.tpPeron1.Name = "tpPeron1";
            this.tpPeron1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Personel;
            this.tpPeron1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Personel;
            this.tpPeron1.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("uHpqAN9qdw.NoeHesabTafsiliList")));
            this.tpPeron1.Pro_ID_VahedMali = 0;
            this.tpPeron1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tpPeron1.ShowRemind = false;
            this.tpPeron1.Size = new System.Drawing.Size(764, 26);
            this.tpPeron1.TabIndex = 13;
            this.tpPeron1.ToDate = 0;
            this.tpPeron1.txtText = "";
            this.tpPeron1.txtWaterMarkText = "کد شخص,نام شخص";
            // 
            // tp_Grid
            // 
            this.tp_Grid.BackColor = System.Drawing.SystemColors.Control;
            this.tp_Grid.Controls.Add(this.tlpGridToolbar);
            this.tp_Grid.Location = new System.Drawing.Point(4, 23);
            this.tp_Grid.Name = "tp_Grid";
            this.tp_Grid.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Grid.Size = new System.Drawing.Size(776, 507);
            this.tp_Grid.TabIndex = 2;
            this.tp_Grid.Text = "ابعاد";
            // 
            // tlpGridToolbar
            // 
            this.tlpGridToolbar.ColumnCount = 1;
            this.tlpGridToolbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGridToolbar.Controls.Add(this.ucJanusToolbar, 0, 0);
            this.tlpGridToolbar.Controls.Add(this.uc_grid, 0, 1);
            this.tlpGridToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGridToolbar.Location = new System.Drawing.Point(3, 3);
            this.tlpGridToolbar.Name = "tlpGridToolbar";
            this.tlpGridToolbar.RowCount = 2;
            this.tlpGridToolbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tlpGridToolbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGridToolbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpGridToolbar.Size = new System.Drawing.Size(770, 501);
            this.tlpGridToolbar.TabIndex = 41;
            // 
            // ucJanusToolbar
            // 
            this.ucJanusToolbar.Changed = false;
            this.ucJanusToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucJanusToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucJanusToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucJanusToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucJanusToolbar.Name = "ucJanusToolbar";
            this.ucJanusToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucJanusToolbar.Size = new System.Drawing.Size(770, 34);
            this.ucJanusToolbar.TabIndex = 40;
            // 
            // uc_grid
            // 
            this.uc_grid.Changed = false;
            this.uc_grid.DataSource = null;
            this.uc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc_grid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.uc_grid.Location = new System.Drawing.Point(4, 37);
            this.uc_grid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uc_grid.Name = "uc_grid";
            this.uc_grid.NextControlForSendingFocuse = null;
            this.uc_grid.PrintSettings = null;
            this.uc_grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc_grid.ShowColumnHeader = true;
            this.uc_grid.ShowFilterBar = false;
            this.uc_grid.ShowGroupBox = false;
            this.uc_grid.ShowGroupTotal = true;
            this.uc_grid.ShowLblSelectAll = false;
            this.uc_grid.ShowRowHeader = true;
            this.uc_grid.ShowToolBar = true;
            this.uc_grid.ShowTotalRow = true;
            this.uc_grid.Size = new System.Drawing.Size(762, 461);
            this.uc_grid.TabIndex = 8;
            // 
            // tpTax
            // 
            this.tpTax.BackColor = System.Drawing.SystemColors.Control;
            this.tpTax.Controls.Add(this.ucTax1);
            this.tpTax.Location = new System.Drawing.Point(4, 23);
            this.tpTax.Name = "tpTax";
            this.tpTax.Padding = new System.Windows.Forms.Padding(3);
            this.tpTax.Size = new System.Drawing.Size(776, 507);
            this.tpTax.TabIndex = 3;
            this.tpTax.Text = "مالیات";
            // 
            // ucTax1
            // 
            this.ucTax1.Changed = false;
            this.ucTax1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTax1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ucTax1.Location = new System.Drawing.Point(3, 3);
            this.ucTax1.Name = "ucTax1";
            this.ucTax1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTax1.Size = new System.Drawing.Size(770, 501);
            this.ucTax1.TabIndex = 0;
            // 
            // tpCar
            // 
            this.tpCar.BackColor = System.Drawing.SystemColors.Control;
            this.tpCar.Controls.Add(this.tlpCar);
            this.tpCar.Location = new System.Drawing.Point(4, 23);
            this.tpCar.Name = "tpCar";
            this.tpCar.Padding = new System.Windows.Forms.Padding(3);
            this.tpCar.Size = new System.Drawing.Size(776, 507);
            this.tpCar.TabIndex = 4;
            this.tpCar.Text = "خودرو";
            // 
            // tlpCar
            // 
            this.tlpCar.ColumnCount = 2;
            this.tlpCar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tlpCar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpCar.Controls.Add(this.label15, 0, 1);
            this.tlpCar.Controls.Add(this.label19, 0, 2);
            this.tlpCar.Controls.Add(this.txtPlaqueNo, 1, 1);
            this.tlpCar.Controls.Add(this.txtEngineNo, 1, 2);
            this.tlpCar.Controls.Add(this.ctrlCar, 0, 0);
            this.tlpCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCar.Location = new System.Drawing.Point(3, 3);
            this.tlpCar.Margin = new System.Windows.Forms.Padding(0);
            this.tlpCar.Name = "tlpCar";
            this.tlpCar.RowCount = 5;
            this.tlpCar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCar.Size = new System.Drawing.Size(770, 501);
            this.tlpCar.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label15.Location = new System.Drawing.Point(603, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(164, 32);
            this.label15.TabIndex = 58;
            this.label15.Tag = "600";
            this.label15.Text = "شماره پلاک";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label19.Location = new System.Drawing.Point(603, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(164, 32);
            this.label19.TabIndex = 58;
            this.label19.Tag = "600";
            this.label19.Text = "رنگ خودرو";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPlaqueNo
            // 
            this.txtPlaqueNo.DisabledReplacePersianChar = false;
            this.txtPlaqueNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtPlaqueNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPlaqueNo.HelpIndex = null;
            this.txtPlaqueNo.Location = new System.Drawing.Point(426, 35);
            this.txtPlaqueNo.MaxLength = 19;
            this.txtPlaqueNo.Multiline = true;
            this.txtPlaqueNo.Name = "txtPlaqueNo";
            this.txtPlaqueNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPlaqueNo.Size = new System.Drawing.Size(171, 26);
            this.txtPlaqueNo.TabIndex = 59;
            this.txtPlaqueNo.Tag = "606";
            this.txtPlaqueNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPlaqueNo.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtPlaqueNo.WaterMark = "سال";
            // 
            // txtEngineNo
            // 
            this.txtEngineNo.DisabledReplacePersianChar = false;
            this.txtEngineNo.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtEngineNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtEngineNo.HelpIndex = null;
            this.txtEngineNo.Location = new System.Drawing.Point(426, 67);
            this.txtEngineNo.MaxLength = 19;
            this.txtEngineNo.Multiline = true;
            this.txtEngineNo.Name = "txtEngineNo";
            this.txtEngineNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEngineNo.Size = new System.Drawing.Size(171, 26);
            this.txtEngineNo.TabIndex = 59;
            this.txtEngineNo.Tag = "606";
            this.txtEngineNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEngineNo.ValidationCheck = ALSARIA.Controls.ValidationStates.Wait;
            this.txtEngineNo.WaterMark = "سال";
            // 
            // ctrlCar
            // 
            this.ctrlCar.btnText = "...";
            this.ctrlCar.Changed = false;
            this.ctrlCar.ChangedCar = false;
            this.tlpCar.SetColumnSpan(this.ctrlCar, 2);
            this.ctrlCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctrlCar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ctrlCar.LabelText = "خودرو";
            this.ctrlCar.lblText = "";
            this.ctrlCar.Location = new System.Drawing.Point(3, 3);
            this.ctrlCar.lstColumnsSize = new int[] {
        170,
        100,
        54};
            this.ctrlCar.MyCar = null;
            this.ctrlCar.Name = "ctrlCar";
            this.ctrlCar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ctrlCar.Size = new System.Drawing.Size(764, 26);
            this.ctrlCar.TabIndex = 60;
            this.ctrlCar.txtText = "";
            this.ctrlCar.txtWaterMarkText = "کد خودرو,شماره پلاک";
            // 
            // ucKalaItemAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tc_Kala);
            this.Name = "ucKalaItemAdd";
            this.Size = new System.Drawing.Size(784, 534);
            this.Load += new System.EventHandler(this.ucKalaItemAdd_Load);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.tlpIsMohasebe_Check.ResumeLayout(false);
            this.tlpIsMohasebe_Check.PerformLayout();
            this.tlpRepresentator_Label.ResumeLayout(false);
            this.tlpSumOfExchange.ResumeLayout(false);
            this.tlpSumOfExchange.PerformLayout();
            this.tlpNegativeDimention.ResumeLayout(false);
            this.tlpNegativeDimention.PerformLayout();
            this.tlpPositiveDimention.ResumeLayout(false);
            this.tlpPositiveDimention.PerformLayout();
            this.tlpDate.ResumeLayout(false);
            this.tlpDate.PerformLayout();
            this.tlpKarmozd.ResumeLayout(false);
            this.tlpKarmozd.PerformLayout();
            this.tlpBuySaleType.ResumeLayout(false);
            this.tlpBuySaleType.PerformLayout();
            this.tlpTextBoxDropDownLabelPerson1.ResumeLayout(false);
            this.tlpTextBoxDropDownLabelPerson1.PerformLayout();
            this.tlpDate_TafsiliCust.ResumeLayout(false);
            this.tlpDate_TafsiliCust.PerformLayout();
            this.tlpRepresentator.ResumeLayout(false);
            this.tc_Kala.ResumeLayout(false);
            this.tp_Featured.ResumeLayout(false);
            this.tpProperty.ResumeLayout(false);
            this.tlpPeronProperty.ResumeLayout(false);
            this.tp_Grid.ResumeLayout(false);
            this.tlpGridToolbar.ResumeLayout(false);
            this.tpTax.ResumeLayout(false);
            this.tpCar.ResumeLayout(false);
            this.tlpCar.ResumeLayout(false);
            this.tlpCar.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
