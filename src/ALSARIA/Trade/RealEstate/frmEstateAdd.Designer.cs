using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Trade.RealEstate
{
	public partial class frmEstateAdd : ALSARIA.Controls.frmBaseNew
	{
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstateAdd));
			ucTBProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
			tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			cmbNoeVaziat = new ALSARIA.Controls.sComboBox();
			ucTrackingCode1 = new ALSARIA.UserControls.ucTrackingCode();
			ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
			ucDate1 = new ALSARIA.UserControls.ucDate();
			label10 = new System.Windows.Forms.Label();
			groupBox2 = new System.Windows.Forms.GroupBox();
			ucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
			rbCompany = new ALSARIA.Controls.sRadioButton();
			tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			label7 = new System.Windows.Forms.Label();
			txtBazargani = new ALSARIA.Controls.sTextBox();
			lblMoaref = new System.Windows.Forms.Label();
			txtMobileMoaref = new ALSARIA.Controls.sTextBox();
			label5 = new System.Windows.Forms.Label();
			txtMahalKasb = new ALSARIA.Controls.sTextBox();
			txtAddress = new ALSARIA.Controls.sTextBox();
			label6 = new System.Windows.Forms.Label();
			rbPersonal = new ALSARIA.Controls.sRadioButton();
			grpGeneralInfo = new System.Windows.Forms.GroupBox();
			tabControl1 = new System.Windows.Forms.TabControl();
			tabPage1 = new System.Windows.Forms.TabPage();
			tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			sComboBox1 = new ALSARIA.Controls.sComboBox();
			txtAnouncementCaption = new ALSARIA.Controls.sTextBox();
			ucProperties4 = new ALSARIA.UserControls.ucOtherProperty();
			label30 = new System.Windows.Forms.Label();
			txtMasahatZamin = new ALSARIA.Controls.sTextBox();
			label11 = new System.Windows.Forms.Label();
			label12 = new System.Windows.Forms.Label();
			chkAsansor = new ALSARIA.Controls.sCheckBox();
			odpCoolSystem = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpVaziatJanebi = new ALSARIA.Properties.ucOtherPropertyDropdown();
			label27 = new System.Windows.Forms.Label();
			odpNoePosheshKaf = new ALSARIA.Properties.ucOtherPropertyDropdown();
			txtTarasT = new ALSARIA.Controls.sTextBox();
			txtMasahatTabagat = new ALSARIA.Controls.sTextBox();
			odqStatPosheshKaf = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpNahvehYekaniMasahat = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpVaziatNama = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpWaterSystem = new ALSARIA.Properties.ucOtherPropertyDropdown();
			ucProperties2 = new ALSARIA.UserControls.ucAreaProperty();
			label32 = new System.Windows.Forms.Label();
			txtAddressForShow = new ALSARIA.Controls.sTextBox();
			chkHasEnteraf = new ALSARIA.Controls.sCheckBox();
			chkSanad = new ALSARIA.Controls.sCheckBox();
			txtFiBarg = new ALSARIA.Controls.sTextBox();
			txtMetraj = new ALSARIA.Controls.sTextBox();
			chkEtesal = new ALSARIA.Controls.sCheckBox();
			txtNameSanad = new ALSARIA.Controls.sTextBox();
			txtMeterage = new ALSARIA.Controls.sTextBox();
			label28 = new System.Windows.Forms.Label();
			label26 = new System.Windows.Forms.Label();
			txtNumKHab = new ALSARIA.Controls.sTextBox();
			label25 = new System.Windows.Forms.Label();
			label24 = new System.Windows.Forms.Label();
			txtTedadHamam = new ALSARIA.Controls.sTextBox();
			txtTedadVahed = new ALSARIA.Controls.sTextBox();
			label23 = new System.Windows.Forms.Label();
			odpMashaerAtrafNama = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpNoeNama = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpMahalCooler = new ALSARIA.Properties.ucOtherPropertyDropdown();
			txtMasahatKol = new ALSARIA.Controls.sTextBox();
			label22 = new System.Windows.Forms.Label();
			txtNumKhabKhab = new ALSARIA.Controls.sTextBox();
			label21 = new System.Windows.Forms.Label();
			odpJahatePanjereMosaharTarafAsli = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpVaziatParking = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpNoePargiriParking = new ALSARIA.Properties.ucOtherPropertyDropdown();
			odpTedaParking = new ALSARIA.Properties.ucOtherPropertyDropdown();
			chkHasAnbari = new ALSARIA.Controls.sCheckBox();
			chkHasParking = new ALSARIA.Controls.sCheckBox();
			txtCountParking = new ALSARIA.Controls.sTextBox();
			txtCountAnbari = new ALSARIA.Controls.sTextBox();
			txtMeterageKol = new ALSARIA.Controls.sTextBox();
			tabPage2 = new System.Windows.Forms.TabPage();
			tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			ucRepairData1 = new ALSARIA.UserControls.ucControlData();
			cmbRepair = new ALSARIA.Controls.sComboBox();
			odpTamirAn = new ALSARIA.Properties.ucOtherPropertyDropdown();
			tabPage3 = new System.Windows.Forms.TabPage();
			ucGridJanus1 = new ALSARIA.UserControls.ucGridJanusProperty();
			ucTBProperty2 = new ALSARIA.UserControls.ucToolbarProperty();
			tableLayoutPanel1.SuspendLayout();
			groupBox2.SuspendLayout();
			tableLayoutPanel2.SuspendLayout();
			grpGeneralInfo.SuspendLayout();
			tabControl1.SuspendLayout();
			tabPage1.SuspendLayout();
			tableLayoutPanel6.SuspendLayout();
			tabPage2.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			tabPage3.SuspendLayout();
			SuspendLayout();
			// 
			// ucTBProperty1
			// 
			ucTBProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
			ucTBProperty1.Location = new System.Drawing.Point(0, 527);
			ucTBProperty1.Margin = new System.Windows.Forms.Padding(0);
			ucTBProperty1.Name = "ucTBProperty1";
			ucTBProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucTBProperty1.Size = new System.Drawing.Size(784, 34);
			ucTBProperty1.TabIndex = 45;
			// 
			// tableLayoutPanel1
			// 
			tableLayoutPanel1.ColumnCount = 3;
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			tableLayoutPanel1.Controls.Add(cmbNoeVaziat, 2, 3);
			tableLayoutPanel1.Controls.Add(ucTrackingCode1, 1, 0);
			tableLayoutPanel1.Controls.Add(ucAutoCode, 1, 1);
			tableLayoutPanel1.Controls.Add(ucDate1, 2, 2);
			tableLayoutPanel1.Controls.Add(label10, 1, 2);
			tableLayoutPanel1.Controls.Add(groupBox2, 0, 0);
			tableLayoutPanel1.Controls.Add(grpGeneralInfo, 0, 4);
			tableLayoutPanel1.Controls.Add(odpTamirAn, 1, 3);
			tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			tableLayoutPanel1.Name = "tableLayoutPanel1";
			tableLayoutPanel1.RowCount = 5;
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel1.Size = new System.Drawing.Size(784, 527);
			tableLayoutPanel1.TabIndex = 0;
			// 
			// cmbNoeVaziat
			// 
			cmbNoeVaziat.DisplayMember = "Caption";
			cmbNoeVaziat.Dock = System.Windows.Forms.DockStyle.Fill;
			cmbNoeVaziat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbNoeVaziat.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			cmbNoeVaziat.FormattingEnabled = true;
			cmbNoeVaziat.Items.AddRange(new object[] { "اجاره ای", "خالی - در حال بازسازی", "خالی - با اسباب کشی", "خالی - آماده واگذاری", "تقاضا - در پی واگذاری", "تقاضا - در پی اجاره" });
			cmbNoeVaziat.Location = new System.Drawing.Point(3, 99);
			cmbNoeVaziat.Name = "cmbNoeVaziat";
			cmbNoeVaziat.Size = new System.Drawing.Size(194, 26);
			cmbNoeVaziat.TabIndex = 47;
			cmbNoeVaziat.Tag = "";
			cmbNoeVaziat.ValueMember = "ID";
			// 
			// ucTrackingCode1
			// 
			tableLayoutPanel1.SetColumnSpan(ucTrackingCode1, 2);
			ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
			ucTrackingCode1.LabelText = "کد پیگیری";
			ucTrackingCode1.Location = new System.Drawing.Point(4, 3);
			ucTrackingCode1.lstColumnsSize = new int[] {
        100};
			ucTrackingCode1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			ucTrackingCode1.Mat_ID = ((long)(0));
			ucTrackingCode1.Name = "ucTrackingCode1";
			ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucTrackingCode1.Size = new System.Drawing.Size(292, 26);
			ucTrackingCode1.TabIndex = 42;
			ucTrackingCode1.TabStop = false;
			ucTrackingCode1.txtText = "";
			// 
			// ucAutoCode1
			// 
			ucAutoCode.Changed = false;
			tableLayoutPanel1.SetColumnSpan(ucAutoCode, 2);
			ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
			ucAutoCode.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			ucAutoCode.LabelText = "کد";
			ucAutoCode.Location = new System.Drawing.Point(3, 35);
			ucAutoCode.lstColumnsSize = new int[] {
        100,
        70,
        70};
			ucAutoCode.Name = "ucAutoCode1";
			ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucAutoCode.ShowDeleteButton = true;
			ucAutoCode.ShowEditButton = true;
			ucAutoCode.Size = new System.Drawing.Size(294, 26);
			ucAutoCode.TabIndex = 29;
			ucAutoCode.txtText = "";
			ucAutoCode.txtWaterMarkText = "کد را وارد کنید و یا جستجو نمایید";
			ucAutoCode.btnEditClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnEditClicked(ucAutoCode_btnEditClicked);
			ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(ucAutoCode_btnDeleteClicked);
			// 
			// ucDate1
			// 
			ucDate1.BackColor = System.Drawing.Color.LightSlateGray;
			ucDate1.Cursor = System.Windows.Forms.Cursors.IBeam;
			ucDate1.Dock = System.Windows.Forms.DockStyle.Fill;
			ucDate1.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
			ucDate1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			ucDate1.Location = new System.Drawing.Point(3, 67);
			ucDate1.Name = "ucDate1";
			ucDate1.Padding = new System.Windows.Forms.Padding(1);
			ucDate1.Size = new System.Drawing.Size(194, 26);
			ucDate1.TabIndex = 0;
			ucDate1.Tag = "";
			// 
			// label10
			// 
			label10.Dock = System.Windows.Forms.DockStyle.Fill;
			label10.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label10.Location = new System.Drawing.Point(203, 64);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(94, 32);
			label10.TabIndex = 28;
			label10.Tag = "";
			label10.Text = "تاریخ قرارداد";
			label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(ucTafsiliProperty1);
			groupBox2.Controls.Add(rbCompany);
			groupBox2.Controls.Add(tableLayoutPanel2);
			groupBox2.Controls.Add(rbPersonal);
			groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			groupBox2.Location = new System.Drawing.Point(303, 3);
			groupBox2.Name = "groupBox2";
			tableLayoutPanel1.SetRowSpan(groupBox2, 4);
			groupBox2.Size = new System.Drawing.Size(478, 122);
			groupBox2.TabIndex = 0;
			groupBox2.TabStop = false;
			groupBox2.Text = "طرف حساب * طرف قرارداد با شرکت نمونه";
			// 
			// ucTafsiliProperty1
			// 
			ucTafsiliProperty1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			ucTafsiliProperty1.btnText = "";
			ucTafsiliProperty1.ChangedTafsili = false;
			ucTafsiliProperty1.LabelText = "انتخاب";
			ucTafsiliProperty1.lblText = "";
			ucTafsiliProperty1.Location = new System.Drawing.Point(9, 15);
			ucTafsiliProperty1.lstColumnsSize = new int[] {
        80,
        100,
        40};
			ucTafsiliProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			ucTafsiliProperty1.MyBankAccount = null;
			ucTafsiliProperty1.MyCompany = null;
			ucTafsiliProperty1.MyCost = null;
			ucTafsiliProperty1.MyPeople = null;
			ucTafsiliProperty1.MySandoogh = null;
			ucTafsiliProperty1.MyService = null;
			ucTafsiliProperty1.MyTafsili = null;
			ucTafsiliProperty1.Name = "ucTafsiliProperty1";
			ucTafsiliProperty1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Tafsili;
			ucTafsiliProperty1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Tafsili;
			ucTafsiliProperty1.NoeHesabTafsiliList = (List<ALSARIA.Enums.NoeHesab>)resources.GetObject("ucTafsiliProperty1.NoeHesabTafsiliList");
			ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucTafsiliProperty1.Size = new System.Drawing.Size(365, 26);
			ucTafsiliProperty1.TabIndex = 0;
			ucTafsiliProperty1.txtText = "";
			ucTafsiliProperty1.txtWaterMarkText = "کد را وارد کنید و یا جستجو نمایید";
			// 
			// rbSherkatSyvibex
			// 
			rbCompany.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			rbCompany.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			rbCompany.Location = new System.Drawing.Point(372, 58);
			rbCompany.Name = "rbSherkatSyvibex";
			rbCompany.Size = new System.Drawing.Size(95, 22);
			rbCompany.TabIndex = 2;
			rbCompany.Text = "شرکت نمونه";
			rbCompany.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			rbCompany.UseVisualStyleBackColor = true;
			rbCompany.CheckedChanged += new System.EventHandler(rbCompany_CheckedChanged);
			// 
			// tableLayoutPanel2
			// 
			tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			tableLayoutPanel2.ColumnCount = 4;
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			tableLayoutPanel2.Controls.Add(label7, 0, 0);
			tableLayoutPanel2.Controls.Add(txtBazargani, 1, 0);
			tableLayoutPanel2.Controls.Add(lblMoaref, 0, 1);
			tableLayoutPanel2.Controls.Add(txtMobileMoaref, 1, 1);
			tableLayoutPanel2.Controls.Add(label5, 2, 1);
			tableLayoutPanel2.Controls.Add(txtMahalKasb, 3, 1);
			tableLayoutPanel2.Controls.Add(txtAddress, 3, 0);
			tableLayoutPanel2.Controls.Add(label6, 2, 0);
			tableLayoutPanel2.Enabled = false;
			tableLayoutPanel2.Location = new System.Drawing.Point(6, 47);
			tableLayoutPanel2.Name = "tableLayoutPanel2";
			tableLayoutPanel2.RowCount = 3;
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel2.Size = new System.Drawing.Size(365, 69);
			tableLayoutPanel2.TabIndex = 1;
			tableLayoutPanel2.Visible = false;
			// 
			// label7
			// 
			label7.Dock = System.Windows.Forms.DockStyle.Fill;
			label7.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label7.Location = new System.Drawing.Point(288, 0);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(74, 32);
			label7.TabIndex = 28;
			label7.Tag = "";
			label7.Text = "بازرگانی :";
			label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtBazargani
			// 
			txtBazargani.Dock = System.Windows.Forms.DockStyle.Fill;
			txtBazargani.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtBazargani.HelpIndex = null;
			txtBazargani.Location = new System.Drawing.Point(196, 3);
			txtBazargani.MaxLength = 100;
			txtBazargani.Multiline = true;
			txtBazargani.Name = "txtBazargani";
			txtBazargani.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtBazargani.Size = new System.Drawing.Size(86, 26);
			txtBazargani.TabIndex = 0;
			txtBazargani.Tag = "";
			txtBazargani.WaterMark = "";
			// 
			// lblMoaref
			// 
			lblMoaref.Dock = System.Windows.Forms.DockStyle.Fill;
			lblMoaref.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			lblMoaref.Location = new System.Drawing.Point(288, 32);
			lblMoaref.Name = "lblMoaref";
			lblMoaref.Size = new System.Drawing.Size(74, 32);
			lblMoaref.TabIndex = 28;
			lblMoaref.Tag = "";
			lblMoaref.Text = "شماره تماس :";
			lblMoaref.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtMobileMoaref
			// 
			txtMobileMoaref.Dock = System.Windows.Forms.DockStyle.Fill;
			txtMobileMoaref.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtMobileMoaref.HelpIndex = null;
			txtMobileMoaref.Location = new System.Drawing.Point(196, 35);
			txtMobileMoaref.MaxLength = 11;
			txtMobileMoaref.Multiline = true;
			txtMobileMoaref.Name = "txtMobileMoaref";
			txtMobileMoaref.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtMobileMoaref.Size = new System.Drawing.Size(86, 26);
			txtMobileMoaref.TabIndex = 2;
			txtMobileMoaref.Tag = "";
			txtMobileMoaref.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMobileMoaref.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtMobileMoaref.WaterMark = "عدد";
			// 
			// label5
			// 
			label5.Dock = System.Windows.Forms.DockStyle.Fill;
			label5.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label5.Location = new System.Drawing.Point(96, 32);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(94, 32);
			label5.TabIndex = 28;
			label5.Tag = "";
			label5.Text = "همراه معرف :";
			label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtMahalKasb
			// 
			txtMahalKasb.Dock = System.Windows.Forms.DockStyle.Fill;
			txtMahalKasb.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtMahalKasb.HelpIndex = null;
			txtMahalKasb.Location = new System.Drawing.Point(3, 35);
			txtMahalKasb.MaxLength = 100;
			txtMahalKasb.Multiline = true;
			txtMahalKasb.Name = "txtMahalKasb";
			txtMahalKasb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtMahalKasb.Size = new System.Drawing.Size(87, 26);
			txtMahalKasb.TabIndex = 3;
			txtMahalKasb.Tag = "";
			txtMahalKasb.WaterMark = "";
			// 
			// txtAddress
			// 
			txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
			txtAddress.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtAddress.HelpIndex = null;
			txtAddress.Location = new System.Drawing.Point(3, 3);
			txtAddress.MaxLength = 100;
			txtAddress.Multiline = true;
			txtAddress.Name = "txtAddress";
			txtAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtAddress.Size = new System.Drawing.Size(87, 26);
			txtAddress.TabIndex = 1;
			txtAddress.Tag = "";
			txtAddress.WaterMark = "";
			// 
			// label6
			// 
			label6.Dock = System.Windows.Forms.DockStyle.Fill;
			label6.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label6.Location = new System.Drawing.Point(96, 0);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(94, 32);
			label6.TabIndex = 28;
			label6.Tag = "";
			label6.Text = "آدرس محل کسب :";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// rbPersonal
			// 
			rbPersonal.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			rbPersonal.Checked = true;
			rbPersonal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			rbPersonal.Location = new System.Drawing.Point(372, 22);
			rbPersonal.Name = "rbPersonal";
			rbPersonal.Size = new System.Drawing.Size(95, 22);
			rbPersonal.TabIndex = 2;
			rbPersonal.TabStop = true;
			rbPersonal.Text = "شخصی";
			rbPersonal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			rbPersonal.UseVisualStyleBackColor = true;
			rbPersonal.CheckedChanged += new System.EventHandler(rbPersonal_CheckedChanged);
			// 
			// grpGeneralInfo
			// 
			tableLayoutPanel1.SetColumnSpan(grpGeneralInfo, 3);
			grpGeneralInfo.Controls.Add(tabControl1);
			grpGeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			grpGeneralInfo.Location = new System.Drawing.Point(3, 131);
			grpGeneralInfo.Name = "grpGeneralInfo";
			grpGeneralInfo.Size = new System.Drawing.Size(778, 393);
			grpGeneralInfo.TabIndex = 1;
			grpGeneralInfo.TabStop = false;
			grpGeneralInfo.Text = "مشخصات";
			// 
			// tabControl1
			// 
			tabControl1.Controls.Add(tabPage1);
			tabControl1.Controls.Add(tabPage2);
			tabControl1.Controls.Add(tabPage3);
			tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			tabControl1.Location = new System.Drawing.Point(3, 19);
			tabControl1.Name = "tabControl1";
			tabControl1.RightToLeftLayout = true;
			tabControl1.SelectedIndex = 0;
			tabControl1.Size = new System.Drawing.Size(772, 371);
			tabControl1.TabIndex = 47;
			// 
			// tabPage1
			// 
			tabPage1.BackColor = System.Drawing.SystemColors.Control;
			tabPage1.Controls.Add(tableLayoutPanel6);
			tabPage1.Location = new System.Drawing.Point(4, 25);
			tabPage1.Name = "tabPage1";
			tabPage1.Padding = new System.Windows.Forms.Padding(3);
			tabPage1.Size = new System.Drawing.Size(764, 342);
			tabPage1.TabIndex = 0;
			tabPage1.Text = "مشخصات اصلی";
			// 
			// tableLayoutPanel6
			// 
			tableLayoutPanel6.ColumnCount = 8;
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			tableLayoutPanel6.Controls.Add(sComboBox1, 1, 0);
			tableLayoutPanel6.Controls.Add(txtAnouncementCaption, 1, 10);
			tableLayoutPanel6.Controls.Add(ucProperties4, 0, 8);
			tableLayoutPanel6.Controls.Add(label30, 0, 10);
			tableLayoutPanel6.Controls.Add(txtMasahatZamin, 1, 1);
			tableLayoutPanel6.Controls.Add(label11, 0, 1);
			tableLayoutPanel6.Controls.Add(label12, 2, 1);
			tableLayoutPanel6.Controls.Add(chkAsansor, 0, 6);
			tableLayoutPanel6.Controls.Add(odpCoolSystem, 0, 7);
			tableLayoutPanel6.Controls.Add(odpVaziatJanebi, 6, 4);
			tableLayoutPanel6.Controls.Add(label27, 4, 1);
			tableLayoutPanel6.Controls.Add(odpNoePosheshKaf, 0, 4);
			tableLayoutPanel6.Controls.Add(txtTarasT, 3, 1);
			tableLayoutPanel6.Controls.Add(txtMasahatTabagat, 5, 1);
			tableLayoutPanel6.Controls.Add(odqStatPosheshKaf, 0, 3);
			tableLayoutPanel6.Controls.Add(odpNahvehYekaniMasahat, 6, 3);
			tableLayoutPanel6.Controls.Add(odpVaziatNama, 4, 3);
			tableLayoutPanel6.Controls.Add(odpWaterSystem, 2, 3);
			tableLayoutPanel6.Controls.Add(ucProperties2, 4, 8);
			tableLayoutPanel6.Controls.Add(label32, 0, 9);
			tableLayoutPanel6.Controls.Add(txtAddressForShow, 1, 9);
			tableLayoutPanel6.Controls.Add(chkHasEnteraf, 4, 0);
			tableLayoutPanel6.Controls.Add(chkSanad, 2, 0);
			tableLayoutPanel6.Controls.Add(txtFiBarg, 3, 0);
			tableLayoutPanel6.Controls.Add(txtMetraj, 7, 0);
			tableLayoutPanel6.Controls.Add(chkEtesal, 6, 0);
			tableLayoutPanel6.Controls.Add(txtNameSanad, 5, 0);
			tableLayoutPanel6.Controls.Add(txtMeterage, 1, 2);
			tableLayoutPanel6.Controls.Add(label28, 0, 2);
			tableLayoutPanel6.Controls.Add(label26, 2, 2);
			tableLayoutPanel6.Controls.Add(txtNumKHab, 3, 2);
			tableLayoutPanel6.Controls.Add(label25, 4, 2);
			tableLayoutPanel6.Controls.Add(label24, 6, 2);
			tableLayoutPanel6.Controls.Add(txtTedadHamam, 5, 2);
			tableLayoutPanel6.Controls.Add(txtTedadVahed, 7, 2);
			tableLayoutPanel6.Controls.Add(label23, 0, 0);
			tableLayoutPanel6.Controls.Add(odpMashaerAtrafNama, 2, 4);
			tableLayoutPanel6.Controls.Add(odpNoeNama, 4, 4);
			tableLayoutPanel6.Controls.Add(odpMahalCooler, 4, 5);
			tableLayoutPanel6.Controls.Add(txtMasahatKol, 7, 1);
			tableLayoutPanel6.Controls.Add(label22, 6, 1);
			tableLayoutPanel6.Controls.Add(txtNumKhabKhab, 7, 5);
			tableLayoutPanel6.Controls.Add(label21, 6, 5);
			tableLayoutPanel6.Controls.Add(odpJahatePanjereMosaharTarafAsli, 2, 5);
			tableLayoutPanel6.Controls.Add(odpVaziatParking, 2, 7);
			tableLayoutPanel6.Controls.Add(odpNoePargiriParking, 4, 7);
			tableLayoutPanel6.Controls.Add(odpTedaParking, 6, 7);
			tableLayoutPanel6.Controls.Add(chkHasAnbari, 2, 6);
			tableLayoutPanel6.Controls.Add(chkHasParking, 4, 6);
			tableLayoutPanel6.Controls.Add(txtCountParking, 5, 6);
			tableLayoutPanel6.Controls.Add(txtCountAnbari, 3, 6);
			tableLayoutPanel6.Controls.Add(txtMeterageKol, 1, 6);
			tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel6.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel6.Name = "tableLayoutPanel6";
			tableLayoutPanel6.RowCount = 11;
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel6.Size = new System.Drawing.Size(758, 336);
			tableLayoutPanel6.TabIndex = 0;
			// 
			// sComboBox1
			// 
			sComboBox1.DisplayMember = "Caption";
			sComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			sComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			sComboBox1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			sComboBox1.FormattingEnabled = true;
			sComboBox1.Items.AddRange(new object[] { "اجاره ای", "خالی - در حال بازسازی", "خالی - با اسباب کشی", "خالی - آماده واگذاری", "تقاضا - در پی واگذاری", "تقاضا - در پی اجاره" });
			sComboBox1.Location = new System.Drawing.Point(577, 3);
			sComboBox1.Name = "sComboBox1";
			sComboBox1.Size = new System.Drawing.Size(78, 26);
			sComboBox1.TabIndex = 1;
			sComboBox1.Tag = "";
			sComboBox1.ValueMember = "ID";
			// 
			// txtAnouncementCaption
			// 
			txtAnouncementCaption.AcceptsReturn = true;
			tableLayoutPanel6.SetColumnSpan(txtAnouncementCaption, 7);
			txtAnouncementCaption.Dock = System.Windows.Forms.DockStyle.Fill;
			txtAnouncementCaption.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtAnouncementCaption.HelpIndex = null;
			txtAnouncementCaption.Location = new System.Drawing.Point(3, 323);
			txtAnouncementCaption.MaxLength = 1000;
			txtAnouncementCaption.Multiline = true;
			txtAnouncementCaption.Name = "txtAnouncementCaption";
			txtAnouncementCaption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtAnouncementCaption.ShowlblClear = false;
			txtAnouncementCaption.Size = new System.Drawing.Size(652, 10);
			txtAnouncementCaption.TabIndex = 40;
			txtAnouncementCaption.Tag = "";
			txtAnouncementCaption.WaterMark = "";
			// 
			// ucProperties4
			// 
			ucProperties4.btnText = "...";
			ucProperties4.ChangedOtherProperties = false;
			tableLayoutPanel6.SetColumnSpan(ucProperties4, 4);
			ucProperties4.Dock = System.Windows.Forms.DockStyle.Fill;
			ucProperties4.LabelText = "ویژگی دیگر";
			ucProperties4.lblText = "";
			ucProperties4.Location = new System.Drawing.Point(374, 259);
			ucProperties4.lstColumnsSize = new int[] {
        100,
        80,
        40};
			ucProperties4.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			ucProperties4.MyOtherProperties = null;
			ucProperties4.Name = "ucProperties4";
			ucProperties4.Noe = ALSARIA.Enums.NoeRadifProperties.Other;
			ucProperties4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucProperties4.Size = new System.Drawing.Size(380, 26);
			ucProperties4.TabIndex = 37;
			ucProperties4.txtText = "";
			ucProperties4.txtWaterMarkText = "کد را وارد کنید و یا جستجو نمایید";
			// 
			// label30
			// 
			label30.Dock = System.Windows.Forms.DockStyle.Fill;
			label30.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label30.Location = new System.Drawing.Point(661, 320);
			label30.Name = "label30";
			label30.Size = new System.Drawing.Size(94, 16);
			label30.TabIndex = 28;
			label30.Tag = "";
			label30.Text = "توضیحات کامل :";
			label30.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtMasahatZamin
			// 
			txtMasahatZamin.Dock = System.Windows.Forms.DockStyle.Fill;
			txtMasahatZamin.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtMasahatZamin.HelpIndex = null;
			txtMasahatZamin.Location = new System.Drawing.Point(577, 35);
			txtMasahatZamin.MaxLength = 6;
			txtMasahatZamin.Multiline = true;
			txtMasahatZamin.Name = "txtMasahatZamin";
			txtMasahatZamin.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtMasahatZamin.Size = new System.Drawing.Size(78, 26);
			txtMasahatZamin.TabIndex = 8;
			txtMasahatZamin.Tag = "";
			txtMasahatZamin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMasahatZamin.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtMasahatZamin.WaterMark = "به متر مربع";
			// 
			// label11
			// 
			label11.Dock = System.Windows.Forms.DockStyle.Fill;
			label11.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label11.Location = new System.Drawing.Point(661, 32);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(94, 32);
			label11.TabIndex = 28;
			label11.Tag = "";
			label11.Text = "مساحت زمین :";
			label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			label12.Dock = System.Windows.Forms.DockStyle.Fill;
			label12.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label12.Location = new System.Drawing.Point(457, 32);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(114, 32);
			label12.TabIndex = 28;
			label12.Tag = "";
			label12.Text = "وضعیت سند :";
			label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// chkAsansor
			// 
			chkAsansor.Dock = System.Windows.Forms.DockStyle.Fill;
			chkAsansor.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			chkAsansor.Location = new System.Drawing.Point(661, 195);
			chkAsansor.Name = "chkAsansor";
			chkAsansor.Size = new System.Drawing.Size(94, 26);
			chkAsansor.TabIndex = 27;
			chkAsansor.TabStop = false;
			chkAsansor.Tag = "";
			chkAsansor.Text = "آسانسور";
			chkAsansor.UseVisualStyleBackColor = true;
			chkAsansor.CheckedChanged += new System.EventHandler(chkAsansor_CheckedChanged);
			// 
			// odpCoolSystem
			// 
			tableLayoutPanel6.SetColumnSpan(odpCoolSystem, 2);
			odpCoolSystem.Dock = System.Windows.Forms.DockStyle.Fill;
			odpCoolSystem.LabelText = "سیستم سرمایشی";
			odpCoolSystem.Location = new System.Drawing.Point(578, 227);
			odpCoolSystem.lstColumnsSize = new int[] {
        100};
			odpCoolSystem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpCoolSystem.Name = "odpCoolSystem";
			odpCoolSystem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpCoolSystem.SelectedValue = 0;
			odpCoolSystem.ShowAddButton = true;
			odpCoolSystem.ShowDeleteButton = false;
			odpCoolSystem.ShowEditButton = false;
			odpCoolSystem.Size = new System.Drawing.Size(176, 26);
			odpCoolSystem.TabIndex = 33;
			// 
			// odpVaziatJanebi
			// 
			tableLayoutPanel6.SetColumnSpan(odpVaziatJanebi, 2);
			odpVaziatJanebi.Dock = System.Windows.Forms.DockStyle.Fill;
			odpVaziatJanebi.LabelText = "وضعیت جنبی";
			odpVaziatJanebi.Location = new System.Drawing.Point(4, 131);
			odpVaziatJanebi.lstColumnsSize = new int[] {
        100};
			odpVaziatJanebi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpVaziatJanebi.Name = "odpVaziatJanebi";
			odpVaziatJanebi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpVaziatJanebi.SelectedValue = 0;
			odpVaziatJanebi.ShowAddButton = true;
			odpVaziatJanebi.ShowDeleteButton = false;
			odpVaziatJanebi.ShowEditButton = false;
			odpVaziatJanebi.Size = new System.Drawing.Size(178, 26);
			odpVaziatJanebi.TabIndex = 22;
			// 
			// label27
			// 
			label27.Dock = System.Windows.Forms.DockStyle.Fill;
			label27.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label27.Location = new System.Drawing.Point(273, 32);
			label27.Name = "label27";
			label27.Size = new System.Drawing.Size(94, 32);
			label27.TabIndex = 28;
			label27.Tag = "";
			label27.Text = "تعداد تراس";
			label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// odpNoePosheshKaf
			// 
			tableLayoutPanel6.SetColumnSpan(odpNoePosheshKaf, 2);
			odpNoePosheshKaf.Dock = System.Windows.Forms.DockStyle.Fill;
			odpNoePosheshKaf.LabelText = "نوع پوشش کف";
			odpNoePosheshKaf.Location = new System.Drawing.Point(578, 131);
			odpNoePosheshKaf.lstColumnsSize = new int[] {
        100};
			odpNoePosheshKaf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpNoePosheshKaf.Name = "odpNoePosheshKaf";
			odpNoePosheshKaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpNoePosheshKaf.SelectedValue = 0;
			odpNoePosheshKaf.ShowAddButton = true;
			odpNoePosheshKaf.ShowDeleteButton = false;
			odpNoePosheshKaf.ShowEditButton = false;
			odpNoePosheshKaf.Size = new System.Drawing.Size(176, 26);
			odpNoePosheshKaf.TabIndex = 20;
			// 
			// txtTarasT
			// 
			txtTarasT.Dock = System.Windows.Forms.DockStyle.Fill;
			txtTarasT.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtTarasT.HelpIndex = null;
			txtTarasT.Location = new System.Drawing.Point(373, 35);
			txtTarasT.MaxLength = 6;
			txtTarasT.Multiline = true;
			txtTarasT.Name = "txtTarasT";
			txtTarasT.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtTarasT.Size = new System.Drawing.Size(78, 26);
			txtTarasT.TabIndex = 9;
			txtTarasT.Tag = "";
			txtTarasT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtTarasT.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtTarasT.WaterMark = "به متر مربع";
			// 
			// txtMasahatTabagat
			// 
			txtMasahatTabagat.Dock = System.Windows.Forms.DockStyle.Fill;
			txtMasahatTabagat.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtMasahatTabagat.HelpIndex = null;
			txtMasahatTabagat.Location = new System.Drawing.Point(189, 35);
			txtMasahatTabagat.MaxLength = 6;
			txtMasahatTabagat.Multiline = true;
			txtMasahatTabagat.Name = "txtMasahatTabagat";
			txtMasahatTabagat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtMasahatTabagat.Size = new System.Drawing.Size(78, 26);
			txtMasahatTabagat.TabIndex = 10;
			txtMasahatTabagat.Tag = "";
			txtMasahatTabagat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMasahatTabagat.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtMasahatTabagat.WaterMark = "به متر مربع";
			// 
			// odqStatPosheshKaf
			// 
			tableLayoutPanel6.SetColumnSpan(odqStatPosheshKaf, 2);
			odqStatPosheshKaf.Dock = System.Windows.Forms.DockStyle.Fill;
			odqStatPosheshKaf.LabelText = "وضعیت پوشش کف";
			odqStatPosheshKaf.Location = new System.Drawing.Point(578, 99);
			odqStatPosheshKaf.lstColumnsSize = new int[] {
        100};
			odqStatPosheshKaf.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odqStatPosheshKaf.Name = "odqStatPosheshKaf";
			odqStatPosheshKaf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odqStatPosheshKaf.SelectedValue = 0;
			odqStatPosheshKaf.ShowAddButton = true;
			odqStatPosheshKaf.ShowDeleteButton = false;
			odqStatPosheshKaf.ShowEditButton = false;
			odqStatPosheshKaf.Size = new System.Drawing.Size(176, 26);
			odqStatPosheshKaf.TabIndex = 16;
			// 
			// odpNahvehYekaniMasahat
			// 
			tableLayoutPanel6.SetColumnSpan(odpNahvehYekaniMasahat, 2);
			odpNahvehYekaniMasahat.Dock = System.Windows.Forms.DockStyle.Fill;
			odpNahvehYekaniMasahat.LabelText = "نحوه یکانی مساحت";
			odpNahvehYekaniMasahat.Location = new System.Drawing.Point(4, 99);
			odpNahvehYekaniMasahat.lstColumnsSize = new int[] {
        100};
			odpNahvehYekaniMasahat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpNahvehYekaniMasahat.Name = "odpNahvehYekaniMasahat";
			odpNahvehYekaniMasahat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpNahvehYekaniMasahat.SelectedValue = 0;
			odpNahvehYekaniMasahat.ShowAddButton = true;
			odpNahvehYekaniMasahat.ShowDeleteButton = false;
			odpNahvehYekaniMasahat.ShowEditButton = false;
			odpNahvehYekaniMasahat.Size = new System.Drawing.Size(178, 26);
			odpNahvehYekaniMasahat.TabIndex = 19;
			// 
			// odpVaziatNama
			// 
			tableLayoutPanel6.SetColumnSpan(odpVaziatNama, 2);
			odpVaziatNama.Dock = System.Windows.Forms.DockStyle.Fill;
			odpVaziatNama.LabelText = "وضعیت نما";
			odpVaziatNama.Location = new System.Drawing.Point(190, 99);
			odpVaziatNama.lstColumnsSize = new int[] {
        100};
			odpVaziatNama.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpVaziatNama.Name = "odpVaziatNama";
			odpVaziatNama.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpVaziatNama.SelectedValue = 0;
			odpVaziatNama.ShowAddButton = true;
			odpVaziatNama.ShowDeleteButton = false;
			odpVaziatNama.ShowEditButton = false;
			odpVaziatNama.Size = new System.Drawing.Size(176, 26);
			odpVaziatNama.TabIndex = 18;
			// 
			// odpWaterSystem
			// 
			tableLayoutPanel6.SetColumnSpan(odpWaterSystem, 2);
			odpWaterSystem.Dock = System.Windows.Forms.DockStyle.Fill;
			odpWaterSystem.LabelText = "وضعیت سیستم گرمایشی";
			odpWaterSystem.Location = new System.Drawing.Point(374, 99);
			odpWaterSystem.lstColumnsSize = new int[] {
        120};
			odpWaterSystem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpWaterSystem.Name = "odpWaterSystem";
			odpWaterSystem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpWaterSystem.SelectedValue = 0;
			odpWaterSystem.ShowAddButton = true;
			odpWaterSystem.ShowDeleteButton = false;
			odpWaterSystem.ShowEditButton = false;
			odpWaterSystem.Size = new System.Drawing.Size(196, 26);
			odpWaterSystem.TabIndex = 17;
			// 
			// ucProperties2
			// 
			ucProperties2.btnText = "...";
			ucProperties2.ChangedArea = false;
			tableLayoutPanel6.SetColumnSpan(ucProperties2, 4);
			ucProperties2.Dock = System.Windows.Forms.DockStyle.Fill;
			ucProperties2.LabelText = "محدوده مرغوبیت";
			ucProperties2.lblText = "";
			ucProperties2.Location = new System.Drawing.Point(4, 259);
			ucProperties2.lstColumnsSize = new int[] {
        100,
        80,
        40};
			ucProperties2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			ucProperties2.MyArea = null;
			ucProperties2.Name = "ucProperties2";
			ucProperties2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucProperties2.Size = new System.Drawing.Size(362, 26);
			ucProperties2.TabIndex = 38;
			ucProperties2.txtText = "";
			ucProperties2.txtWaterMarkText = "کد را وارد کنید و یا جستجو نمایید";
			// 
			// label32
			// 
			label32.Dock = System.Windows.Forms.DockStyle.Fill;
			label32.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label32.Location = new System.Drawing.Point(661, 288);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(94, 32);
			label32.TabIndex = 28;
			label32.Tag = "";
			label32.Text = "آدرس مشخص :";
			label32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAddressForShow
			// 
			tableLayoutPanel6.SetColumnSpan(txtAddressForShow, 7);
			txtAddressForShow.Dock = System.Windows.Forms.DockStyle.Fill;
			txtAddressForShow.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtAddressForShow.HelpIndex = null;
			txtAddressForShow.Location = new System.Drawing.Point(3, 291);
			txtAddressForShow.MaxLength = 200;
			txtAddressForShow.Multiline = true;
			txtAddressForShow.Name = "txtAddressForShow";
			txtAddressForShow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtAddressForShow.Size = new System.Drawing.Size(652, 26);
			txtAddressForShow.TabIndex = 39;
			txtAddressForShow.Tag = "";
			txtAddressForShow.WaterMark = "نام محل و یا مشخصات مسیری که منزل در آن قرار دارد";
			// 
			// chkHasEnteraf
			// 
			chkHasEnteraf.Dock = System.Windows.Forms.DockStyle.Fill;
			chkHasEnteraf.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			chkHasEnteraf.Location = new System.Drawing.Point(273, 3);
			chkHasEnteraf.Name = "chkHasEnteraf";
			chkHasEnteraf.Size = new System.Drawing.Size(94, 26);
			chkHasEnteraf.TabIndex = 4;
			chkHasEnteraf.TabStop = false;
			chkHasEnteraf.Tag = "";
			chkHasEnteraf.Text = "دارای انشعاب";
			chkHasEnteraf.UseVisualStyleBackColor = true;
			chkHasEnteraf.CheckedChanged += new System.EventHandler(chkHasEnteraf_CheckedChanged);
			// 
			// chkSanad
			// 
			chkSanad.Dock = System.Windows.Forms.DockStyle.Fill;
			chkSanad.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			chkSanad.Location = new System.Drawing.Point(457, 3);
			chkSanad.Name = "chkSanad";
			chkSanad.Size = new System.Drawing.Size(114, 26);
			chkSanad.TabIndex = 2;
			chkSanad.TabStop = false;
			chkSanad.Tag = "";
			chkSanad.Text = "موجودی سند ";
			chkSanad.UseVisualStyleBackColor = true;
			chkSanad.CheckedChanged += new System.EventHandler(chkSanad_CheckedChanged);
			// 
			// txtFiBarg
			// 
			txtFiBarg.Dock = System.Windows.Forms.DockStyle.Fill;
			txtFiBarg.Enabled = false;
			txtFiBarg.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtFiBarg.HelpIndex = null;
			txtFiBarg.Location = new System.Drawing.Point(373, 3);
			txtFiBarg.Multiline = true;
			txtFiBarg.Name = "txtFiBarg";
			txtFiBarg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtFiBarg.Size = new System.Drawing.Size(78, 26);
			txtFiBarg.TabIndex = 3;
			txtFiBarg.Tag = "";
			txtFiBarg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtFiBarg.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
			txtFiBarg.Visible = false;
			txtFiBarg.WaterMark = "عدد";
			// 
			// txtMetraj
			// 
			txtMetraj.Dock = System.Windows.Forms.DockStyle.Fill;
			txtMetraj.Enabled = false;
			txtMetraj.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtMetraj.HelpIndex = null;
			txtMetraj.Location = new System.Drawing.Point(3, 3);
			txtMetraj.Multiline = true;
			txtMetraj.Name = "txtMetraj";
			txtMetraj.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtMetraj.Size = new System.Drawing.Size(80, 26);
			txtMetraj.TabIndex = 7;
			txtMetraj.Tag = "";
			txtMetraj.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMetraj.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
			txtMetraj.Visible = false;
			txtMetraj.WaterMark = "به متر مربع";
			// 
			// chkEtesal
			// 
			chkEtesal.Dock = System.Windows.Forms.DockStyle.Fill;
			chkEtesal.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			chkEtesal.Location = new System.Drawing.Point(89, 3);
			chkEtesal.Name = "chkEtesal";
			chkEtesal.Size = new System.Drawing.Size(94, 26);
			chkEtesal.TabIndex = 6;
			chkEtesal.TabStop = false;
			chkEtesal.Tag = "";
			chkEtesal.Text = "دارای اتصال";
			chkEtesal.UseVisualStyleBackColor = true;
			chkEtesal.CheckedChanged += new System.EventHandler(chkEtesal_CheckedChanged);
			// 
			// txtNameSanad
			// 
			txtNameSanad.Dock = System.Windows.Forms.DockStyle.Fill;
			txtNameSanad.Enabled = false;
			txtNameSanad.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtNameSanad.HelpIndex = null;
			txtNameSanad.Location = new System.Drawing.Point(189, 3);
			txtNameSanad.Multiline = true;
			txtNameSanad.Name = "txtNameSanad";
			txtNameSanad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtNameSanad.Size = new System.Drawing.Size(78, 26);
			txtNameSanad.TabIndex = 5;
			txtNameSanad.Tag = "";
			txtNameSanad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtNameSanad.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
			txtNameSanad.Visible = false;
			txtNameSanad.WaterMark = "عدد";
			// 
			// txtMeterage
			// 
			txtMeterage.Dock = System.Windows.Forms.DockStyle.Fill;
			txtMeterage.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtMeterage.HelpIndex = null;
			txtMeterage.Location = new System.Drawing.Point(577, 67);
			txtMeterage.MaxLength = 3;
			txtMeterage.Multiline = true;
			txtMeterage.Name = "txtMeterage";
			txtMeterage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtMeterage.Size = new System.Drawing.Size(78, 26);
			txtMeterage.TabIndex = 12;
			txtMeterage.Tag = "";
			txtMeterage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMeterage.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtMeterage.WaterMark = "";
			// 
			// label28
			// 
			label28.Dock = System.Windows.Forms.DockStyle.Fill;
			label28.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label28.Location = new System.Drawing.Point(661, 64);
			label28.Name = "label28";
			label28.Size = new System.Drawing.Size(94, 32);
			label28.TabIndex = 28;
			label28.Tag = "";
			label28.Text = "متراژ کل :";
			label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label26
			// 
			label26.Dock = System.Windows.Forms.DockStyle.Fill;
			label26.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label26.Location = new System.Drawing.Point(457, 64);
			label26.Name = "label26";
			label26.Size = new System.Drawing.Size(114, 32);
			label26.TabIndex = 28;
			label26.Tag = "";
			label26.Text = "تعداد خواب :";
			label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNumKHab
			// 
			txtNumKHab.Dock = System.Windows.Forms.DockStyle.Fill;
			txtNumKHab.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtNumKHab.HelpIndex = null;
			txtNumKHab.Location = new System.Drawing.Point(373, 67);
			txtNumKHab.MaxLength = 2;
			txtNumKHab.Multiline = true;
			txtNumKHab.Name = "txtNumKHab";
			txtNumKHab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtNumKHab.Size = new System.Drawing.Size(78, 26);
			txtNumKHab.TabIndex = 13;
			txtNumKHab.Tag = "";
			txtNumKHab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtNumKHab.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtNumKHab.WaterMark = "";
			// 
			// label25
			// 
			label25.Dock = System.Windows.Forms.DockStyle.Fill;
			label25.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label25.Location = new System.Drawing.Point(273, 64);
			label25.Name = "label25";
			label25.Size = new System.Drawing.Size(94, 32);
			label25.TabIndex = 28;
			label25.Tag = "";
			label25.Text = "تعداد حمام :";
			label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label24
			// 
			label24.Dock = System.Windows.Forms.DockStyle.Fill;
			label24.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label24.Location = new System.Drawing.Point(89, 64);
			label24.Name = "label24";
			label24.Size = new System.Drawing.Size(94, 32);
			label24.TabIndex = 28;
			label24.Tag = "";
			label24.Text = "تعداد واحد :";
			label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtTedadHamam
			// 
			txtTedadHamam.Dock = System.Windows.Forms.DockStyle.Fill;
			txtTedadHamam.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtTedadHamam.HelpIndex = null;
			txtTedadHamam.Location = new System.Drawing.Point(189, 67);
			txtTedadHamam.MaxLength = 3;
			txtTedadHamam.Multiline = true;
			txtTedadHamam.Name = "txtTedadHamam";
			txtTedadHamam.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtTedadHamam.Size = new System.Drawing.Size(78, 26);
			txtTedadHamam.TabIndex = 14;
			txtTedadHamam.Tag = "";
			txtTedadHamam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtTedadHamam.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtTedadHamam.WaterMark = "??";
			// 
			// txtTedadVahed
			// 
			txtTedadVahed.Dock = System.Windows.Forms.DockStyle.Fill;
			txtTedadVahed.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtTedadVahed.HelpIndex = null;
			txtTedadVahed.Location = new System.Drawing.Point(3, 67);
			txtTedadVahed.MaxLength = 2;
			txtTedadVahed.Multiline = true;
			txtTedadVahed.Name = "txtTedadVahed";
			txtTedadVahed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtTedadVahed.Size = new System.Drawing.Size(80, 26);
			txtTedadVahed.TabIndex = 15;
			txtTedadVahed.Tag = "";
			txtTedadVahed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtTedadVahed.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtTedadVahed.WaterMark = "??";
			// 
			// label23
			// 
			label23.Dock = System.Windows.Forms.DockStyle.Fill;
			label23.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label23.Location = new System.Drawing.Point(661, 0);
			label23.Name = "label23";
			label23.Size = new System.Drawing.Size(94, 32);
			label23.TabIndex = 0;
			label23.Tag = "";
			label23.Text = "تعداد واحد :";
			label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// odpMashaerAtrafNama
			// 
			tableLayoutPanel6.SetColumnSpan(odpMashaerAtrafNama, 2);
			odpMashaerAtrafNama.Dock = System.Windows.Forms.DockStyle.Fill;
			odpMashaerAtrafNama.LabelText = "مشاعر اطراف نما ";
			odpMashaerAtrafNama.Location = new System.Drawing.Point(374, 131);
			odpMashaerAtrafNama.lstColumnsSize = new int[] {
        120};
			odpMashaerAtrafNama.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpMashaerAtrafNama.Name = "odpMashaerAtrafNama";
			odpMashaerAtrafNama.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpMashaerAtrafNama.SelectedValue = 0;
			odpMashaerAtrafNama.ShowAddButton = true;
			odpMashaerAtrafNama.ShowDeleteButton = false;
			odpMashaerAtrafNama.ShowEditButton = false;
			odpMashaerAtrafNama.Size = new System.Drawing.Size(196, 26);
			odpMashaerAtrafNama.TabIndex = 21;
			// 
			// odpNoeNama
			// 
			tableLayoutPanel6.SetColumnSpan(odpNoeNama, 2);
			odpNoeNama.Dock = System.Windows.Forms.DockStyle.Fill;
			odpNoeNama.LabelText = "نحوه شیشه گذاری";
			odpNoeNama.Location = new System.Drawing.Point(190, 131);
			odpNoeNama.lstColumnsSize = new int[] {
        100};
			odpNoeNama.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpNoeNama.Name = "odpNoeNama";
			odpNoeNama.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpNoeNama.SelectedValue = 0;
			odpNoeNama.ShowAddButton = true;
			odpNoeNama.ShowDeleteButton = false;
			odpNoeNama.ShowEditButton = false;
			odpNoeNama.Size = new System.Drawing.Size(176, 26);
			odpNoeNama.TabIndex = 46;
			// 
			// odpVaziatNama
			// 
			tableLayoutPanel6.SetColumnSpan(odpMahalCooler, 2);
			odpMahalCooler.Dock = System.Windows.Forms.DockStyle.Fill;
			odpMahalCooler.LabelText = "محل قرارگیری کولر";
			odpMahalCooler.Location = new System.Drawing.Point(190, 163);
			odpMahalCooler.lstColumnsSize = new int[] {
        100};
			odpMahalCooler.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpMahalCooler.Name = "odpVaziatNama";
			odpMahalCooler.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpMahalCooler.SelectedValue = 0;
			odpMahalCooler.ShowAddButton = true;
			odpMahalCooler.ShowDeleteButton = false;
			odpMahalCooler.ShowEditButton = false;
			odpMahalCooler.Size = new System.Drawing.Size(176, 26);
			odpMahalCooler.TabIndex = 24;
			// 
			// txtMasahatKol
			// 
			txtMasahatKol.Dock = System.Windows.Forms.DockStyle.Fill;
			txtMasahatKol.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtMasahatKol.HelpIndex = null;
			txtMasahatKol.Location = new System.Drawing.Point(3, 35);
			txtMasahatKol.MaxLength = 4;
			txtMasahatKol.Multiline = true;
			txtMasahatKol.Name = "txtMasahatKol";
			txtMasahatKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtMasahatKol.Size = new System.Drawing.Size(80, 26);
			txtMasahatKol.TabIndex = 11;
			txtMasahatKol.Tag = "";
			txtMasahatKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMasahatKol.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtMasahatKol.WaterMark = "به متر مربع";
			// 
			// label22
			// 
			label22.Dock = System.Windows.Forms.DockStyle.Fill;
			label22.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label22.Location = new System.Drawing.Point(89, 32);
			label22.Name = "label22";
			label22.Size = new System.Drawing.Size(94, 32);
			label22.TabIndex = 28;
			label22.Tag = "";
			label22.Text = "مسکونی :";
			label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNumKhabKhab
			// 
			txtNumKhabKhab.Dock = System.Windows.Forms.DockStyle.Fill;
			txtNumKhabKhab.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtNumKhabKhab.HelpIndex = null;
			txtNumKhabKhab.Location = new System.Drawing.Point(3, 163);
			txtNumKhabKhab.MaxLength = 2;
			txtNumKhabKhab.Multiline = true;
			txtNumKhabKhab.Name = "txtNumKhabKhab";
			txtNumKhabKhab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtNumKhabKhab.Size = new System.Drawing.Size(80, 26);
			txtNumKhabKhab.TabIndex = 26;
			txtNumKhabKhab.Tag = "";
			txtNumKhabKhab.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtNumKhabKhab.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtNumKhabKhab.WaterMark = "تعداد";
			// 
			// label21
			// 
			label21.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			label21.Location = new System.Drawing.Point(89, 160);
			label21.Name = "label21";
			label21.Size = new System.Drawing.Size(94, 32);
			label21.TabIndex = 25;
			label21.Tag = "";
			label21.Text = "تعداد خواب خواب :";
			label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// odpJahatePanjereMosaharTarafAsli
			// 
			tableLayoutPanel6.SetColumnSpan(odpJahatePanjereMosaharTarafAsli, 2);
			odpJahatePanjereMosaharTarafAsli.Dock = System.Windows.Forms.DockStyle.Fill;
			odpJahatePanjereMosaharTarafAsli.LabelText = "جهت پنجره مشرف به طرف اصلی";
			odpJahatePanjereMosaharTarafAsli.Location = new System.Drawing.Point(374, 163);
			odpJahatePanjereMosaharTarafAsli.lstColumnsSize = new int[] {
        120};
			odpJahatePanjereMosaharTarafAsli.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpJahatePanjereMosaharTarafAsli.Name = "odpJahatePanjereMosaharTarafAsli";
			odpJahatePanjereMosaharTarafAsli.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpJahatePanjereMosaharTarafAsli.SelectedValue = 0;
			odpJahatePanjereMosaharTarafAsli.ShowAddButton = true;
			odpJahatePanjereMosaharTarafAsli.ShowDeleteButton = false;
			odpJahatePanjereMosaharTarafAsli.ShowEditButton = false;
			odpJahatePanjereMosaharTarafAsli.Size = new System.Drawing.Size(196, 26);
			odpJahatePanjereMosaharTarafAsli.TabIndex = 23;
			// 
			// odpVaziatParking
			// 
			tableLayoutPanel6.SetColumnSpan(odpVaziatParking, 2);
			odpVaziatParking.Dock = System.Windows.Forms.DockStyle.Fill;
			odpVaziatParking.LabelText = "جانماتی پارکینگ  نسبت به واحد";
			odpVaziatParking.Location = new System.Drawing.Point(374, 227);
			odpVaziatParking.lstColumnsSize = new int[] {
        120};
			odpVaziatParking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpVaziatParking.Name = "odpVaziatParking";
			odpVaziatParking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpVaziatParking.SelectedValue = 0;
			odpVaziatParking.ShowAddButton = true;
			odpVaziatParking.ShowDeleteButton = false;
			odpVaziatParking.ShowEditButton = false;
			odpVaziatParking.Size = new System.Drawing.Size(196, 26);
			odpVaziatParking.TabIndex = 34;
			// 
			// odpNoePargiriParking
			// 
			tableLayoutPanel6.SetColumnSpan(odpNoePargiriParking, 2);
			odpNoePargiriParking.Dock = System.Windows.Forms.DockStyle.Fill;
			odpNoePargiriParking.LabelText = "محل قرارگیری پارکینگ";
			odpNoePargiriParking.Location = new System.Drawing.Point(190, 227);
			odpNoePargiriParking.lstColumnsSize = new int[] {
        100};
			odpNoePargiriParking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpNoePargiriParking.Name = "odpNoePargiriParking";
			odpNoePargiriParking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpNoePargiriParking.SelectedValue = 0;
			odpNoePargiriParking.ShowAddButton = true;
			odpNoePargiriParking.ShowDeleteButton = false;
			odpNoePargiriParking.ShowEditButton = false;
			odpNoePargiriParking.Size = new System.Drawing.Size(176, 26);
			odpNoePargiriParking.TabIndex = 35;
			// 
			// odpTedaParking
			// 
			tableLayoutPanel6.SetColumnSpan(odpTedaParking, 2);
			odpTedaParking.Dock = System.Windows.Forms.DockStyle.Fill;
			odpTedaParking.LabelText = "همراه معرف :";
			odpTedaParking.Location = new System.Drawing.Point(4, 227);
			odpTedaParking.lstColumnsSize = new int[] {
        100};
			odpTedaParking.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpTedaParking.Name = "odpTedaParking";
			odpTedaParking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpTedaParking.SelectedValue = 0;
			odpTedaParking.ShowAddButton = true;
			odpTedaParking.ShowDeleteButton = false;
			odpTedaParking.ShowEditButton = false;
			odpTedaParking.Size = new System.Drawing.Size(178, 26);
			odpTedaParking.TabIndex = 36;
			// 
			// chkHasAnbari
			// 
			chkHasAnbari.Dock = System.Windows.Forms.DockStyle.Fill;
			chkHasAnbari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			chkHasAnbari.Location = new System.Drawing.Point(457, 195);
			chkHasAnbari.Name = "chkHasAnbari";
			chkHasAnbari.Size = new System.Drawing.Size(114, 26);
			chkHasAnbari.TabIndex = 29;
			chkHasAnbari.TabStop = false;
			chkHasAnbari.Tag = "";
			chkHasAnbari.Text = "دارای انباری";
			chkHasAnbari.UseVisualStyleBackColor = true;
			chkHasAnbari.CheckedChanged += new System.EventHandler(chkHasAnbari_CheckedChanged);
			// 
			// chkHasParking
			// 
			chkHasParking.Dock = System.Windows.Forms.DockStyle.Fill;
			chkHasParking.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			chkHasParking.Location = new System.Drawing.Point(273, 195);
			chkHasParking.Name = "chkHasParking";
			chkHasParking.Size = new System.Drawing.Size(94, 26);
			chkHasParking.TabIndex = 31;
			chkHasParking.TabStop = false;
			chkHasParking.Tag = "";
			chkHasParking.Text = "دارای پارکینگ";
			chkHasParking.UseVisualStyleBackColor = true;
			chkHasParking.CheckedChanged += new System.EventHandler(chkHasParking_CheckedChanged);
			// 
			// txtCountParking
			// 
			txtCountParking.Dock = System.Windows.Forms.DockStyle.Fill;
			txtCountParking.Enabled = false;
			txtCountParking.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtCountParking.HelpIndex = null;
			txtCountParking.Location = new System.Drawing.Point(189, 195);
			txtCountParking.MaxLength = 2;
			txtCountParking.Multiline = true;
			txtCountParking.Name = "txtCountParking";
			txtCountParking.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtCountParking.Size = new System.Drawing.Size(78, 26);
			txtCountParking.TabIndex = 32;
			txtCountParking.Tag = "";
			txtCountParking.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtCountParking.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtCountParking.Visible = false;
			txtCountParking.WaterMark = "";
			// 
			// txtCountAnbari
			// 
			txtCountAnbari.Dock = System.Windows.Forms.DockStyle.Fill;
			txtCountAnbari.Enabled = false;
			txtCountAnbari.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtCountAnbari.HelpIndex = null;
			txtCountAnbari.Location = new System.Drawing.Point(373, 195);
			txtCountAnbari.MaxLength = 2;
			txtCountAnbari.Multiline = true;
			txtCountAnbari.Name = "txtCountAnbari";
			txtCountAnbari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtCountAnbari.Size = new System.Drawing.Size(78, 26);
			txtCountAnbari.TabIndex = 30;
			txtCountAnbari.Tag = "";
			txtCountAnbari.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtCountAnbari.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtCountAnbari.Visible = false;
			txtCountAnbari.WaterMark = "";
			// 
			// txtMeterageKol
			// 
			txtMeterageKol.Dock = System.Windows.Forms.DockStyle.Fill;
			txtMeterageKol.Enabled = false;
			txtMeterageKol.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			txtMeterageKol.HelpIndex = null;
			txtMeterageKol.Location = new System.Drawing.Point(577, 195);
			txtMeterageKol.MaxLength = 3;
			txtMeterageKol.Multiline = true;
			txtMeterageKol.Name = "txtMeterageKol";
			txtMeterageKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			txtMeterageKol.Size = new System.Drawing.Size(78, 26);
			txtMeterageKol.TabIndex = 28;
			txtMeterageKol.Tag = "";
			txtMeterageKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMeterageKol.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
			txtMeterageKol.Visible = false;
			txtMeterageKol.WaterMark = "";
			// 
			// tabPage2
			// 
			tabPage2.BackColor = System.Drawing.SystemColors.Control;
			tabPage2.Controls.Add(tableLayoutPanel4);
			tabPage2.Location = new System.Drawing.Point(4, 25);
			tabPage2.Name = "tabPage2";
			tabPage2.Padding = new System.Windows.Forms.Padding(3);
			tabPage2.Size = new System.Drawing.Size(764, 342);
			tabPage2.TabIndex = 1;
			tabPage2.Text = "تعمیرات و بازسازی";
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.ColumnCount = 2;
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel4.Controls.Add(cmbRepair, 0, 0);
			tableLayoutPanel4.Controls.Add(ucRepairData1, 0, 1);
			tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 2;
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			tableLayoutPanel4.Size = new System.Drawing.Size(758, 336);
			tableLayoutPanel4.TabIndex = 32;
			// 
			// ucRepairData1
			// 
			ucRepairData1.Changed = false;
			tableLayoutPanel4.SetColumnSpan(ucRepairData1, 2);
			ucRepairData1.Dock = System.Windows.Forms.DockStyle.Fill;
			ucRepairData1.EntityControlStructure = null;
			ucRepairData1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			ucRepairData1.Location = new System.Drawing.Point(3, 35);
			ucRepairData1.Name = "ucRepairData1";
			ucRepairData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucRepairData1.Size = new System.Drawing.Size(752, 298);
			ucRepairData1.TabIndex = 31;
			// 
			// cmbRepair
			// 
			cmbRepair.DisplayMember = "Caption";
			cmbRepair.Dock = System.Windows.Forms.DockStyle.Fill;
			cmbRepair.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cmbRepair.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			cmbRepair.FormattingEnabled = true;
			cmbRepair.Items.AddRange(new object[] { "اجاره ای", "خالی - در حال بازسازی", "خالی - با اسباب کشی", "خالی - آماده واگذاری", "تقاضا - در پی واگذاری", "تقاضا - در پی اجاره" });
			cmbRepair.Location = new System.Drawing.Point(561, 3);
			cmbRepair.Name = "cmbRepair";
			cmbRepair.Size = new System.Drawing.Size(194, 26);
			cmbRepair.TabIndex = 32;
			cmbRepair.Tag = "";
			cmbRepair.ValueMember = "ID";
			cmbRepair.SelectedValueChanged += new System.EventHandler(cmbRepair_SelectedValueChanged);
			// 
			// odpTamirAn
			// 
			odpTamirAn.Dock = System.Windows.Forms.DockStyle.Fill;
			odpTamirAn.LabelText = "تعمیرات و ترمیم آن";
			odpTamirAn.Location = new System.Drawing.Point(204, 99);
			odpTamirAn.lstColumnsSize = new int[] {
        100};
			odpTamirAn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			odpTamirAn.Name = "odpTamirAn";
			odpTamirAn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			odpTamirAn.SelectedValue = 0;
			odpTamirAn.ShowAddButton = false;
			odpTamirAn.ShowDeleteButton = false;
			odpTamirAn.ShowEditButton = false;
			odpTamirAn.Size = new System.Drawing.Size(92, 26);
			odpTamirAn.TabIndex = 46;
			// 
			// tabPage3
			// 
			tabPage3.BackColor = System.Drawing.SystemColors.Control;
			tabPage3.Controls.Add(ucGridJanus1);
			tabPage3.Controls.Add(ucTBProperty2);
			tabPage3.Location = new System.Drawing.Point(4, 25);
			tabPage3.Name = "tabPage3";
			tabPage3.Padding = new System.Windows.Forms.Padding(3);
			tabPage3.Size = new System.Drawing.Size(764, 342);
			tabPage3.TabIndex = 2;
			tabPage3.Text = "ضمائم و پیشنهادها";
			// 
			// ucGridJanus1
			// 
			ucGridJanus1.DataSource = null;
			ucGridJanus1.Dock = System.Windows.Forms.DockStyle.Fill;
			ucGridJanus1.Location = new System.Drawing.Point(3, 37);
			ucGridJanus1.Name = "ucGridJanus1";
			ucGridJanus1.NextControlForSendingFocuse = null;
			ucGridJanus1.PrintSettings = null;
			ucGridJanus1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucGridJanus1.ShowColumnHeader = true;
			ucGridJanus1.ShowFilterBar = true;
			ucGridJanus1.ShowGroupBox = false;
			ucGridJanus1.ShowGroupTotal = true;
			ucGridJanus1.ShowLblSelectAll = false;
			ucGridJanus1.ShowRowHeader = true;
			ucGridJanus1.ShowToolBar = true;
			ucGridJanus1.ShowTotalRow = true;
			ucGridJanus1.Size = new System.Drawing.Size(758, 302);
			ucGridJanus1.TabIndex = 36;
			// 
			// ucTBProperty2
			// 
			ucTBProperty2.Dock = System.Windows.Forms.DockStyle.Top;
			ucTBProperty2.Location = new System.Drawing.Point(3, 3);
			ucTBProperty2.Margin = new System.Windows.Forms.Padding(0);
			ucTBProperty2.Name = "ucTBProperty2";
			ucTBProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			ucTBProperty2.Size = new System.Drawing.Size(758, 34);
			ucTBProperty2.TabIndex = 46;
			// 
			// frmEstate
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(784, 561);
			Controls.Add(tableLayoutPanel1);
			Controls.Add(ucTBProperty1);
			MaximizeBox = true;
			MinimizeBox = true;
			Name = "frmEstate";
			Text = "مشخصات ملک";
			Load += new System.EventHandler(frmEstate_Load);
			KeyDown += new System.Windows.Forms.KeyEventHandler(frmEstate_KeyDown);
			tableLayoutPanel1.ResumeLayout(false);
			groupBox2.ResumeLayout(false);
			tableLayoutPanel2.ResumeLayout(false);
			tableLayoutPanel2.PerformLayout();
			grpGeneralInfo.ResumeLayout(false);
			tabControl1.ResumeLayout(false);
			tabPage1.ResumeLayout(false);
			tableLayoutPanel6.ResumeLayout(false);
			tableLayoutPanel6.PerformLayout();
			tabPage2.ResumeLayout(false);
			tableLayoutPanel4.ResumeLayout(false);
			tabPage3.ResumeLayout(false);
			ResumeLayout(false);

		}
	}
}
