using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Sale
{
  public partial class frmKalaItemAddBargashAzForoosh_Old
  {
    private void InitializeComponent()
    {
      this.cBankAccount = new ucTafsiliProperty();
      this.cTafsiliAnbar = new ucTafsiliProperty();
      this.cTafsiliID = new ucTafsiliProperty();
      this.cKala = new ucKalaProperty();
      this.tableLayoutPanel7 = new TableLayoutPanel();
      this.cbAzForooshHa = new sCheckBox();
      this.txtQty = new sTextBox();
      this.tableLayoutPanel2 = new TableLayoutPanel();
      this.cAnbar = new ucAnbarProperty();
      this.lblTotalCost = new Label();
      this.label6 = new Label();
      this.tableLayoutPanel11 = new TableLayoutPanel();
      this.txtTotalCost = new sTextBox();
      this.label5 = new Label();
      this.txtTotalCost2 = new sTextBox();
      this.label9 = new Label();
      this.tableLayoutPanel12 = new TableLayoutPanel();
      this.label10 = new Label();
      this.txtPeopleCode = new sTextBox();
      this.txtShProvideKalaForoosh = new sTextBox();
      this.tableLayoutPanel13 = new TableLayoutPanel();
      this.label11 = new Label();
      this.txtPeopleCode2 = new sTextBox();
      this.txtShProvideKalaForoosh2 = new sTextBox();
      this.tableLayoutPanel3 = new TableLayoutPanel();
      this.txtProNumber = new sTextBox();
      this.label12 = new Label();
      this.label7 = new Label();
      this.txtRestoration = new sTextBox();
      this.tableLayoutPanel6 = new TableLayoutPanel();
      this.txtProNumber2 = new sTextBox();
      this.label14 = new Label();
      this.label13 = new Label();
      this.txtRestoration2 = new sTextBox();
      this.tableLayoutPanel5 = new TableLayoutPanel();
      this.label4 = new Label();
      this.cbSaskat = new ucTextBoxDropDownProperty();
      this.txtDescription = new sTextBox();
      this.label8 = new Label();
      this.label2 = new Label();
      this.txtComment = new sTextBox();
      this.tableLayoutPanel10 = new TableLayoutPanel();
      this.txtKalaCode2 = new sTextBox();
      this.lblKalaCode1 = new Label();
      this.txtKalaCode = new sTextBox();
      this.lblKalaName = new Label();
      this.label1 = new Label();
      this.txtPrice = new sTextBox();
      this.label3 = new Label();
      this.label22 = new Label();
      this.tableLayoutPanel4 = new TableLayoutPanel();
      this.txtKhoroj = new sTextBox();
      this.label19 = new Label();
      this.label15 = new Label();
      this.txtKhoroj2 = new sTextBox();
      this.label17 = new Label();
      this.tableLayoutPanel9 = new TableLayoutPanel();
      this.lblIdText = new Label();
      this.label45 = new Label();
      this.lblDeleteComment = new Label();
      this.tabControl1 = new sTabPage();
      this.tabPage1 = new TabPage();
      this.tabPage2 = new TabPage();
      this.tableLayoutPanel8 = new TableLayoutPanel();
      this.cMoshtary = new ucTafsiliProperty();
      this.ucToolbarProperty1 = new ucToolbarProperty();
      this.tableLayoutPanel7.SuspendLayout();
      this.tableLayoutPanel2.SuspendLayout();
      this.tableLayoutPanel11.SuspendLayout();
      this.tableLayoutPanel12.SuspendLayout();
      this.tableLayoutPanel13.SuspendLayout();
      this.tableLayoutPanel3.SuspendLayout();
      this.tableLayoutPanel6.SuspendLayout();
      this.tableLayoutPanel5.SuspendLayout();
      this.tableLayoutPanel10.SuspendLayout();
      this.tableLayoutPanel4.SuspendLayout();
      this.tableLayoutPanel9.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.tabPage2.SuspendLayout();
      this.tableLayoutPanel8.SuspendLayout();
      this.SuspendLayout();
      //
      // cBankAccount
      //
      this.cBankAccount.btnText = "انتخاب";
      this.cBankAccount.ChangedTafsili = false;
      this.cBankAccount.Dock = DockStyle.Fill;
      this.cBankAccount.LabelText = "شماره حساب";
      this.cBankAccount.lblText = "";
      this.cBankAccount.Location = new Point(353, 3);
      this.cBankAccount.lstColumnsSize = new int[] {
      170,
      100,
      50};
      this.cBankAccount.MyBankAccount = null;
      this.cBankAccount.MyCompany = null;
      this.cBankAccount.MyCost = null;
      this.cBankAccount.MyPeople = null;
      this.cBankAccount.MySandoogh = null;
      this.cBankAccount.MyService = null;
      this.cBankAccount.MyTafsili = null;
      this.cBankAccount.Name = "cBankAccount";
      this.cBankAccount.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.BankAccount;
      this.cBankAccount.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.BankAccount;
      this.cBankAccount.RightToLeft = RightToLeft.Yes;
      this.cBankAccount.Size = new Size(414, 26);
      this.cBankAccount.TabIndex = 0;
      this.cBankAccount.txtText = "";
      this.cBankAccount.txtWaterMarkText = "";
      //
      // cTafsiliAnbar
      //
      this.cTafsiliAnbar.btnText = "انتخاب";
      this.cTafsiliAnbar.ChangedTafsili = false;
      this.cTafsiliAnbar.Dock = DockStyle.Fill;
      this.cTafsiliAnbar.LabelText = "تفصیلی انبار";
      this.cTafsiliAnbar.lblText = "";
      this.cTafsiliAnbar.Location = new Point(353, 3);
      this.cTafsiliAnbar.lstColumnsSize = new int[] {
      170,
      100,
      50};
      this.cTafsiliAnbar.MyBankAccount = null;
      this.cTafsiliAnbar.MyCompany = null;
      this.cTafsiliAnbar.MyCost = null;
      this.cTafsiliAnbar.MyPeople = null;
      this.cTafsiliAnbar.MySandoogh = null;
      this.cTafsiliAnbar.MyService = null;
      this.cTafsiliAnbar.MyTafsili = null;
      this.cTafsiliAnbar.Name = "cTafsiliAnbar";
      this.cTafsiliAnbar.RightToLeft = RightToLeft.Yes;
      this.cTafsiliAnbar.Size = new Size(414, 26);
      this.cTafsiliAnbar.TabIndex = 0;
      this.cTafsiliAnbar.txtText = "";
      this.cTafsiliAnbar.txtWaterMarkText = "";
      this.cTafsiliAnbar.TafsiliChanged += new ucTafsiliProperty.delTafsiliChanged(this.cTafsiliAnbar_TafsiliChanged);
      //
      // cTafsiliID
      //
      this.cTafsiliID.btnText = "انتخاب";
      this.cTafsiliID.ChangedTafsili = false;
      this.cTafsiliID.Dock = DockStyle.Fill;
      this.cTafsiliID.LabelText = "شماره تفصیلی";
      this.cTafsiliID.lblText = "";
      this.cTafsiliID.Location = new Point(353, 3);
      this.cTafsiliID.lstColumnsSize = new int[] {
      170,
      100,
      50};
      this.cTafsiliID.MyBankAccount = null;
      this.cTafsiliID.MyCompany = null;
      this.cTafsiliID.MyCost = null;
      this.cTafsiliID.MyPeople = null;
      this.cTafsiliID.MySandoogh = null;
      this.cTafsiliID.MyService = null;
      this.cTafsiliID.MyTafsili = null;
      this.cTafsiliID.Name = "cTafsiliID";
      this.cTafsiliID.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Tafsili;
      this.cTafsiliID.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Tafsili;
      this.cTafsiliID.RightToLeft = RightToLeft.Yes;
      this.cTafsiliID.Size = new Size(414, 26);
      this.cTafsiliID.TabIndex = 0;
      this.cTafsiliID.txtText = "";
      this.cTafsiliID.txtWaterMarkText = "";
      this.cTafsiliID.TafsiliChanged += new ucTafsiliProperty.delTafsiliChanged(this.cTafsiliID_TafsiliChanged);
      //
      // cKala
      //
      this.cKala.btnText = "انتخاب";
      this.cKala.ChangedKala = false;
      this.tableLayoutPanel2.SetColumnSpan(this.cKala, 2);
      this.cKala.Dock = DockStyle.Fill;
      this.cKala.Enabled = false;
      this.cKala.LabelText = "کالا";
      this.cKala.lblText = "";
      this.cKala.Location = new Point(3, 3);
      this.cKala.lstColumnsSize = new int[] {
      170,
      100,
      50};
      this.cKala.MyKala = null;
      this.cKala.Name = "cKala";
      this.cKala.Restoration_ID = 0;
      this.cKala.RightToLeft = RightToLeft.Yes;
      this.cKala.ShowRestoration = true;
      this.cKala.Size = new Size(764, 26);
      this.cKala.TabIndex = 0;
      this.cKala.txtText = "";
      this.cKala.txtWaterMarkText = "همه کالا ها";
      this.cKala.KalaChanged += new ucKalaProperty.delKalaChanged(this.cKala_KalaChanged);
      //
      // tableLayoutPanel7
      //
      this.tableLayoutPanel7.ColumnCount = 5;
      this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120.0f));
      this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 51.0f));
      this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 108.0f));
      this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 121.0f));
      this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 12.0f));
      this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
      this.tableLayoutPanel7.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
      this.tableLayoutPanel7.Controls.Add(this.cbAzForooshHa, 2, 0);
      this.tableLayoutPanel7.Controls.Add(this.txtQty, 0, 0);
      this.tableLayoutPanel7.Dock = DockStyle.Fill;
      this.tableLayoutPanel7.Location = new Point(0, 192);
      this.tableLayoutPanel7.Margin = new Padding(0);
      this.tableLayoutPanel7.Name = "tableLayoutPanel7";
      this.tableLayoutPanel7.RowCount = 1;
      this.tableLayoutPanel7.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel7.Size = new Size(600, 32);
      this.tableLayoutPanel7.TabIndex = 6;
      //
      // cbAzForooshHa
      //
      this.cbAzForooshHa.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      this.tableLayoutPanel7.SetColumnSpan(this.cbAzForooshHa, 2);
      this.cbAzForooshHa.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.cbAzForooshHa.Location = new Point(203, 3);
      this.cbAzForooshHa.Name = "cbAzForooshHa";
      this.cbAzForooshHa.Size = new Size(223, 26);
      this.cbAzForooshHa.TabIndex = 1;
      this.cbAzForooshHa.Tag = "u";
      this.cbAzForooshHa.Text = "نمایش محل های فروش فاکتور";
      this.cbAzForooshHa.UseVisualStyleBackColor = true;
      this.cbAzForooshHa.CheckedChanged += new EventHandler(this.cbAzForooshHa_CheckedChanged);
      //
      // txtQty
      //
      this.tableLayoutPanel7.SetColumnSpan(this.txtQty, 2);
      this.txtQty.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtQty.HelpIndex = null;
      this.txtQty.Location = new Point(432, 3);
      this.txtQty.MaxLength = 19;
      this.txtQty.Multiline = true;
      this.txtQty.Name = "txtQty";
      this.txtQty.RightToLeft = RightToLeft.Yes;
      this.txtQty.Size = new Size(165, 26);
      this.txtQty.TabIndex = 0;
      this.txtQty.Tag = "n";
      this.txtQty.TextAlign = HorizontalAlignment.Right;
      this.txtQty.ValidationCheck = ValidationStates.Numeral;
      this.txtQty.WaterMark = "همه کالا ها";
      //
      // tableLayoutPanel2
      //
      this.tableLayoutPanel2.ColumnCount = 2;
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170.0f));
      this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel2.Controls.Add(this.cAnbar, 0, 1);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 1, 6);
      this.tableLayoutPanel2.Controls.Add(this.lblTotalCost, 0, 11);
      this.tableLayoutPanel2.Controls.Add(this.label6, 0, 12);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel11, 1, 11);
      this.tableLayoutPanel2.Controls.Add(this.label9, 0, 3);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel12, 1, 2);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel13, 1, 3);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 9);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 7);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel5, 1, 5);
      this.tableLayoutPanel2.Controls.Add(this.label8, 0, 5);
      this.tableLayoutPanel2.Controls.Add(this.label2, 0, 10);
      this.tableLayoutPanel2.Controls.Add(this.txtComment, 1, 10);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel10, 1, 4);
      this.tableLayoutPanel2.Controls.Add(this.label3, 0, 4);
      this.tableLayoutPanel2.Controls.Add(this.label22, 0, 2);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 8);
      this.tableLayoutPanel2.Controls.Add(this.label17, 0, 6);
      this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel9, 1, 12);
      this.tableLayoutPanel2.Controls.Add(this.cKala, 0, 0);
      this.tableLayoutPanel2.Dock = DockStyle.Fill;
      this.tableLayoutPanel2.Location = new Point(3, 3);
      this.tableLayoutPanel2.Name = "tableLayoutPanel2";
      this.tableLayoutPanel2.RowCount = 13;
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel2.Size = new Size(770, 413);
      this.tableLayoutPanel2.TabIndex = 0;
      //
      // cAnbar
      //
      this.cAnbar.btnText = "انتخاب";
      this.cAnbar.ChangedAnbar = false;
      this.tableLayoutPanel2.SetColumnSpan(this.cAnbar, 2);
      this.cAnbar.Dock = DockStyle.Fill;
      this.cAnbar.LabelText = "انبار";
      this.cAnbar.lblText = "";
      this.cAnbar.Location = new Point(3, 35);
      this.cAnbar.lstColumnsSize = new int[] {
      170,
      100,
      50};
      this.cAnbar.MyAnbar = null;
      this.cAnbar.Name = "cAnbar";
      this.cAnbar.RightToLeft = RightToLeft.Yes;
      this.cAnbar.Size = new Size(764, 26);
      this.cAnbar.TabIndex = 1;
      this.cAnbar.txtText = "";
      this.cAnbar.txtWaterMarkText = "همه کالا ها";
      this.cAnbar.AnbarChanged += new ucAnbarProperty.delAnbarChanged(this.cAnbar_AnbarChanged);
      //
      // lblTotalCost
      //
      this.lblTotalCost.Dock = DockStyle.Fill;
      this.lblTotalCost.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.lblTotalCost.Location = new Point(603, 352);
      this.lblTotalCost.Name = "lblTotalCost";
      this.lblTotalCost.Size = new Size(164, 32);
      this.lblTotalCost.TabIndex = 52;
      this.lblTotalCost.Tag = "u";
      this.lblTotalCost.Text = "مجموع هزینه :";
      this.lblTotalCost.TextAlign = ContentAlignment.MiddleRight;
      //
      // label6
      //
      this.label6.Dock = DockStyle.Fill;
      this.label6.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label6.Location = new Point(603, 384);
      this.label6.Name = "label6";
      this.label6.Size = new Size(164, 29);
      this.label6.TabIndex = 12;
      this.label6.Tag = "u";
      this.label6.Text = "هزینه هر عدد :";
      this.label6.TextAlign = ContentAlignment.TopRight;
      //
      // tableLayoutPanel11
      //
      this.tableLayoutPanel11.ColumnCount = 3;
      this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
      this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150.0f));
      this.tableLayoutPanel11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
      this.tableLayoutPanel11.Controls.Add(this.txtTotalCost, 0, 0);
      this.tableLayoutPanel11.Controls.Add(this.label5, 1, 0);
      this.tableLayoutPanel11.Controls.Add(this.txtTotalCost2, 2, 0);
      this.tableLayoutPanel11.Dock = DockStyle.Fill;
      this.tableLayoutPanel11.Location = new Point(0, 352);
      this.tableLayoutPanel11.Margin = new Padding(0);
      this.tableLayoutPanel11.Name = "tableLayoutPanel11";
      this.tableLayoutPanel11.RowCount = 1;
      this.tableLayoutPanel11.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel11.Size = new Size(600, 32);
      this.tableLayoutPanel11.TabIndex = 11;
      //
      // txtTotalCost
      //
      this.txtTotalCost.Dock = DockStyle.Fill;
      this.txtTotalCost.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtTotalCost.HelpIndex = null;
      this.txtTotalCost.Location = new Point(378, 3);
      this.txtTotalCost.MaxLength = 24;
      this.txtTotalCost.Multiline = true;
      this.txtTotalCost.Name = "txtTotalCost";
      this.txtTotalCost.ReadOnly = true;
      this.txtTotalCost.RightToLeft = RightToLeft.Yes;
      this.txtTotalCost.Size = new Size(219, 26);
      this.txtTotalCost.TabIndex = 0;
      this.txtTotalCost.TabStop = false;
      this.txtTotalCost.Tag = "n";
      this.txtTotalCost.TextAlign = HorizontalAlignment.Right;
      this.txtTotalCost.ValidationCheck = ValidationStates.Numeral;
      this.txtTotalCost.WaterMark = "";
      //
      // label5
      //
      this.label5.Dock = DockStyle.Fill;
      this.label5.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label5.Location = new Point(228, 0);
      this.label5.Name = "label5";
      this.label5.Size = new Size(144, 32);
      this.label5.TabIndex = 51;
      this.label5.Tag = "u";
      this.label5.Text = "مجموع هزینه :";
      this.label5.TextAlign = ContentAlignment.MiddleRight;
      //
      // txtTotalCost2
      //
      this.txtTotalCost2.Dock = DockStyle.Fill;
      this.txtTotalCost2.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtTotalCost2.HelpIndex = null;
      this.txtTotalCost2.Location = new Point(3, 3);
      this.txtTotalCost2.MaxLength = 24;
      this.txtTotalCost2.Multiline = true;
      this.txtTotalCost2.Name = "txtTotalCost2";
      this.txtTotalCost2.ReadOnly = true;
      this.txtTotalCost2.RightToLeft = RightToLeft.Yes;
      this.txtTotalCost2.Size = new Size(219, 26);
      this.txtTotalCost2.TabIndex = 1;
      this.txtTotalCost2.TabStop = false;
      this.txtTotalCost2.Tag = "n";
      this.txtTotalCost2.TextAlign = HorizontalAlignment.Right;
      this.txtTotalCost2.ValidationCheck = ValidationStates.Numeral;
      this.txtTotalCost2.WaterMark = "";
      //
      // label9
      //
      this.label9.Dock = DockStyle.Fill;
      this.label9.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label9.Location = new Point(603, 96);
      this.label9.Name = "label9";
      this.label9.Size = new Size(164, 32);
      this.label9.TabIndex = 10;
      this.label9.Tag = "u";
      this.label9.Text = "تفصیلی طرف حساب";
      this.label9.TextAlign = ContentAlignment.MiddleRight;
      //
      // tableLayoutPanel12
      //
      this.tableLayoutPanel12.ColumnCount = 4;
      this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100.0f));
      this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200.0f));
      this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100.0f));
      this.tableLayoutPanel12.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel12.Controls.Add(this.label10, 1, 0);
      this.tableLayoutPanel12.Controls.Add(this.txtPeopleCode, 0, 0);
      this.tableLayoutPanel12.Controls.Add(this.txtShProvideKalaForoosh, 2, 0);
      this.tableLayoutPanel12.Dock = DockStyle.Fill;
      this.tableLayoutPanel12.Location = new Point(0, 64);
      this.tableLayoutPanel12.Margin = new Padding(0);
      this.tableLayoutPanel12.Name = "tableLayoutPanel12";
      this.tableLayoutPanel12.RowCount = 1;
      this.tableLayoutPanel12.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel12.Size = new Size(600, 32);
      this.tableLayoutPanel12.TabIndex = 2;
      //
      // label10
      //
      this.label10.Dock = DockStyle.Fill;
      this.label10.Font = new Font("B Yekan", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label10.Location = new Point(303, 0);
      this.label10.Name = "label10";
      this.label10.Size = new Size(194, 32);
      this.label10.TabIndex = 14;
      this.label10.Tag = "u";
      this.label10.Text = "...";
      this.label10.TextAlign = ContentAlignment.MiddleLeft;
      //
      // txtPeopleCode
      //
      this.txtPeopleCode.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtPeopleCode.HelpIndex = null;
      this.txtPeopleCode.Location = new Point(503, 3);
      this.txtPeopleCode.MaxLength = 19;
      this.txtPeopleCode.Multiline = true;
      this.txtPeopleCode.Name = "txtPeopleCode";
      this.txtPeopleCode.RightToLeft = RightToLeft.Yes;
      this.txtPeopleCode.Size = new Size(94, 26);
      this.txtPeopleCode.TabIndex = 0;
      this.txtPeopleCode.Tag = "n";
      this.txtPeopleCode.TextAlign = HorizontalAlignment.Right;
      this.txtPeopleCode.ValidationCheck = ValidationStates.Numeral;
      this.txtPeopleCode.WaterMark = "";
      this.txtPeopleCode.TextChanged += new EventHandler(this.txtPeopleCode_TextChanged);
      //
      // txtShProvideKalaForoosh
      //
      this.txtShProvideKalaForoosh.Anchor = AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Left;
      this.txtShProvideKalaForoosh.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtShProvideKalaForoosh.HelpIndex = null;
      this.txtShProvideKalaForoosh.Location = new Point(203, 3);
      this.txtShProvideKalaForoosh.MaxLength = 19;
      this.txtShProvideKalaForoosh.Multiline = true;
      this.txtShProvideKalaForoosh.Name = "txtShProvideKalaForoosh";
      this.txtShProvideKalaForoosh.ReadOnly = true;
      this.txtShProvideKalaForoosh.RightToLeft = RightToLeft.Yes;
      this.txtShProvideKalaForoosh.Size = new Size(94, 26);
      this.txtShProvideKalaForoosh.TabIndex = 16;
      this.txtShProvideKalaForoosh.TabStop = false;
      this.txtShProvideKalaForoosh.Tag = "n";
      this.txtShProvideKalaForoosh.TextAlign = HorizontalAlignment.Right;
      this.txtShProvideKalaForoosh.ValidationCheck = ValidationStates.Numeral;
      this.txtShProvideKalaForoosh.WaterMark = "";
      //
      // tableLayoutPanel13
      //
      this.tableLayoutPanel13.ColumnCount = 4;
      this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100.0f));
      this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200.0f));
      this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100.0f));
      this.tableLayoutPanel13.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel13.Controls.Add(this.label11, 1, 0);
      this.tableLayoutPanel13.Controls.Add(this.txtPeopleCode2, 0, 0);
      this.tableLayoutPanel13.Controls.Add(this.txtShProvideKalaForoosh2, 2, 0);
      this.tableLayoutPanel13.Dock = DockStyle.Fill;
      this.tableLayoutPanel13.Location = new Point(0, 96);
      this.tableLayoutPanel13.Margin = new Padding(0);
      this.tableLayoutPanel13.Name = "tableLayoutPanel13";
      this.tableLayoutPanel13.RowCount = 1;
      this.tableLayoutPanel13.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel13.Size = new Size(600, 32);
      this.tableLayoutPanel13.TabIndex = 3;
      //
      // label11
      //
      this.label11.Dock = DockStyle.Fill;
      this.label11.Font = new Font("B Yekan", 9.0f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label11.Location = new Point(303, 0);
      this.label11.Name = "label11";
      this.label11.Size = new Size(194, 32);
      this.label11.TabIndex = 13;
      this.label11.Tag = "u";
      this.label11.Text = "...";
      this.label11.TextAlign = ContentAlignment.MiddleLeft;
      //
      // txtPeopleCode2
      //
      this.txtPeopleCode2.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtPeopleCode2.HelpIndex = null;
      this.txtPeopleCode2.Location = new Point(503, 3);
      this.txtPeopleCode2.MaxLength = 19;
      this.txtPeopleCode2.Multiline = true;
      this.txtPeopleCode2.Name = "txtPeopleCode2";
      this.txtPeopleCode2.RightToLeft = RightToLeft.Yes;
      this.txtPeopleCode2.Size = new Size(94, 26);
      this.txtPeopleCode2.TabIndex = 0;
      this.txtPeopleCode2.Tag = "n";
      this.txtPeopleCode2.TextAlign = HorizontalAlignment.Right;
      this.txtPeopleCode2.ValidationCheck = ValidationStates.Numeral;
      this.txtPeopleCode2.WaterMark = "";
      this.txtPeopleCode2.TextChanged += new EventHandler(this.txtPeopleCode2_TextChanged);
      //
      // txtShProvideKalaForoosh2
      //
      this.txtShProvideKalaForoosh2.Anchor = AnchorStyles.Top | AnchorStyles.Right | AnchorStyles.Left;
      this.txtShProvideKalaForoosh2.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtShProvideKalaForoosh2.HelpIndex = null;
      this.txtShProvideKalaForoosh2.Location = new Point(203, 3);
      this.txtShProvideKalaForoosh2.MaxLength = 19;
      this.txtShProvideKalaForoosh2.Multiline = true;
      this.txtShProvideKalaForoosh2.Name = "txtShProvideKalaForoosh2";
      this.txtShProvideKalaForoosh2.ReadOnly = true;
      this.txtShProvideKalaForoosh2.RightToLeft = RightToLeft.Yes;
      this.txtShProvideKalaForoosh2.Size = new Size(94, 26);
      this.txtShProvideKalaForoosh2.TabIndex = 15;
      this.txtShProvideKalaForoosh2.TabStop = false;
      this.txtShProvideKalaForoosh2.Tag = "n";
      this.txtShProvideKalaForoosh2.TextAlign = HorizontalAlignment.Right;
      this.txtShProvideKalaForoosh2.ValidationCheck = ValidationStates.Numeral;
      this.txtShProvideKalaForoosh2.WaterMark = "";
      //
      // tableLayoutPanel3
      //
      this.tableLayoutPanel3.ColumnCount = 5;
      this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel3, 2);
      this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50.0f));
      this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160.0f));
      this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60.0f));
      this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80.0f));
      this.tableLayoutPanel3.Controls.Add(this.cBankAccount, 0, 0);
      this.tableLayoutPanel3.Controls.Add(this.txtProNumber, 2, 0);
      this.tableLayoutPanel3.Controls.Add(this.label12, 3, 0);
      this.tableLayoutPanel3.Controls.Add(this.label7, 1, 0);
      this.tableLayoutPanel3.Controls.Add(this.txtRestoration, 4, 0);
      this.tableLayoutPanel3.Dock = DockStyle.Fill;
      this.tableLayoutPanel3.Location = new Point(0, 288);
      this.tableLayoutPanel3.Margin = new Padding(0);
      this.tableLayoutPanel3.Name = "tableLayoutPanel3";
      this.tableLayoutPanel3.RowCount = 1;
      this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel3.Size = new Size(770, 32);
      this.tableLayoutPanel3.TabIndex = 10;
      //
      // txtProNumber
      //
      this.txtProNumber.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtProNumber.HelpIndex = null;
      this.txtProNumber.Location = new Point(143, 3);
      this.txtProNumber.MaxLength = 19;
      this.txtProNumber.Multiline = true;
      this.txtProNumber.Name = "txtProNumber";
      this.txtProNumber.RightToLeft = RightToLeft.Yes;
      this.txtProNumber.Size = new Size(154, 26);
      this.txtProNumber.TabIndex = 1;
      this.txtProNumber.Tag = "n";
      this.txtProNumber.TextAlign = HorizontalAlignment.Right;
      this.txtProNumber.ValidationCheck = ValidationStates.Numeral;
      this.txtProNumber.WaterMark = "(خودکار)";
      this.txtProNumber.TextChanged += new EventHandler(this.txtProNumber_TextChanged);
      this.txtProNumber.Leave += new EventHandler(this.txtProNumber_Leave);
      //
      // label12
      //
      this.label12.Dock = DockStyle.Fill;
      this.label12.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label12.Location = new Point(83, 0);
      this.label12.Name = "label12";
      this.label12.Size = new Size(54, 32);
      this.label12.TabIndex = 14;
      this.label12.Tag = "u";
      this.label12.Text = "ش.حواله :";
      this.label12.TextAlign = ContentAlignment.MiddleRight;
      //
      // label7
      //
      this.label7.Dock = DockStyle.Fill;
      this.label7.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label7.Location = new Point(303, 0);
      this.label7.Name = "label7";
      this.label7.Size = new Size(44, 32);
      this.label7.TabIndex = 12;
      this.label7.Tag = "u";
      this.label7.Text = "تعداد :";
      this.label7.TextAlign = ContentAlignment.MiddleRight;
      //
      // txtRestoration
      //
      this.txtRestoration.Dock = DockStyle.Fill;
      this.txtRestoration.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtRestoration.HelpIndex = null;
      this.txtRestoration.Location = new Point(3, 3);
      this.txtRestoration.MaxLength = 5;
      this.txtRestoration.Multiline = true;
      this.txtRestoration.Name = "txtRestoration";
      this.txtRestoration.RightToLeft = RightToLeft.Yes;
      this.txtRestoration.Size = new Size(74, 26);
      this.txtRestoration.TabIndex = 2;
      this.txtRestoration.Tag = "n";
      this.txtRestoration.TextAlign = HorizontalAlignment.Right;
      this.txtRestoration.ValidationCheck = ValidationStates.Numeral;
      this.txtRestoration.WaterMark = "(خودکار)";
      this.txtRestoration.TextChanged += new EventHandler(this.txtRestoration_TextChanged);
      this.txtRestoration.Leave += new EventHandler(this.txtRestoration_Leave);
      //
      // tableLayoutPanel6
      //
      this.tableLayoutPanel6.ColumnCount = 5;
      this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel6, 2);
      this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50.0f));
      this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160.0f));
      this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60.0f));
      this.tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80.0f));
      this.tableLayoutPanel6.Controls.Add(this.txtProNumber2, 2, 0);
      this.tableLayoutPanel6.Controls.Add(this.cTafsiliID, 0, 0);
      this.tableLayoutPanel6.Controls.Add(this.label14, 3, 0);
      this.tableLayoutPanel6.Controls.Add(this.label13, 1, 0);
      this.tableLayoutPanel6.Controls.Add(this.txtRestoration2, 4, 0);
      this.tableLayoutPanel6.Dock = DockStyle.Fill;
      this.tableLayoutPanel6.Location = new Point(0, 224);
      this.tableLayoutPanel6.Margin = new Padding(0);
      this.tableLayoutPanel6.Name = "tableLayoutPanel6";
      this.tableLayoutPanel6.RowCount = 1;
      this.tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel6.Size = new Size(770, 32);
      this.tableLayoutPanel6.TabIndex = 7;
      //
      // txtProNumber2
      //
      this.txtProNumber2.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtProNumber2.HelpIndex = null;
      this.txtProNumber2.Location = new Point(143, 3);
      this.txtProNumber2.MaxLength = 19;
      this.txtProNumber2.Multiline = true;
      this.txtProNumber2.Name = "txtProNumber2";
      this.txtProNumber2.RightToLeft = RightToLeft.Yes;
      this.txtProNumber2.Size = new Size(154, 26);
      this.txtProNumber2.TabIndex = 1;
      this.txtProNumber2.Tag = "n";
      this.txtProNumber2.TextAlign = HorizontalAlignment.Right;
      this.txtProNumber2.ValidationCheck = ValidationStates.Numeral;
      this.txtProNumber2.WaterMark = "(خودکار)";
      this.txtProNumber2.TextChanged += new EventHandler(this.txtProNumber2_TextChanged);
      //
      // label14
      //
      this.label14.Dock = DockStyle.Fill;
      this.label14.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label14.Location = new Point(83, 0);
      this.label14.Name = "label14";
      this.label14.Size = new Size(54, 32);
      this.label14.TabIndex = 14;
      this.label14.Tag = "u";
      this.label14.Text = "ش.حواله :";
      this.label14.TextAlign = ContentAlignment.MiddleRight;
      //
      // label13
      //
      this.label13.Dock = DockStyle.Fill;
      this.label13.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label13.Location = new Point(303, 0);
      this.label13.Name = "label13";
      this.label13.Size = new Size(44, 32);
      this.label13.TabIndex = 12;
      this.label13.Tag = "u";
      this.label13.Text = "تعداد :";
      this.label13.TextAlign = ContentAlignment.MiddleRight;
      //
      // txtRestoration2
      //
      this.txtRestoration2.Dock = DockStyle.Fill;
      this.txtRestoration2.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtRestoration2.HelpIndex = null;
      this.txtRestoration2.Location = new Point(3, 3);
      this.txtRestoration2.MaxLength = 5;
      this.txtRestoration2.Multiline = true;
      this.txtRestoration2.Name = "txtRestoration2";
      this.txtRestoration2.RightToLeft = RightToLeft.Yes;
      this.txtRestoration2.Size = new Size(74, 26);
      this.txtRestoration2.TabIndex = 2;
      this.txtRestoration2.Tag = "n";
      this.txtRestoration2.TextAlign = HorizontalAlignment.Right;
      this.txtRestoration2.ValidationCheck = ValidationStates.Numeral;
      this.txtRestoration2.WaterMark = "(خودکار)";
      this.txtRestoration2.TextChanged += new EventHandler(this.txtRestoration2_TextChanged);
      this.txtRestoration2.Leave += new EventHandler(this.txtRestoration2_Leave);
      //
      // tableLayoutPanel5
      //
      this.tableLayoutPanel5.ColumnCount = 4;
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120.0f));
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50.0f));
      this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220.0f));
      this.tableLayoutPanel5.Controls.Add(this.label4, 2, 0);
      this.tableLayoutPanel5.Controls.Add(this.cbSaskat, 0, 0);
      this.tableLayoutPanel5.Controls.Add(this.txtDescription, 3, 0);
      this.tableLayoutPanel5.Dock = DockStyle.Fill;
      this.tableLayoutPanel5.Location = new Point(0, 160);
      this.tableLayoutPanel5.Margin = new Padding(0);
      this.tableLayoutPanel5.Name = "tableLayoutPanel5";
      this.tableLayoutPanel5.RowCount = 1;
      this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel5.Size = new Size(600, 32);
      this.tableLayoutPanel5.TabIndex = 5;
      //
      // label4
      //
      this.label4.Dock = DockStyle.Fill;
      this.label4.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label4.Location = new Point(223, 0);
      this.label4.Name = "label4";
      this.label4.Size = new Size(44, 32);
      this.label4.TabIndex = 51;
      this.label4.Tag = "u";
      this.label4.Text = "کالا :";
      this.label4.TextAlign = ContentAlignment.MiddleRight;
      //
      // cbSaskat
      //
      this.cbSaskat.BorderStyle = BorderStyle.FixedSingle;
      this.cbSaskat.Changed = false;
      this.tableLayoutPanel5.SetColumnSpan(this.cbSaskat, 2);
      this.cbSaskat.Dock = DockStyle.Left;
      this.cbSaskat.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.cbSaskat.Location = new Point(432, 4);
      this.cbSaskat.LstItems = null;
      this.cbSaskat.Margin = new Padding(3, 4, 3, 4);
      this.cbSaskat.Name = "cbSaskat";
      this.cbSaskat.RightToLeft = RightToLeft.Yes;
      this.cbSaskat.Size = new Size(165, 24);
      this.cbSaskat.TabIndex = 0;
      this.cbSaskat.Tag = "n";
      this.cbSaskat.TextChanged += new EventHandler(this.cbSaskat_TextChanged);
      this.cbSaskat.KeyDown += new KeyEventHandler(this.cbSaskat_KeyDown);
      this.cbSaskat.KeyPress += new KeyPressEventHandler(this.cbSaskat_KeyPress);
      this.cbSaskat.Leave += new EventHandler(this.cbSaskat_Leave);
      //
      // txtDescription
      //
      this.txtDescription.Dock = DockStyle.Fill;
      this.txtDescription.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtDescription.HelpIndex = null;
      this.txtDescription.Location = new Point(3, 3);
      this.txtDescription.MaxLength = 24;
      this.txtDescription.Multiline = true;
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.ReadOnly = true;
      this.txtDescription.RightToLeft = RightToLeft.Yes;
      this.txtDescription.Size = new Size(214, 26);
      this.txtDescription.TabIndex = 1;
      this.txtDescription.TabStop = false;
      this.txtDescription.Tag = "n";
      this.txtDescription.TextAlign = HorizontalAlignment.Right;
      this.txtDescription.ValidationCheck = ValidationStates.Numeral;
      this.txtDescription.WaterMark = "";
      this.txtDescription.TextChanged += new EventHandler(this.txtDescription_TextChanged);
      this.txtDescription.Leave += new EventHandler(this.txtDescription_Leave);
      //
      // label8
      //
      this.label8.Dock = DockStyle.Fill;
      this.label8.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label8.ImageAlign = ContentAlignment.MiddleLeft;
      this.label8.Location = new Point(603, 160);
      this.label8.Name = "label8";
      this.label8.Size = new Size(164, 32);
      this.label8.TabIndex = 9;
      this.label8.Tag = "u";
      this.label8.Text = "شرح میران مصرف :";
      this.label8.TextAlign = ContentAlignment.MiddleRight;
      //
      // label2
      //
      this.label2.Dock = DockStyle.Fill;
      this.label2.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label2.Location = new Point(603, 320);
      this.label2.Name = "label2";
      this.label2.Size = new Size(164, 32);
      this.label2.TabIndex = 25;
      this.label2.Tag = "u";
      this.label2.Text = "توضیحات :";
      this.label2.TextAlign = ContentAlignment.MiddleRight;
      //
      // txtComment
      //
      this.txtComment.Dock = DockStyle.Fill;
      this.txtComment.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtComment.HelpIndex = null;
      this.txtComment.Location = new Point(3, 323);
      this.txtComment.MaxLength = 200;
      this.txtComment.Multiline = true;
      this.txtComment.Name = "txtComment";
      this.txtComment.RightToLeft = RightToLeft.Yes;
      this.txtComment.Size = new Size(594, 26);
      this.txtComment.TabIndex = 13;
      this.txtComment.Tag = "t";
      this.txtComment.WaterMark = "";
      //
      // tableLayoutPanel10
      //
      this.tableLayoutPanel10.ColumnCount = 6;
      this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100.0f));
      this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50.0f));
      this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80.0f));
      this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60.0f));
      this.tableLayoutPanel10.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80.0f));
      this.tableLayoutPanel10.Controls.Add(this.txtKalaCode2, 5, 0);
      this.tableLayoutPanel10.Controls.Add(this.lblKalaCode1, 4, 0);
      this.tableLayoutPanel10.Controls.Add(this.txtKalaCode, 0, 0);
      this.tableLayoutPanel10.Controls.Add(this.lblKalaName, 1, 0);
      this.tableLayoutPanel10.Controls.Add(this.label1, 2, 0);
      this.tableLayoutPanel10.Controls.Add(this.txtPrice, 3, 0);
      this.tableLayoutPanel10.Dock = DockStyle.Fill;
      this.tableLayoutPanel10.Location = new Point(0, 128);
      this.tableLayoutPanel10.Margin = new Padding(0);
      this.tableLayoutPanel10.Name = "tableLayoutPanel10";
      this.tableLayoutPanel10.RowCount = 1;
      this.tableLayoutPanel10.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel10.Size = new Size(600, 32);
      this.tableLayoutPanel10.TabIndex = 4;
      //
      // txtKalaCode2
      //
      this.txtKalaCode2.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtKalaCode2.HelpIndex = null;
      this.txtKalaCode2.Location = new Point(3, 3);
      this.txtKalaCode2.MaxLength = 19;
      this.txtKalaCode2.Multiline = true;
      this.txtKalaCode2.Name = "txtKalaCode2";
      this.txtKalaCode2.RightToLeft = RightToLeft.Yes;
      this.txtKalaCode2.Size = new Size(74, 26);
      this.txtKalaCode2.TabIndex = 2;
      this.txtKalaCode2.Tag = "n";
      this.txtKalaCode2.Text = "t";
      this.txtKalaCode2.TextAlign = HorizontalAlignment.Right;
      this.txtKalaCode2.ValidationCheck = ValidationStates.Numeral;
      this.txtKalaCode2.Visible = false;
      this.txtKalaCode2.WaterMark = "";
      this.txtKalaCode2.TextChanged += new EventHandler(this.txtKalaCode2_TextChanged);
      //
      // lblKalaCode1
      //
      this.lblKalaCode1.Dock = DockStyle.Fill;
      this.lblKalaCode1.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.lblKalaCode1.Location = new Point(83, 0);
      this.lblKalaCode1.Name = "lblKalaCode1";
      this.lblKalaCode1.Size = new Size(54, 32);
      this.lblKalaCode1.TabIndex = 14;
      this.lblKalaCode1.Tag = "u";
      this.lblKalaCode1.Text = "کد کالا :";
      this.lblKalaCode1.TextAlign = ContentAlignment.MiddleRight;
      this.lblKalaCode1.Visible = false;
      //
      // txtKalaCode
      //
      this.txtKalaCode.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtKalaCode.HelpIndex = null;
      this.txtKalaCode.Location = new Point(503, 3);
      this.txtKalaCode.MaxLength = 19;
      this.txtKalaCode.Multiline = true;
      this.txtKalaCode.Name = "txtKalaCode";
      this.txtKalaCode.RightToLeft = RightToLeft.Yes;
      this.txtKalaCode.Size = new Size(94, 26);
      this.txtKalaCode.TabIndex = 0;
      this.txtKalaCode.Tag = "n";
      this.txtKalaCode.TextAlign = HorizontalAlignment.Right;
      this.txtKalaCode.ValidationCheck = ValidationStates.Numeral;
      this.txtKalaCode.WaterMark = "همه کالا ها";
      this.txtKalaCode.TextChanged += new EventHandler(this.txtKalaCode_TextChanged);
      this.txtKalaCode.Leave += new EventHandler(this.txtKalaCode_Leave);
      //
      // lblKalaName
      //
      this.lblKalaName.AutoEllipsis = true;
      this.lblKalaName.Dock = DockStyle.Fill;
      this.lblKalaName.Font = new Font("B Yekan", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(178));
      this.lblKalaName.ForeColor = Color.MediumBlue;
      this.lblKalaName.ImageAlign = ContentAlignment.MiddleRight;
      this.lblKalaName.Location = new Point(273, 0);
      this.lblKalaName.Name = "lblKalaName";
      this.lblKalaName.Size = new Size(224, 32);
      this.lblKalaName.TabIndex = 2;
      this.lblKalaName.Tag = "uc claBlue";
      this.lblKalaName.Text = "...";
      this.lblKalaName.TextAlign = ContentAlignment.MiddleLeft;
      //
      // label1
      //
      this.label1.Dock = DockStyle.Fill;
      this.label1.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label1.Location = new Point(223, 0);
      this.label1.Name = "label1";
      this.label1.Size = new Size(44, 32);
      this.label1.TabIndex = 12;
      this.label1.Tag = "u";
      this.label1.Text = "مبلغ :";
      this.label1.TextAlign = ContentAlignment.MiddleRight;
      this.label1.Visible = false;
      //
      // txtPrice
      //
      this.txtPrice.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtPrice.HelpIndex = null;
      this.txtPrice.Location = new Point(143, 3);
      this.txtPrice.MaxLength = 19;
      this.txtPrice.Multiline = true;
      this.txtPrice.Name = "txtPrice";
      this.txtPrice.RightToLeft = RightToLeft.Yes;
      this.txtPrice.Size = new Size(74, 26);
      this.txtPrice.TabIndex = 1;
      this.txtPrice.Tag = "n";
      this.txtPrice.Text = "t";
      this.txtPrice.TextAlign = HorizontalAlignment.Right;
      this.txtPrice.ValidationCheck = ValidationStates.Numeral;
      this.txtPrice.Visible = false;
      this.txtPrice.WaterMark = "";
      this.txtPrice.TextChanged += new EventHandler(this.txtPrice_TextChanged);
      //
      // label3
      //
      this.label3.Dock = DockStyle.Fill;
      this.label3.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label3.Location = new Point(603, 128);
      this.label3.Name = "label3";
      this.label3.Size = new Size(164, 32);
      this.label3.TabIndex = 7;
      this.label3.Tag = "u";
      this.label3.Text = "کد ردیف مصرف کالا :";
      this.label3.TextAlign = ContentAlignment.MiddleRight;
      //
      // label22
      //
      this.label22.Dock = DockStyle.Fill;
      this.label22.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label22.Location = new Point(603, 64);
      this.label22.Name = "label22";
      this.label22.Size = new Size(164, 32);
      this.label22.TabIndex = 11;
      this.label22.Tag = "u";
      this.label22.Text = "شماره فروش کالا :";
      this.label22.TextAlign = ContentAlignment.MiddleRight;
      //
      // tableLayoutPanel4
      //
      this.tableLayoutPanel4.ColumnCount = 5;
      this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel4, 2);
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50.0f));
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160.0f));
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60.0f));
      this.tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80.0f));
      this.tableLayoutPanel4.Controls.Add(this.cTafsiliAnbar, 0, 0);
      this.tableLayoutPanel4.Controls.Add(this.txtKhoroj, 2, 0);
      this.tableLayoutPanel4.Controls.Add(this.label19, 3, 0);
      this.tableLayoutPanel4.Controls.Add(this.label15, 1, 0);
      this.tableLayoutPanel4.Controls.Add(this.txtKhoroj2, 4, 0);
      this.tableLayoutPanel4.Dock = DockStyle.Fill;
      this.tableLayoutPanel4.Location = new Point(0, 256);
      this.tableLayoutPanel4.Margin = new Padding(0);
      this.tableLayoutPanel4.Name = "tableLayoutPanel4";
      this.tableLayoutPanel4.RowCount = 1;
      this.tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel4.Size = new Size(770, 32);
      this.tableLayoutPanel4.TabIndex = 8;
      //
      // txtKhoroj
      //
      this.txtKhoroj.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtKhoroj.HelpIndex = null;
      this.txtKhoroj.Location = new Point(143, 3);
      this.txtKhoroj.MaxLength = 19;
      this.txtKhoroj.Multiline = true;
      this.txtKhoroj.Name = "txtKhoroj";
      this.txtKhoroj.RightToLeft = RightToLeft.Yes;
      this.txtKhoroj.Size = new Size(154, 26);
      this.txtKhoroj.TabIndex = 1;
      this.txtKhoroj.Tag = "n";
      this.txtKhoroj.TextAlign = HorizontalAlignment.Right;
      this.txtKhoroj.ValidationCheck = ValidationStates.Numeral;
      this.txtKhoroj.WaterMark = "(خودکار)";
      this.txtKhoroj.TextChanged += new EventHandler(this.txtProNumber2_TextChanged);
      //
      // label19
      //
      this.label19.Dock = DockStyle.Fill;
      this.label19.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label19.Location = new Point(83, 0);
      this.label19.Name = "label19";
      this.label19.Size = new Size(54, 32);
      this.label19.TabIndex = 14;
      this.label19.Tag = "u";
      this.label19.Text = "ش.حواله :";
      this.label19.TextAlign = ContentAlignment.MiddleRight;
      //
      // label15
      //
      this.label15.Dock = DockStyle.Fill;
      this.label15.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label15.Location = new Point(303, 0);
      this.label15.Name = "label15";
      this.label15.Size = new Size(44, 32);
      this.label15.TabIndex = 12;
      this.label15.Tag = "u";
      this.label15.Text = "تعداد :";
      this.label15.TextAlign = ContentAlignment.MiddleRight;
      //
      // txtKhoroj2
      //
      this.txtKhoroj2.Dock = DockStyle.Fill;
      this.txtKhoroj2.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.txtKhoroj2.HelpIndex = null;
      this.txtKhoroj2.Location = new Point(3, 3);
      this.txtKhoroj2.MaxLength = 5;
      this.txtKhoroj2.Multiline = true;
      this.txtKhoroj2.Name = "txtKhoroj2";
      this.txtKhoroj2.RightToLeft = RightToLeft.Yes;
      this.txtKhoroj2.Size = new Size(74, 26);
      this.txtKhoroj2.TabIndex = 2;
      this.txtKhoroj2.Tag = "n";
      this.txtKhoroj2.TextAlign = HorizontalAlignment.Right;
      this.txtKhoroj2.ValidationCheck = ValidationStates.Numeral;
      this.txtKhoroj2.WaterMark = "(خودکار)";
      this.txtKhoroj2.TextChanged += new EventHandler(this.txtRestoration2_TextChanged);
      this.txtKhoroj2.Leave += new EventHandler(this.txtKhoroj2_Leave);
      //
      // label17
      //
      this.label17.Dock = DockStyle.Fill;
      this.label17.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label17.ImageAlign = ContentAlignment.MiddleLeft;
      this.label17.Location = new Point(603, 192);
      this.label17.Name = "label17";
      this.label17.Size = new Size(164, 32);
      this.label17.TabIndex = 5;
      this.label17.Tag = "u";
      this.label17.Text = "تحویل دهنده/گیرنده :";
      this.label17.TextAlign = ContentAlignment.MiddleRight;
      //
      // tableLayoutPanel9
      //
      this.tableLayoutPanel9.ColumnCount = 3;
      this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
      this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150.0f));
      this.tableLayoutPanel9.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
      this.tableLayoutPanel9.Controls.Add(this.lblIdText, 0, 0);
      this.tableLayoutPanel9.Controls.Add(this.label45, 1, 0);
      this.tableLayoutPanel9.Controls.Add(this.lblDeleteComment, 2, 0);
      this.tableLayoutPanel9.Dock = DockStyle.Fill;
      this.tableLayoutPanel9.Location = new Point(3, 387);
      this.tableLayoutPanel9.Name = "tableLayoutPanel9";
      this.tableLayoutPanel9.RowCount = 1;
      this.tableLayoutPanel9.RowStyles.Add(new RowStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel9.Size = new Size(594, 23);
      this.tableLayoutPanel9.TabIndex = 53;
      //
      // lblIdText
      //
      this.lblIdText.AutoEllipsis = true;
      this.lblIdText.Dock = DockStyle.Fill;
      this.lblIdText.Font = new Font("B Yekan", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(178));
      this.lblIdText.ForeColor = Color.MediumBlue;
      this.lblIdText.ImageAlign = ContentAlignment.MiddleRight;
      this.lblIdText.Location = new Point(375, 0);
      this.lblIdText.Name = "lblIdText";
      this.lblIdText.Size = new Size(216, 23);
      this.lblIdText.TabIndex = 0;
      this.lblIdText.Tag = "uc claBlue";
      this.lblIdText.Text = "";
      //
      // label45
      //
      this.label45.Dock = DockStyle.Fill;
      this.label45.Font = new Font("B Yekan", 11.25f, FontStyle.Regular, GraphicsUnit.Point, Convert.ToByte(178));
      this.label45.Location = new Point(225, 0);
      this.label45.Name = "label45";
      this.label45.Size = new Size(144, 23);
      this.label45.TabIndex = 12;
      this.label45.Tag = "u";
      this.label45.Text = "دلیل حذف سند :";
      this.label45.TextAlign = ContentAlignment.TopRight;
      //
      // lblDeleteComment
      //
      this.lblDeleteComment.AutoEllipsis = true;
      this.lblDeleteComment.Dock = DockStyle.Fill;
      this.lblDeleteComment.Font = new Font("B Yekan", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Convert.ToByte(178));
      this.lblDeleteComment.ForeColor = Color.MediumBlue;
      this.lblDeleteComment.ImageAlign = ContentAlignment.MiddleRight;
      this.lblDeleteComment.Location = new Point(3, 0);
      this.lblDeleteComment.Name = "lblDeleteComment";
      this.lblDeleteComment.Size = new Size(216, 23);
      this.lblDeleteComment.TabIndex = 1;
      this.lblDeleteComment.Tag = "uc claBlue";
      this.lblDeleteComment.Text = "";
      //
      // tabControl1
      //
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Dock = DockStyle.Fill;
      this.tabControl1.Location = new Point(0, 0);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.RightToLeftLayout = true;
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new Size(784, 448);
      this.tabControl1.TabIndex = 18;
      //
      // tabPage1
      //
      this.tabPage1.BackColor = SystemColors.Control;
      this.tabPage1.Controls.Add(this.tableLayoutPanel2);
      this.tabPage1.Location = new Point(4, 25);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new Padding(3);
      this.tabPage1.Size = new Size(776, 419);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "ثبت";
      //
      // tabPage2
      //
      this.tabPage2.BackColor = SystemColors.Control;
      this.tabPage2.Controls.Add(this.tableLayoutPanel8);
      this.tabPage2.Location = new Point(4, 25);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new Padding(3);
      this.tabPage2.Size = new Size(776, 419);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "تنظیمات تکمیلی";
      //
      // tableLayoutPanel8
      //
      this.tableLayoutPanel8.ColumnCount = 2;
      this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 170.0f));
      this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100.0f));
      this.tableLayoutPanel8.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20.0f));
      this.tableLayoutPanel8.Controls.Add(this.cMoshtary, 0, 0);
      this.tableLayoutPanel8.Dock = DockStyle.Fill;
      this.tableLayoutPanel8.Location = new Point(3, 3);
      this.tableLayoutPanel8.Margin = new Padding(0);
      this.tableLayoutPanel8.Name = "tableLayoutPanel8";
      this.tableLayoutPanel8.RowCount = 5;
      this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel8.RowStyles.Add(new RowStyle(SizeType.Absolute, 32.0f));
      this.tableLayoutPanel8.Size = new Size(770, 413);
      this.tableLayoutPanel8.TabIndex = 6;
      //
      // cMoshtary
      //
      this.cMoshtary.btnText = "انتخاب";
      this.cMoshtary.ChangedTafsili = false;
      this.tableLayoutPanel8.SetColumnSpan(this.cMoshtary, 2);
      this.cMoshtary.Dock = DockStyle.Fill;
      this.cMoshtary.LabelText = "مشتری";
      this.cMoshtary.lblText = "";
      this.cMoshtary.Location = new Point(3, 3);
      this.cMoshtary.lstColumnsSize = new int[] {
      170,
      100,
      50};
      this.cMoshtary.MyBankAccount = null;
      this.cMoshtary.MyCompany = null;
      this.cMoshtary.MyCost = null;
      this.cMoshtary.MyPeople = null;
      this.cMoshtary.MySandoogh = null;
      this.cMoshtary.MyService = null;
      this.cMoshtary.MyTafsili = null;
      this.cMoshtary.Name = "cMoshtary";
      this.cMoshtary.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Tafsili;
      this.cMoshtary.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Tafsili;
      this.cMoshtary.RightToLeft = RightToLeft.Yes;
      this.cMoshtary.Size = new Size(764, 26);
      this.cMoshtary.TabIndex = 13;
      this.cMoshtary.txtText = "";
      this.cMoshtary.txtWaterMarkText = "همه کالا ها";
      //
      // ucToolbarProperty1
      //
      this.ucToolbarProperty1.Dock = DockStyle.Bottom;
      this.ucToolbarProperty1.Location = new Point(0, 448);
      this.ucToolbarProperty1.Margin = new Padding(0);
      this.ucToolbarProperty1.Name = "ucToolbarProperty1";
      this.ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
      this.ucToolbarProperty1.Size = new Size(784, 34);
      this.ucToolbarProperty1.TabIndex = 42;
      //
      // frmKalaItemAddBargashAzForoosh_Old
      //
      this.AutoScaleMode = AutoScaleMode.None;
      this.ClientSize = new Size(784, 482);
      this.Controls.Add(this.tabControl1);
      this.Controls.Add(this.ucToolbarProperty1);
      this.Name = "frmKalaItemAddBargashAzForoosh_Old";
      this.Text = "افزودن کالا";
      this.FormClosing += new FormClosingEventHandler(this.frmKalaItemAdd_FormClosing);
      this.Load += new EventHandler(this.frmKalaItemAdd_Load);
      this.Shown += new EventHandler(this.frmKalaItemAdd_Shown);
      this.KeyDown += new KeyEventHandler(this.frmKalaItemAdd_KeyDown);
      this.tableLayoutPanel7.ResumeLayout(false);
      this.tableLayoutPanel7.PerformLayout();
      this.tableLayoutPanel2.ResumeLayout(false);
      this.tableLayoutPanel2.PerformLayout();
      this.tableLayoutPanel11.ResumeLayout(false);
      this.tableLayoutPanel11.PerformLayout();
      this.tableLayoutPanel12.ResumeLayout(false);
      this.tableLayoutPanel12.PerformLayout();
      this.tableLayoutPanel13.ResumeLayout(false);
      this.tableLayoutPanel13.PerformLayout();
      this.tableLayoutPanel3.ResumeLayout(false);
      this.tableLayoutPanel3.PerformLayout();
      this.tableLayoutPanel6.ResumeLayout(false);
      this.tableLayoutPanel6.PerformLayout();
      this.tableLayoutPanel5.ResumeLayout(false);
      this.tableLayoutPanel5.PerformLayout();
      this.tableLayoutPanel10.ResumeLayout(false);
      this.tableLayoutPanel10.PerformLayout();
      this.tableLayoutPanel4.ResumeLayout(false);
      this.tableLayoutPanel4.PerformLayout();
      this.tableLayoutPanel9.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage2.ResumeLayout(false);
      this.tableLayoutPanel8.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
