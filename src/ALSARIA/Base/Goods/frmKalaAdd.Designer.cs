using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Resource.Base;
using ALSARIA.UserControls;

namespace ALSARIA.Base.Goods
{
    public partial class frmKalaAdd : frmBaseNew
    {
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            grpKalaInfo = new System.Windows.Forms.GroupBox();
            txtLatinNo = new ALSARIA.Controls.sTextBox();
            tlpMain = new System.Windows.Forms.TableLayoutPanel();
            ucNoeKala = new ALSARIA.UserControls.ucVahedPropertyDropDownList();
            tlpPackingOptions = new System.Windows.Forms.TableLayoutPanel();
            chkBox = new ALSARIA.Controls.sCheckBox();
            chkBundle = new ALSARIA.Controls.sCheckBox();
            chkPackage = new ALSARIA.Controls.sCheckBox();
            chkTariff = new ALSARIA.Controls.sCheckBox();
            ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            tlpCargoOptions = new System.Windows.Forms.TableLayoutPanel();
            chkTransportCost = new ALSARIA.Controls.sCheckBox();
            chkCargoDimensions = new ALSARIA.Controls.sCheckBox();
            tlpLength = new System.Windows.Forms.TableLayoutPanel();
            lblLength = new System.Windows.Forms.Label();
            txtLength = new sTextBox();
            lblCargoHeight = new System.Windows.Forms.Label();
            txtCargoHeight = new sTextBox();
            ucGroohKala = new ALSARIA.UserControls.ucGroohKalaProperty();
            tlpCountUnit = new System.Windows.Forms.TableLayoutPanel();
            ucCountUnit = new ALSARIA.UserControls.ucVahedPropertyDropDownList();
            lblTotalWeight = new System.Windows.Forms.Label();
            txtTotalWeight = new ALSARIA.Controls.sTextBox();
            tlpPackingType = new System.Windows.Forms.TableLayoutPanel();
            txtPackageWeight = new ALSARIA.Controls.sTextBox();
            ucPackingType = new ALSARIA.UserControls.ucVahedPropertyDropDownList();
            lblPackageWeight = new System.Windows.Forms.Label();
            tlpHeight = new System.Windows.Forms.TableLayoutPanel();
            lblHeight = new System.Windows.Forms.Label();
            txtHeight = new sTextBox();
            lblWidth = new System.Windows.Forms.Label();
            txtWidth = new ALSARIA.Controls.sTextBox();
            tlpRequester = new System.Windows.Forms.TableLayoutPanel();
            lblRequester = new System.Windows.Forms.Label();
            txtRequester = new sTextBox();
            tlpPort = new System.Windows.Forms.TableLayoutPanel();
            txtPortNo = new sTextBox();
            chkManualLoading = new ALSARIA.Controls.sCheckBox();
            lblPortNo = new System.Windows.Forms.Label();
            lblClearanceNo = new System.Windows.Forms.Label();
            tlpReceiptDate = new System.Windows.Forms.TableLayoutPanel();
            lblReceiptDate = new System.Windows.Forms.Label();
            txtReceiptDate = new sTextBox();
            tlpPortName = new System.Windows.Forms.TableLayoutPanel();
            lblPortName = new System.Windows.Forms.Label();
            txtPortName = new sTextBox();
            tlpOwnerAddress = new System.Windows.Forms.TableLayoutPanel();
            lblOwnerAddress = new System.Windows.Forms.Label();
            txtOwnerAddress = new sTextBox();
            tlpTel = new System.Windows.Forms.TableLayoutPanel();
            txtTelPrefix = new sTextBox();
            txtTel = new sTextBox();
            lblTel = new System.Windows.Forms.Label();
            tlpFax = new System.Windows.Forms.TableLayoutPanel();
            txtFaxPrefix = new sTextBox();
            txtFax = new sTextBox();
            lblFax = new System.Windows.Forms.Label();
            tlpFax2 = new System.Windows.Forms.TableLayoutPanel();
            txtFax2Prefix = new sTextBox();
            lblFax2 = new System.Windows.Forms.Label();
            txtFax2 = new sTextBox();
            tlpKalaName = new System.Windows.Forms.TableLayoutPanel();
            lblKalaName = new System.Windows.Forms.Label();
            txtKalaName = new sTextBox();
            tlpNationalCode = new System.Windows.Forms.TableLayoutPanel();
            lnkNationalCode = new System.Windows.Forms.LinkLabel();
            txtKalaTitle = new sTextBox();
            txtNationalCode = new sTextBox();
            tlpRearBoxCode = new System.Windows.Forms.TableLayoutPanel();
            lblRearBoxCode = new System.Windows.Forms.Label();
            txtRearBoxCode = new sTextBox();
            txtRearBoxId = new sTextBox();
            tlpIpAddress = new System.Windows.Forms.TableLayoutPanel();
            lblIpAddress = new System.Windows.Forms.Label();
            txtIpAddress = new sTextBox();
            tlpParsStatus = new System.Windows.Forms.TableLayoutPanel();
            lblParsStatus = new System.Windows.Forms.Label();
            cmbParsStatus = new sComboBox();
            btnFavorites = new sButton();
            lblLatinNo = new System.Windows.Forms.Label();
            lblShopNo = new System.Windows.Forms.Label();
            txtShopNo = new sTextBox();
            lstSearchResult = new sListBox();
            lblSearchKala = new System.Windows.Forms.Label();
            txtSearchKala = new System.Windows.Forms.TextBox();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            tabMain = new ALSARIA.Controls.sTabPage();
            tabKalaInfo = new System.Windows.Forms.TabPage();
            tabUnitsInfo = new System.Windows.Forms.TabPage();
            ucRepairData1 = new ALSARIA.UserControls.ucControlData();
            tabUnitStatus = new System.Windows.Forms.TabPage();
            grpNewStatus = new System.Windows.Forms.GroupBox();
            tlpNewStatus = new System.Windows.Forms.TableLayoutPanel();
            txtStatusCode = new sTextBox();
            lblStatusCode = new System.Windows.Forms.Label();
            lblStatusName = new System.Windows.Forms.Label();
            txtStatusName = new sTextBox();
            ucToolbar = new ucToolbarProperty();
            grpKalaInfo.SuspendLayout();
            tlpMain.SuspendLayout();
            tlpPackingOptions.SuspendLayout();
            tlpCargoOptions.SuspendLayout();
            tlpLength.SuspendLayout();
            tlpCountUnit.SuspendLayout();
            tlpPackingType.SuspendLayout();
            tlpHeight.SuspendLayout();
            tlpRequester.SuspendLayout();
            tlpPort.SuspendLayout();
            tlpReceiptDate.SuspendLayout();
            tlpPortName.SuspendLayout();
            tlpOwnerAddress.SuspendLayout();
            tlpTel.SuspendLayout();
            tlpFax.SuspendLayout();
            tlpFax2.SuspendLayout();
            tlpKalaName.SuspendLayout();
            tlpNationalCode.SuspendLayout();
            tlpRearBoxCode.SuspendLayout();
            tlpIpAddress.SuspendLayout();
            tlpParsStatus.SuspendLayout();
            tabMain.SuspendLayout();
            tabKalaInfo.SuspendLayout();
            tabUnitsInfo.SuspendLayout();
            tabUnitStatus.SuspendLayout();
            grpNewStatus.SuspendLayout();
            tlpNewStatus.SuspendLayout();
            SuspendLayout();
            // 
            // grpKalaInfo
            // 
            grpKalaInfo.Controls.Add(txtLatinNo);
            grpKalaInfo.Controls.Add(tlpMain);
            grpKalaInfo.Controls.Add(btnFavorites);
            grpKalaInfo.Controls.Add(lblLatinNo);
            grpKalaInfo.Controls.Add(lblShopNo);
            grpKalaInfo.Controls.Add(txtShopNo);
            grpKalaInfo.Controls.Add(lstSearchResult);
            grpKalaInfo.Controls.Add(lblSearchKala);
            grpKalaInfo.Controls.Add(txtSearchKala);
            grpKalaInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            grpKalaInfo.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            grpKalaInfo.Location = new System.Drawing.Point(3, 3);
            grpKalaInfo.Name = "GBpzrhrhhs";
            grpKalaInfo.Size = new System.Drawing.Size(977, 614);
            grpKalaInfo.TabIndex = 0;
            grpKalaInfo.TabStop = false;
            grpKalaInfo.Text = "مشخصات کالا/خدمت";
            // 
            // txtLatinNo
            // 
            txtLatinNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtLatinNo.DisabledReplacePersianChar = false;
            txtLatinNo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtLatinNo.HelpIndex = null;
            txtLatinNo.Location = new System.Drawing.Point(28, 486);
            txtLatinNo.Multiline = true;
            txtLatinNo.Name = "tndrhtHbNl";
            txtLatinNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtLatinNo.Size = new System.Drawing.Size(82, 26);
            txtLatinNo.TabIndex = 42;
            txtLatinNo.Tag = "1";
            txtLatinNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtLatinNo.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            txtLatinNo.WaterMark = "";
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 2;
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpMain.Controls.Add(ucNoeKala, 0, 5);
            tlpMain.Controls.Add(tlpPackingOptions, 1, 5);
            tlpMain.Controls.Add(ucOrganization, 0, 16);
            tlpMain.Controls.Add(ucAutoCode, 0, 1);
            tlpMain.Controls.Add(tlpCargoOptions, 0, 13);
            tlpMain.Controls.Add(tlpLength, 0, 11);
            tlpMain.Controls.Add(ucGroohKala, 0, 4);
            tlpMain.Controls.Add(tlpCountUnit, 0, 7);
            tlpMain.Controls.Add(tlpPackingType, 0, 6);
            tlpMain.Controls.Add(tlpHeight, 0, 12);
            tlpMain.Controls.Add(tlpRequester, 0, 14);
            tlpMain.Controls.Add(tlpPort, 0, 15);
            tlpMain.Controls.Add(tlpReceiptDate, 0, 8);
            tlpMain.Controls.Add(tlpPortName, 0, 10);
            tlpMain.Controls.Add(tlpOwnerAddress, 0, 9);
            tlpMain.Controls.Add(tlpTel, 1, 8);
            tlpMain.Controls.Add(tlpFax, 1, 9);
            tlpMain.Controls.Add(tlpFax2, 1, 10);
            tlpMain.Controls.Add(tlpKalaName, 0, 2);
            tlpMain.Controls.Add(tlpNationalCode, 0, 3);
            tlpMain.Controls.Add(tlpRearBoxCode, 1, 16);
            tlpMain.Controls.Add(tlpIpAddress, 1, 1);
            tlpMain.Controls.Add(tlpParsStatus, 0, 0);
            tlpMain.Dock = System.Windows.Forms.DockStyle.Right;
            tlpMain.Location = new System.Drawing.Point(223, 19);
            tlpMain.Name = "GcPLqCUTQPmdCcRRbYR";
            tlpMain.RowCount = 18;
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpMain.Size = new System.Drawing.Size(751, 592);
            tlpMain.TabIndex = 0;
            // 
            // ucNoeKala
            // 
            ucNoeKala.AddBlankRow = false;
            ucNoeKala.Changed = false;
            ucNoeKala.Dock = System.Windows.Forms.DockStyle.Fill;
            ucNoeKala.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucNoeKala.LabelText = "نوع کالا/خدمت :";
            ucNoeKala.Location = new System.Drawing.Point(380, 163);
            ucNoeKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucNoeKala.Name = "oRVQsnchGsUkqqGQuxL";
            ucNoeKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucNoeKala.SelectedValue = 0;
            ucNoeKala.ShowAddButton = true;
            ucNoeKala.Size = new System.Drawing.Size(367, 26);
            ucNoeKala.TabIndex = 3;
            // 
            // tlpPackingOptions
            // 
            tlpPackingOptions.ColumnCount = 4;
            tlpPackingOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tlpPackingOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tlpPackingOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tlpPackingOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPackingOptions.Controls.Add(chkBox, 0, 0);
            tlpPackingOptions.Controls.Add(chkBundle, 1, 0);
            tlpPackingOptions.Controls.Add(chkPackage, 2, 0);
            tlpPackingOptions.Controls.Add(chkTariff, 3, 0);
            tlpPackingOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPackingOptions.Location = new System.Drawing.Point(0, 160);
            tlpPackingOptions.Margin = new System.Windows.Forms.Padding(0);
            tlpPackingOptions.Name = "JbsGTQvqmNRbLkJrSCb";
            tlpPackingOptions.RowCount = 1;
            tlpPackingOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPackingOptions.Size = new System.Drawing.Size(376, 32);
            tlpPackingOptions.TabIndex = 4;
            // 
            // chkBox
            // 
            chkBox.CheckedVisibleControl = null;
            chkBox.Dock = System.Windows.Forms.DockStyle.Fill;
            chkBox.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            chkBox.Location = new System.Drawing.Point(279, 3);
            chkBox.Name = "pscQrRsRrhTMRVTRTkt";
            chkBox.Size = new System.Drawing.Size(94, 26);
            chkBox.TabIndex = 0;
            chkBox.TabStop = false;
            chkBox.Tag = "5";
            chkBox.Text = "جعبه";
            chkBox.UseVisualStyleBackColor = true;
            // 
            // chkBundle
            // 
            chkBundle.CheckedVisibleControl = null;
            chkBundle.Dock = System.Windows.Forms.DockStyle.Fill;
            chkBundle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            chkBundle.Location = new System.Drawing.Point(179, 3);
            chkBundle.Name = "GdpSFtrTpkQUcsvdWJB";
            chkBundle.Size = new System.Drawing.Size(94, 26);
            chkBundle.TabIndex = 1;
            chkBundle.TabStop = false;
            chkBundle.Tag = "5";
            chkBundle.Text = "دسته";
            chkBundle.UseVisualStyleBackColor = true;
            // 
            // chkPackage
            // 
            chkPackage.CheckedVisibleControl = null;
            chkPackage.Dock = System.Windows.Forms.DockStyle.Fill;
            chkPackage.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            chkPackage.Location = new System.Drawing.Point(79, 3);
            chkPackage.Name = "TyYJYnpQRVUORqUVYdF";
            chkPackage.Size = new System.Drawing.Size(94, 26);
            chkPackage.TabIndex = 2;
            chkPackage.TabStop = false;
            chkPackage.Tag = "5";
            chkPackage.Text = "بسته";
            chkPackage.UseVisualStyleBackColor = true;
            // 
            // chkTariff
            // 
            chkTariff.CheckedVisibleControl = null;
            chkTariff.Dock = System.Windows.Forms.DockStyle.Fill;
            chkTariff.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            chkTariff.Location = new System.Drawing.Point(3, 3);
            chkTariff.Name = "UkbjrcXHu2";
            chkTariff.Size = new System.Drawing.Size(70, 26);
            chkTariff.TabIndex = 2;
            chkTariff.TabStop = false;
            chkTariff.Tag = "5";
            chkTariff.Text = "تعرفه";
            this.toolTip.SetToolTip(chkTariff, "تعرفه گمرکی");
            chkTariff.UseVisualStyleBackColor = true;
            // 
            // ucOrganization
            // 
            ucOrganization.AddBlankRow = false;
            ucOrganization.Changed = false;
            ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            ucOrganization.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucOrganization.LableText = "واحد تجمیع کننده کالا/خدمت :";
            ucOrganization.Location = new System.Drawing.Point(380, 515);
            ucOrganization.lstColumnsSize = new int[1] { 180 };
            ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucOrganization.Name = "XjHQuVgPFLu";
            ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucOrganization.SelectedOrganization = null;
            ucOrganization.SelectedValue = null;
            ucOrganization.Size = new System.Drawing.Size(367, 26);
            ucOrganization.TabIndex = 30;
            // 
            // ucAutoCode
            // 
            ucAutoCode.Changed = false;
            ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            ucAutoCode.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucAutoCode.LabelText = "کد کالا/خدمات :";
            ucAutoCode.Location = new System.Drawing.Point(379, 35);
            ucAutoCode.lstColumnsSize = new int[3] { 120, 100, 70 };
            ucAutoCode.Name = "zgyVgJhuOvs";
            ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucAutoCode.ShowDeleteButton = false;
            ucAutoCode.ShowEditButton = false;
            ucAutoCode.ShowOtherButton = false;
            ucAutoCode.Size = new System.Drawing.Size(369, 26);
            ucAutoCode.TabIndex = 0;
            ucAutoCode.txtText = "";
            ucAutoCode.txtWaterMarkText = "خودکار";
            ucAutoCode.Leave += new System.EventHandler(ucAutoCode_Leave);
            // 
            // tlpCargoOptions
            // 
            tlpCargoOptions.ColumnCount = 4;
            tlpMain.SetColumnSpan(tlpCargoOptions, 2);
            tlpCargoOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpCargoOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpCargoOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpCargoOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpCargoOptions.Controls.Add(chkTransportCost, 3, 0);
            tlpCargoOptions.Controls.Add(chkCargoDimensions, 2, 0);
            tlpCargoOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpCargoOptions.Location = new System.Drawing.Point(0, 416);
            tlpCargoOptions.Margin = new System.Windows.Forms.Padding(0);
            tlpCargoOptions.Name = "xFISRJSBtfvGAavNLbcJ";
            tlpCargoOptions.RowCount = 1;
            tlpCargoOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCargoOptions.Size = new System.Drawing.Size(751, 32);
            tlpCargoOptions.TabIndex = 15;
            // 
            // chkTransportCost
            // 
            chkTransportCost.CheckedVisibleControl = null;
            chkTransportCost.Dock = System.Windows.Forms.DockStyle.Fill;
            chkTransportCost.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            chkTransportCost.Location = new System.Drawing.Point(3, 3);
            chkTransportCost.Name = "tWkHrHrDqxXLtshixGr";
            chkTransportCost.Size = new System.Drawing.Size(185, 26);
            chkTransportCost.TabIndex = 3;
            chkTransportCost.TabStop = false;
            chkTransportCost.Tag = "5";
            chkTransportCost.Text = "هزینه حمل و نقل";
            chkTransportCost.UseVisualStyleBackColor = true;
            // 
            // chkCargoDimensions
            // 
            chkCargoDimensions.CheckedVisibleControl = null;
            chkCargoDimensions.Dock = System.Windows.Forms.DockStyle.Fill;
            chkCargoDimensions.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            chkCargoDimensions.Location = new System.Drawing.Point(194, 3);
            chkCargoDimensions.Name = "nWLSJBtATu";
            chkCargoDimensions.Size = new System.Drawing.Size(184, 26);
            chkCargoDimensions.TabIndex = 1;
            chkCargoDimensions.TabStop = false;
            chkCargoDimensions.Tag = "5";
            chkCargoDimensions.Text = "ابعاد بار (L * W * H)";
            chkCargoDimensions.UseVisualStyleBackColor = true;
            // 
            // tlpLength
            // 
            tlpLength.ColumnCount = 4;
            tlpMain.SetColumnSpan(tlpLength, 2);
            tlpLength.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpLength.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpLength.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpLength.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpLength.Controls.Add(lblLength, 0, 0);
            tlpLength.Controls.Add(txtLength, 1, 0);
            tlpLength.Controls.Add(lblCargoHeight, 2, 0);
            tlpLength.Controls.Add(txtCargoHeight, 3, 0);
            tlpLength.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpLength.Location = new System.Drawing.Point(0, 352);
            tlpLength.Margin = new System.Windows.Forms.Padding(0);
            tlpLength.Name = "LbPtviamDgtV";
            tlpLength.RowCount = 1;
            tlpLength.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpLength.Size = new System.Drawing.Size(751, 32);
            tlpLength.TabIndex = 13;
            // 
            // lblLength
            // 
            lblLength.Dock = System.Windows.Forms.DockStyle.Fill;
            lblLength.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblLength.Location = new System.Drawing.Point(574, 0);
            lblLength.Name = "Vcw9cPyphq66g2rl7uE";
            lblLength.Size = new System.Drawing.Size(174, 32);
            lblLength.TabIndex = 35;
            lblLength.Tag = "22";
            lblLength.Text = "عمق(Length) :";
            lblLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtLength
            // 
            txtLength.DisabledReplacePersianChar = false;
            txtLength.Dock = System.Windows.Forms.DockStyle.Fill;
            txtLength.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtLength.HelpIndex = null;
            txtLength.Location = new System.Drawing.Point(384, 3);
            txtLength.MaxLength = 2;
            txtLength.Multiline = true;
            txtLength.Name = "BSXUGbmpatiKTAsxbe";
            txtLength.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtLength.Size = new System.Drawing.Size(184, 26);
            txtLength.TabIndex = 0;
            txtLength.Tag = "1";
            txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtLength.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            txtLength.WaterMark = "";
            // 
            // lblCargoHeight
            // 
            lblCargoHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            lblCargoHeight.Enabled = false;
            lblCargoHeight.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblCargoHeight.Location = new System.Drawing.Point(194, 0);
            lblCargoHeight.Name = "TBcvlLNHAM";
            lblCargoHeight.Size = new System.Drawing.Size(184, 32);
            lblCargoHeight.TabIndex = 37;
            lblCargoHeight.Tag = "2";
            lblCargoHeight.Text = "ابعاد بار (H) :";
            lblCargoHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblCargoHeight.Visible = false;
            // 
            // txtCargoHeight
            // 
            txtCargoHeight.DisabledReplacePersianChar = false;
            txtCargoHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            txtCargoHeight.Enabled = false;
            txtCargoHeight.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtCargoHeight.HelpIndex = null;
            txtCargoHeight.Location = new System.Drawing.Point(3, 3);
            txtCargoHeight.MaxLength = 30;
            txtCargoHeight.Multiline = true;
            txtCargoHeight.Name = "QAtYApxkwIgCtgfuCwc";
            txtCargoHeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCargoHeight.Size = new System.Drawing.Size(185, 26);
            txtCargoHeight.TabIndex = 1;
            txtCargoHeight.Tag = "1";
            txtCargoHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCargoHeight.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtCargoHeight.Visible = false;
            txtCargoHeight.WaterMark = "";
            // 
            // ucGroohKala
            // 
            ucGroohKala.btnText = "100";
            ucGroohKala.Changed = false;
            ucGroohKala.ChangedGroohKala = false;
            tlpMain.SetColumnSpan(ucGroohKala, 2);
            ucGroohKala.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGroohKala.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucGroohKala.LabelText = "گروه کالا/خدمات :";
            ucGroohKala.lblText = "";
            ucGroohKala.Location = new System.Drawing.Point(4, 131);
            ucGroohKala.lstColumnsSize = new int[3] { 120, 100, 50 };
            ucGroohKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucGroohKala.MyGroohKala = null;
            ucGroohKala.Name = "nralRymUXlumPQDRVGp";
            ucGroohKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucGroohKala.Size = new System.Drawing.Size(743, 26);
            ucGroohKala.TabIndex = 2;
            ucGroohKala.txtText = "";
            ucGroohKala.txtWaterMarkText = "خودکار";
            ucGroohKala.GroohKalaChanged += new ucGroohKalaProperty.delGroohKalaChanged(ucGroohKala_GroohKalaChanged);
            // 
            // tlpCountUnit
            // 
            tlpCountUnit.ColumnCount = 3;
            tlpMain.SetColumnSpan(tlpCountUnit, 2);
            tlpCountUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCountUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 305F));
            tlpCountUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            tlpCountUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpCountUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpCountUnit.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpCountUnit.Controls.Add(ucCountUnit, 0, 0);
            tlpCountUnit.Controls.Add(lblTotalWeight, 1, 0);
            tlpCountUnit.Controls.Add(txtTotalWeight, 2, 0);
            tlpCountUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpCountUnit.Location = new System.Drawing.Point(0, 224);
            tlpCountUnit.Margin = new System.Windows.Forms.Padding(0);
            tlpCountUnit.Name = "EsOrtCJpuRmFhfptka";
            tlpCountUnit.RowCount = 1;
            tlpCountUnit.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpCountUnit.Size = new System.Drawing.Size(751, 32);
            tlpCountUnit.TabIndex = 6;
            // 
            // ucCountUnit
            // 
            ucCountUnit.AddBlankRow = true;
            ucCountUnit.Changed = false;
            ucCountUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            ucCountUnit.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucCountUnit.LabelText = "واحد شمارش :";
            ucCountUnit.Location = new System.Drawing.Point(379, 3);
            ucCountUnit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucCountUnit.Name = "VCJXenbCTcHpUrVZxy";
            ucCountUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucCountUnit.SelectedValue = 0;
            ucCountUnit.ShowAddButton = true;
            ucCountUnit.Size = new System.Drawing.Size(368, 26);
            ucCountUnit.TabIndex = 0;
            // 
            // lblTotalWeight
            // 
            lblTotalWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTotalWeight.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTotalWeight.Location = new System.Drawing.Point(73, 0);
            lblTotalWeight.Name = "PCNHmagYBpOLYYHHiY";
            lblTotalWeight.Size = new System.Drawing.Size(299, 32);
            lblTotalWeight.TabIndex = 3;
            lblTotalWeight.Tag = "22";
            lblTotalWeight.Text = "وزن کل بارنامه” تحت کنترل”(کیلوگرم) :";
            lblTotalWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalWeight
            // 
            txtTotalWeight.DisabledReplacePersianChar = false;
            txtTotalWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTotalWeight.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtTotalWeight.HelpIndex = null;
            txtTotalWeight.Location = new System.Drawing.Point(3, 3);
            txtTotalWeight.MaxLength = 15;
            txtTotalWeight.Multiline = true;
            txtTotalWeight.Name = "wZnNLZkmCr";
            txtTotalWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTotalWeight.Size = new System.Drawing.Size(64, 26);
            txtTotalWeight.TabIndex = 1;
            txtTotalWeight.Tag = "1";
            txtTotalWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotalWeight.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtTotalWeight.WaterMark = "خودکار";
            // 
            // tlpPackingType
            // 
            tlpPackingType.ColumnCount = 3;
            tlpMain.SetColumnSpan(tlpPackingType, 2);
            tlpPackingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPackingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 306F));
            tlpPackingType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            tlpPackingType.Controls.Add(txtPackageWeight, 2, 0);
            tlpPackingType.Controls.Add(ucPackingType, 0, 0);
            tlpPackingType.Controls.Add(lblPackageWeight, 1, 0);
            tlpPackingType.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPackingType.Location = new System.Drawing.Point(0, 192);
            tlpPackingType.Margin = new System.Windows.Forms.Padding(0);
            tlpPackingType.Name = "zaDUtyorCM";
            tlpPackingType.RowCount = 1;
            tlpPackingType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPackingType.Size = new System.Drawing.Size(751, 32);
            tlpPackingType.TabIndex = 5;
            // 
            // txtPackageWeight
            // 
            txtPackageWeight.DisabledReplacePersianChar = false;
            txtPackageWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPackageWeight.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtPackageWeight.HelpIndex = null;
            txtPackageWeight.Location = new System.Drawing.Point(3, 3);
            txtPackageWeight.MaxLength = 15;
            txtPackageWeight.Multiline = true;
            txtPackageWeight.Name = "FWnidguBrV";
            txtPackageWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPackageWeight.Size = new System.Drawing.Size(64, 26);
            txtPackageWeight.TabIndex = 1;
            txtPackageWeight.Tag = "1";
            txtPackageWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPackageWeight.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtPackageWeight.WaterMark = "خودکار";
            // 
            // ucPackingType
            // 
            ucPackingType.AddBlankRow = true;
            ucPackingType.Changed = false;
            ucPackingType.Dock = System.Windows.Forms.DockStyle.Fill;
            ucPackingType.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucPackingType.LabelText = "نوع بسته بندی :";
            ucPackingType.Location = new System.Drawing.Point(380, 3);
            ucPackingType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucPackingType.Name = "COvOppWssC";
            ucPackingType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucPackingType.SelectedValue = 0;
            ucPackingType.ShowAddButton = true;
            ucPackingType.Size = new System.Drawing.Size(367, 26);
            ucPackingType.TabIndex = 0;
            // 
            // lblPackageWeight
            // 
            lblPackageWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPackageWeight.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblPackageWeight.Location = new System.Drawing.Point(73, 0);
            lblPackageWeight.Name = "bbezohNJmt6dtWZtctWDAA";
            lblPackageWeight.Size = new System.Drawing.Size(300, 32);
            lblPackageWeight.TabIndex = 4;
            lblPackageWeight.Tag = "22";
            lblPackageWeight.Text = "وزن هر بسته بندی تحت کنترل (کیلو گرم) :";
            lblPackageWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpHeight
            // 
            tlpHeight.ColumnCount = 4;
            tlpMain.SetColumnSpan(tlpHeight, 2);
            tlpHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpHeight.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            tlpHeight.Controls.Add(lblHeight, 0, 0);
            tlpHeight.Controls.Add(txtHeight, 1, 0);
            tlpHeight.Controls.Add(lblWidth, 2, 0);
            tlpHeight.Controls.Add(txtWidth, 3, 0);
            tlpHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpHeight.Location = new System.Drawing.Point(0, 384);
            tlpHeight.Margin = new System.Windows.Forms.Padding(0);
            tlpHeight.Name = "NswJkkgpvQWWFG";
            tlpHeight.RowCount = 1;
            tlpHeight.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpHeight.Size = new System.Drawing.Size(751, 32);
            tlpHeight.TabIndex = 14;
            // 
            // lblHeight
            // 
            lblHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            lblHeight.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblHeight.Location = new System.Drawing.Point(574, 0);
            lblHeight.Name = "herCnUmcjTDCYtraMEM";
            lblHeight.Size = new System.Drawing.Size(174, 32);
            lblHeight.TabIndex = 39;
            lblHeight.Tag = "22";
            lblHeight.Text = "ارتفاع (H) :";
            lblHeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHeight
            // 
            txtHeight.DisabledReplacePersianChar = false;
            txtHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            txtHeight.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtHeight.HelpIndex = null;
            txtHeight.Location = new System.Drawing.Point(384, 3);
            txtHeight.MaxLength = 2;
            txtHeight.Multiline = true;
            txtHeight.Name = "ecswNYOAWz";
            txtHeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtHeight.Size = new System.Drawing.Size(184, 26);
            txtHeight.TabIndex = 0;
            txtHeight.Tag = "1";
            txtHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtHeight.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            txtHeight.WaterMark = "";
            // 
            // lblWidth
            // 
            lblWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            lblWidth.Enabled = false;
            lblWidth.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblWidth.Location = new System.Drawing.Point(194, 0);
            lblWidth.Name = "UECWFjKGsw4qQqmpQE0";
            lblWidth.Size = new System.Drawing.Size(184, 32);
            lblWidth.TabIndex = 41;
            lblWidth.Tag = "2";
            lblWidth.Text = "عرض (W) :";
            lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblWidth.Visible = false;
            // 
            // txtWidth
            // 
            txtWidth.DisabledReplacePersianChar = false;
            txtWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            txtWidth.Enabled = false;
            txtWidth.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtWidth.HelpIndex = null;
            txtWidth.Location = new System.Drawing.Point(3, 3);
            txtWidth.MaxLength = 30;
            txtWidth.Multiline = true;
            txtWidth.Name = "f3XkoKbircw9fCtg0W9";
            txtWidth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtWidth.Size = new System.Drawing.Size(185, 26);
            txtWidth.TabIndex = 1;
            txtWidth.Tag = "1";
            txtWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtWidth.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtWidth.Visible = false;
            txtWidth.WaterMark = "";
            // 
            // tlpRequester
            // 
            tlpRequester.ColumnCount = 2;
            tlpMain.SetColumnSpan(tlpRequester, 2);
            tlpRequester.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpRequester.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpRequester.Controls.Add(lblRequester, 0, 0);
            tlpRequester.Controls.Add(txtRequester, 1, 0);
            tlpRequester.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpRequester.Location = new System.Drawing.Point(0, 448);
            tlpRequester.Margin = new System.Windows.Forms.Padding(0);
            tlpRequester.Name = "QzwbVzxVZzawDhlPShs";
            tlpRequester.RowCount = 1;
            tlpRequester.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpRequester.Size = new System.Drawing.Size(751, 32);
            tlpRequester.TabIndex = 16;
            // 
            // lblRequester
            // 
            lblRequester.Dock = System.Windows.Forms.DockStyle.Fill;
            lblRequester.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblRequester.Location = new System.Drawing.Point(574, 0);
            lblRequester.Name = "AhMckcyArvR3raAMMAG";
            lblRequester.Size = new System.Drawing.Size(174, 32);
            lblRequester.TabIndex = 21;
            lblRequester.Tag = "22";
            lblRequester.Text = "درخواست کننده بارنامه :";
            lblRequester.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRequester
            // 
            txtRequester.DisabledReplacePersianChar = false;
            txtRequester.Dock = System.Windows.Forms.DockStyle.Fill;
            txtRequester.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtRequester.HelpIndex = null;
            txtRequester.Location = new System.Drawing.Point(3, 3);
            txtRequester.MaxLength = 200;
            txtRequester.Multiline = true;
            txtRequester.Name = "jcDmowMPNaeIpkLCP";
            txtRequester.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtRequester.Size = new System.Drawing.Size(565, 26);
            txtRequester.TabIndex = 0;
            txtRequester.Tag = "2";
            txtRequester.WaterMark = "";
            // 
            // tlpPort
            // 
            tlpPort.ColumnCount = 4;
            tlpMain.SetColumnSpan(tlpPort, 2);
            tlpPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.24138F));
            tlpPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.14943F));
            tlpPort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.60919F));
            tlpPort.Controls.Add(txtPortNo, 1, 0);
            tlpPort.Controls.Add(chkManualLoading, 3, 0);
            tlpPort.Controls.Add(lblPortNo, 0, 0);
            tlpPort.Controls.Add(lblClearanceNo, 2, 0);
            tlpPort.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPort.Location = new System.Drawing.Point(0, 480);
            tlpPort.Margin = new System.Windows.Forms.Padding(0);
            tlpPort.Name = "yhpGAFfLzyEs";
            tlpPort.RowCount = 1;
            tlpPort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPort.Size = new System.Drawing.Size(751, 32);
            tlpPort.TabIndex = 17;
            // 
            // txtPortNo
            // 
            txtPortNo.DisabledReplacePersianChar = false;
            txtPortNo.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPortNo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtPortNo.HelpIndex = null;
            txtPortNo.Location = new System.Drawing.Point(385, 3);
            txtPortNo.MaxLength = 30;
            txtPortNo.Multiline = true;
            txtPortNo.Name = "CEZsEctmWE4";
            txtPortNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPortNo.Size = new System.Drawing.Size(183, 26);
            txtPortNo.TabIndex = 0;
            txtPortNo.Tag = "1";
            txtPortNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip.SetToolTip(txtPortNo, "شماره ترخیصیه گمرکی");
            txtPortNo.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtPortNo.WaterMark = "";
            // 
            // chkManualLoading
            // 
            chkManualLoading.Checked = true;
            chkManualLoading.CheckedVisibleControl = null;
            chkManualLoading.CheckState = System.Windows.Forms.CheckState.Checked;
            chkManualLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            chkManualLoading.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            chkManualLoading.Location = new System.Drawing.Point(3, 3);
            chkManualLoading.Name = "t5sLHtVsNB";
            chkManualLoading.Size = new System.Drawing.Size(256, 26);
            chkManualLoading.TabIndex = 2;
            chkManualLoading.TabStop = false;
            chkManualLoading.Tag = "5";
            chkManualLoading.Text = "استفاده ازتخلیه وبارگیری دستی";
            chkManualLoading.UseVisualStyleBackColor = true;
            // 
            // lblPortNo
            // 
            lblPortNo.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPortNo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblPortNo.Location = new System.Drawing.Point(574, 0);
            lblPortNo.Name = "WBVjnMUKVO";
            lblPortNo.Size = new System.Drawing.Size(174, 32);
            lblPortNo.TabIndex = 43;
            lblPortNo.Tag = "22";
            lblPortNo.Text = "شماره بندر (مبدا) :";
            lblPortNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblClearanceNo
            // 
            lblClearanceNo.Dock = System.Windows.Forms.DockStyle.Fill;
            lblClearanceNo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblClearanceNo.Image = global::ALSARIA.Base.Goods.KalaResource.error;
            lblClearanceNo.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblClearanceNo.Location = new System.Drawing.Point(265, 0);
            lblClearanceNo.Name = "nbnOhmQIoLmpetgglm";
            lblClearanceNo.Size = new System.Drawing.Size(114, 32);
            lblClearanceNo.TabIndex = 18;
            lblClearanceNo.Tag = "22";
            lblClearanceNo.Text = "شماره ترخیصیه گمرکی :";
            lblClearanceNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpReceiptDate
            // 
            tlpReceiptDate.ColumnCount = 2;
            tlpReceiptDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpReceiptDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpReceiptDate.Controls.Add(lblReceiptDate, 0, 0);
            tlpReceiptDate.Controls.Add(txtReceiptDate, 1, 0);
            tlpReceiptDate.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpReceiptDate.Location = new System.Drawing.Point(376, 256);
            tlpReceiptDate.Margin = new System.Windows.Forms.Padding(0);
            tlpReceiptDate.Name = "afCoMlsETpFAmpDrJF";
            tlpReceiptDate.RowCount = 1;
            tlpReceiptDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpReceiptDate.Size = new System.Drawing.Size(375, 32);
            tlpReceiptDate.TabIndex = 7;
            // 
            // lblReceiptDate
            // 
            lblReceiptDate.Dock = System.Windows.Forms.DockStyle.Fill;
            lblReceiptDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblReceiptDate.Image = global::ALSARIA.Base.Goods.KalaResource.error;
            lblReceiptDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblReceiptDate.Location = new System.Drawing.Point(198, 0);
            lblReceiptDate.Name = "qehrBXgMMdZGrdtqi5C";
            lblReceiptDate.Size = new System.Drawing.Size(174, 32);
            lblReceiptDate.TabIndex = 23;
            lblReceiptDate.Tag = "22";
            lblReceiptDate.Text = "تاریخ صدور قبض انبار :";
            lblReceiptDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceiptDate
            // 
            txtReceiptDate.DisabledReplacePersianChar = false;
            txtReceiptDate.Dock = System.Windows.Forms.DockStyle.Fill;
            txtReceiptDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtReceiptDate.HelpIndex = null;
            txtReceiptDate.Location = new System.Drawing.Point(3, 3);
            txtReceiptDate.MaxLength = 30;
            txtReceiptDate.Multiline = true;
            txtReceiptDate.Name = "IxIuNNbYbzOxi0FzIbp";
            txtReceiptDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtReceiptDate.Size = new System.Drawing.Size(189, 26);
            txtReceiptDate.TabIndex = 0;
            txtReceiptDate.Tag = "1";
            txtReceiptDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtReceiptDate.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtReceiptDate.WaterMark = "";
            // 
            // tlpPortName
            // 
            tlpPortName.ColumnCount = 2;
            tlpPortName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpPortName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPortName.Controls.Add(lblPortName, 0, 0);
            tlpPortName.Controls.Add(txtPortName, 1, 0);
            tlpPortName.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpPortName.Location = new System.Drawing.Point(376, 320);
            tlpPortName.Margin = new System.Windows.Forms.Padding(0);
            tlpPortName.Name = "kq0Pjkv1XIWKpEW7OgS";
            tlpPortName.RowCount = 1;
            tlpPortName.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpPortName.Size = new System.Drawing.Size(375, 32);
            tlpPortName.TabIndex = 9;
            // 
            // lblPortName
            // 
            lblPortName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblPortName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblPortName.Location = new System.Drawing.Point(198, 0);
            lblPortName.Name = "hsHNJePuMVzpBMipsCk";
            lblPortName.Size = new System.Drawing.Size(174, 32);
            lblPortName.TabIndex = 27;
            lblPortName.Tag = "22";
            lblPortName.Text = "نام بندر (مبدا) :";
            lblPortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPortName
            // 
            txtPortName.DisabledReplacePersianChar = false;
            txtPortName.Dock = System.Windows.Forms.DockStyle.Fill;
            txtPortName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtPortName.HelpIndex = null;
            txtPortName.Location = new System.Drawing.Point(3, 3);
            txtPortName.MaxLength = 30;
            txtPortName.Multiline = true;
            txtPortName.Name = "AoKnGAkYvecjuLQKdh0";
            txtPortName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPortName.Size = new System.Drawing.Size(189, 26);
            txtPortName.TabIndex = 0;
            txtPortName.Tag = "1";
            txtPortName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPortName.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtPortName.WaterMark = "";
            // 
            // tlpOwnerAddress
            // 
            tlpOwnerAddress.ColumnCount = 2;
            tlpOwnerAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpOwnerAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpOwnerAddress.Controls.Add(lblOwnerAddress, 0, 0);
            tlpOwnerAddress.Controls.Add(txtOwnerAddress, 1, 0);
            tlpOwnerAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpOwnerAddress.Location = new System.Drawing.Point(376, 288);
            tlpOwnerAddress.Margin = new System.Windows.Forms.Padding(0);
            tlpOwnerAddress.Name = "sMSVRAgflhFpdikk6Zr";
            tlpOwnerAddress.RowCount = 1;
            tlpOwnerAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpOwnerAddress.Size = new System.Drawing.Size(375, 32);
            tlpOwnerAddress.TabIndex = 8;
            // 
            // lblOwnerAddress
            // 
            lblOwnerAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            lblOwnerAddress.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblOwnerAddress.Location = new System.Drawing.Point(198, 0);
            lblOwnerAddress.Name = "xbm7E8JJyP2DwBBd7ye";
            lblOwnerAddress.Size = new System.Drawing.Size(174, 32);
            lblOwnerAddress.TabIndex = 25;
            lblOwnerAddress.Tag = "22";
            lblOwnerAddress.Text = "آدرس صاحب کالا :";
            lblOwnerAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOwnerAddress
            // 
            txtOwnerAddress.DisabledReplacePersianChar = false;
            txtOwnerAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            txtOwnerAddress.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtOwnerAddress.HelpIndex = null;
            txtOwnerAddress.Location = new System.Drawing.Point(3, 3);
            txtOwnerAddress.MaxLength = 30;
            txtOwnerAddress.Multiline = true;
            txtOwnerAddress.Name = "wrwTT1SsYWDmtcH";
            txtOwnerAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtOwnerAddress.Size = new System.Drawing.Size(189, 26);
            txtOwnerAddress.TabIndex = 0;
            txtOwnerAddress.Tag = "1";
            txtOwnerAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtOwnerAddress.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtOwnerAddress.WaterMark = "";
            // 
            // tlpTel
            // 
            tlpTel.ColumnCount = 3;
            tlpTel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpTel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpTel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tlpTel.Controls.Add(txtTelPrefix, 2, 0);
            tlpTel.Controls.Add(txtTel, 1, 0);
            tlpTel.Controls.Add(lblTel, 0, 0);
            tlpTel.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpTel.Location = new System.Drawing.Point(0, 256);
            tlpTel.Margin = new System.Windows.Forms.Padding(0);
            tlpTel.Name = "dp8GWNVgOxFcskW0sJj";
            tlpTel.RowCount = 1;
            tlpTel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpTel.Size = new System.Drawing.Size(376, 32);
            tlpTel.TabIndex = 10;
            // 
            // txtTelPrefix
            // 
            txtTelPrefix.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtTelPrefix.DisabledReplacePersianChar = false;
            txtTelPrefix.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtTelPrefix.HelpIndex = null;
            txtTelPrefix.Location = new System.Drawing.Point(3, 3);
            txtTelPrefix.Multiline = true;
            txtTelPrefix.Name = "FkM61v2pAtfzVW3b9dt";
            txtTelPrefix.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTelPrefix.Size = new System.Drawing.Size(54, 26);
            txtTelPrefix.TabIndex = 1;
            txtTelPrefix.Tag = "1";
            txtTelPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTelPrefix.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            txtTelPrefix.WaterMark = "مثلاً 02112345";
            txtTelPrefix.Leave += new System.EventHandler(txtTelPrefix_Leave);
            // 
            // txtTel
            // 
            txtTel.DisabledReplacePersianChar = false;
            txtTel.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTel.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtTel.HelpIndex = null;
            txtTel.Location = new System.Drawing.Point(63, 3);
            txtTel.MaxLength = 30;
            txtTel.Multiline = true;
            txtTel.Name = "bNyRAXNnrdnWVLMoSRN";
            txtTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTel.Size = new System.Drawing.Size(152, 26);
            txtTel.TabIndex = 0;
            txtTel.Tag = "1";
            txtTel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTel.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtTel.WaterMark = "";
            // 
            // lblTel
            // 
            lblTel.Dock = System.Windows.Forms.DockStyle.Fill;
            lblTel.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblTel.Image = global::ALSARIA.Base.Goods.KalaResource.error;
            lblTel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblTel.Location = new System.Drawing.Point(221, 0);
            lblTel.Name = "oRlMGt6CY1fbZk7iBZU";
            lblTel.Size = new System.Drawing.Size(152, 32);
            lblTel.TabIndex = 29;
            lblTel.Tag = "22";
            lblTel.Text = "تلفن :";
            lblTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpFax
            // 
            tlpFax.ColumnCount = 3;
            tlpFax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpFax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpFax.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tlpFax.Controls.Add(txtFaxPrefix, 2, 0);
            tlpFax.Controls.Add(txtFax, 1, 0);
            tlpFax.Controls.Add(lblFax, 0, 0);
            tlpFax.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpFax.Location = new System.Drawing.Point(0, 288);
            tlpFax.Margin = new System.Windows.Forms.Padding(0);
            tlpFax.Name = "jVojFaslibZRyWKyBmuq";
            tlpFax.RowCount = 1;
            tlpFax.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpFax.Size = new System.Drawing.Size(376, 32);
            tlpFax.TabIndex = 11;
            // 
            // txtFaxPrefix
            // 
            txtFaxPrefix.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtFaxPrefix.DisabledReplacePersianChar = false;
            txtFaxPrefix.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtFaxPrefix.HelpIndex = null;
            txtFaxPrefix.Location = new System.Drawing.Point(3, 3);
            txtFaxPrefix.Multiline = true;
            txtFaxPrefix.Name = "edh0tcUW87gbTfjen8S";
            txtFaxPrefix.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtFaxPrefix.Size = new System.Drawing.Size(54, 26);
            txtFaxPrefix.TabIndex = 1;
            txtFaxPrefix.Tag = "1";
            txtFaxPrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtFaxPrefix.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            txtFaxPrefix.WaterMark = "مثلاً 02112345";
            txtFaxPrefix.Leave += new System.EventHandler(txtFaxPrefix_Leave);
            // 
            // txtFax
            // 
            txtFax.DisabledReplacePersianChar = false;
            txtFax.Dock = System.Windows.Forms.DockStyle.Fill;
            txtFax.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtFax.HelpIndex = null;
            txtFax.Location = new System.Drawing.Point(63, 3);
            txtFax.MaxLength = 30;
            txtFax.Multiline = true;
            txtFax.Name = "bPGWl9gANY8CwdNUJXc";
            txtFax.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtFax.Size = new System.Drawing.Size(152, 26);
            txtFax.TabIndex = 0;
            txtFax.Tag = "1";
            txtFax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtFax.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtFax.WaterMark = "";
            // 
            // lblFax
            // 
            lblFax.Dock = System.Windows.Forms.DockStyle.Fill;
            lblFax.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblFax.Location = new System.Drawing.Point(221, 0);
            lblFax.Name = "YyTty9VVBFSUxO43kov";
            lblFax.Size = new System.Drawing.Size(152, 32);
            lblFax.TabIndex = 31;
            lblFax.Tag = "22";
            lblFax.Text = "نمابر :";
            lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlpFax2
            // 
            tlpFax2.ColumnCount = 3;
            tlpFax2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpFax2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpFax2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tlpFax2.Controls.Add(txtFax2Prefix, 2, 0);
            tlpFax2.Controls.Add(lblFax2, 0, 0);
            tlpFax2.Controls.Add(txtFax2, 1, 0);
            tlpFax2.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpFax2.Location = new System.Drawing.Point(0, 320);
            tlpFax2.Margin = new System.Windows.Forms.Padding(0);
            tlpFax2.Name = "eLRsVuRdaXBm";
            tlpFax2.RowCount = 1;
            tlpFax2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpFax2.Size = new System.Drawing.Size(376, 32);
            tlpFax2.TabIndex = 12;
            // 
            // txtFax2Prefix
            // 
            txtFax2Prefix.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtFax2Prefix.DisabledReplacePersianChar = false;
            txtFax2Prefix.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtFax2Prefix.HelpIndex = null;
            txtFax2Prefix.Location = new System.Drawing.Point(3, 3);
            txtFax2Prefix.Multiline = true;
            txtFax2Prefix.Name = "LSK78P1mfxgno1OwbTp";
            txtFax2Prefix.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtFax2Prefix.Size = new System.Drawing.Size(54, 26);
            txtFax2Prefix.TabIndex = 1;
            txtFax2Prefix.Tag = "1";
            txtFax2Prefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtFax2Prefix.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            txtFax2Prefix.WaterMark = "مثلاً 02112345";
            txtFax2Prefix.Leave += new System.EventHandler(txtFax2Prefix_Leave);
            // 
            // lblFax2
            // 
            lblFax2.Dock = System.Windows.Forms.DockStyle.Fill;
            lblFax2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblFax2.Location = new System.Drawing.Point(221, 0);
            lblFax2.Name = "LvCCBp1RrH4cQMzFalX";
            lblFax2.Size = new System.Drawing.Size(152, 32);
            lblFax2.TabIndex = 33;
            lblFax2.Tag = "22";
            lblFax2.Text = "فکس :";
            lblFax2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFax2
            // 
            txtFax2.DisabledReplacePersianChar = false;
            txtFax2.Dock = System.Windows.Forms.DockStyle.Fill;
            txtFax2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtFax2.HelpIndex = null;
            txtFax2.Location = new System.Drawing.Point(63, 3);
            txtFax2.MaxLength = 30;
            txtFax2.Multiline = true;
            txtFax2.Name = "t2CpjbgvvecmzODmfIm";
            txtFax2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtFax2.Size = new System.Drawing.Size(152, 26);
            txtFax2.TabIndex = 0;
            txtFax2.Tag = "1";
            txtFax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtFax2.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtFax2.WaterMark = "";
            // 
            // tlpKalaName
            // 
            tlpKalaName.ColumnCount = 2;
            tlpMain.SetColumnSpan(tlpKalaName, 2);
            tlpKalaName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpKalaName.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpKalaName.Controls.Add(lblKalaName, 0, 0);
            tlpKalaName.Controls.Add(txtKalaName, 1, 0);
            tlpKalaName.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpKalaName.Location = new System.Drawing.Point(0, 64);
            tlpKalaName.Margin = new System.Windows.Forms.Padding(0);
            tlpKalaName.Name = "ngw43zqUsoSZ3lA5jb7";
            tlpKalaName.RowCount = 1;
            tlpKalaName.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpKalaName.Size = new System.Drawing.Size(751, 32);
            tlpKalaName.TabIndex = 1;
            // 
            // lblKalaName
            // 
            lblKalaName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblKalaName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblKalaName.Location = new System.Drawing.Point(634, 0);
            lblKalaName.Name = "bk972kC9JpsVsG0vOM8";
            lblKalaName.Size = new System.Drawing.Size(114, 32);
            lblKalaName.TabIndex = 1;
            lblKalaName.Tag = "22";
            lblKalaName.Text = "نام کالا/خدمت :";
            lblKalaName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtKalaName
            // 
            txtKalaName.DisabledReplacePersianChar = false;
            txtKalaName.Dock = System.Windows.Forms.DockStyle.Fill;
            txtKalaName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtKalaName.HelpIndex = null;
            txtKalaName.Location = new System.Drawing.Point(3, 3);
            txtKalaName.MaxLength = 1000;
            txtKalaName.Multiline = true;
            txtKalaName.Name = "C2g63b8P8npigXoPsEi";
            txtKalaName.Nullable = false;
            txtKalaName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtKalaName.Size = new System.Drawing.Size(625, 26);
            txtKalaName.TabIndex = 0;
            txtKalaName.Tag = "2";
            txtKalaName.ValidationCheck = ALSARIA.Controls.ValidationStates.Invalid;
            txtKalaName.WaterMark = "خودکار";
            txtKalaName.Leave += new System.EventHandler(txtKalaName_Leave);
            // 
            // tlpNationalCode
            // 
            tlpNationalCode.ColumnCount = 3;
            tlpMain.SetColumnSpan(tlpNationalCode, 2);
            tlpNationalCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpNationalCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            tlpNationalCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpNationalCode.Controls.Add(lnkNationalCode, 0, 0);
            tlpNationalCode.Controls.Add(txtKalaTitle, 2, 0);
            tlpNationalCode.Controls.Add(txtNationalCode, 1, 0);
            tlpNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpNationalCode.Location = new System.Drawing.Point(0, 96);
            tlpNationalCode.Margin = new System.Windows.Forms.Padding(0);
            tlpNationalCode.Name = "ge564Nax7pkhUmLgWYO";
            tlpNationalCode.RowCount = 1;
            tlpNationalCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpNationalCode.Size = new System.Drawing.Size(751, 32);
            tlpNationalCode.TabIndex = 1;
            // 
            // lnkNationalCode
            // 
            lnkNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            lnkNationalCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lnkNationalCode.Location = new System.Drawing.Point(634, 0);
            lnkNationalCode.Name = "oCfvhdpgUpUN";
            lnkNationalCode.Size = new System.Drawing.Size(114, 32);
            lnkNationalCode.TabIndex = 5;
            lnkNationalCode.TabStop = true;
            lnkNationalCode.Tag = "22";
            lnkNationalCode.Text = "شماره ملی/کد مدنی :";
            lnkNationalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            toolTip.SetToolTip(lnkNationalCode, "شماره ملی شرکت یا کد مدنی که به منظور کدکردن مالیاتی از سامانه مودیان دریافت می گردد");
            lnkNationalCode.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(lnkNationalCode_LinkClicked);
            // 
            // txtKalaTitle
            // 
            txtKalaTitle.DisabledReplacePersianChar = false;
            txtKalaTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            txtKalaTitle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtKalaTitle.HelpIndex = null;
            txtKalaTitle.Location = new System.Drawing.Point(3, 3);
            txtKalaTitle.MaxLength = 100;
            txtKalaTitle.Multiline = true;
            txtKalaTitle.Name = "a6RicevuapoktlHcD";
            txtKalaTitle.Nullable = false;
            txtKalaTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtKalaTitle.ShowlblClear = false;
            txtKalaTitle.Size = new System.Drawing.Size(445, 26);
            txtKalaTitle.TabIndex = 1;
            txtKalaTitle.Tag = "2";
            txtKalaTitle.WaterMark = "حداقل دو کاراکتر انگلیسی یا فارسی";
            txtKalaTitle.Leave += new System.EventHandler(txtKalaName_Leave);
            // 
            // txtNationalCode
            // 
            txtNationalCode.DisabledReplacePersianChar = false;
            txtNationalCode.Dock = System.Windows.Forms.DockStyle.Fill;
            txtNationalCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtNationalCode.HelpIndex = null;
            txtNationalCode.Location = new System.Drawing.Point(454, 3);
            txtNationalCode.MaxLength = 13;
            txtNationalCode.Multiline = true;
            txtNationalCode.Name = "vpCXm8BT6xeIu2PB2MM";
            txtNationalCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtNationalCode.Size = new System.Drawing.Size(174, 26);
            txtNationalCode.TabIndex = 0;
            txtNationalCode.Tag = "1";
            txtNationalCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtNationalCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            txtNationalCode.WaterMark = "1231231231231";
            // 
            // tlpRearBoxCode
            // 
            tlpRearBoxCode.ColumnCount = 4;
            tlpRearBoxCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tlpRearBoxCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            tlpRearBoxCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpRearBoxCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpRearBoxCode.Controls.Add(lblRearBoxCode, 0, 0);
            tlpRearBoxCode.Controls.Add(txtRearBoxCode, 1, 0);
            tlpRearBoxCode.Controls.Add(txtRearBoxId, 2, 0);
            tlpRearBoxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpRearBoxCode.Location = new System.Drawing.Point(0, 512);
            tlpRearBoxCode.Margin = new System.Windows.Forms.Padding(0);
            tlpRearBoxCode.Name = "vWs7UpzalYGhrm5UJar";
            tlpRearBoxCode.RowCount = 1;
            tlpRearBoxCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpRearBoxCode.Size = new System.Drawing.Size(376, 32);
            tlpRearBoxCode.TabIndex = 31;
            // 
            // lblRearBoxCode
            // 
            lblRearBoxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            lblRearBoxCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblRearBoxCode.Location = new System.Drawing.Point(279, 0);
            lblRearBoxCode.Name = "RaUjCBIU3a";
            lblRearBoxCode.Size = new System.Drawing.Size(94, 32);
            lblRearBoxCode.TabIndex = 41;
            lblRearBoxCode.Tag = "22";
            lblRearBoxCode.Text = "کد صندوق عقب :";
            lblRearBoxCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRearBoxCode
            // 
            txtRearBoxCode.DisabledReplacePersianChar = false;
            txtRearBoxCode.Dock = System.Windows.Forms.DockStyle.Fill;
            txtRearBoxCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtRearBoxCode.HelpIndex = null;
            txtRearBoxCode.Location = new System.Drawing.Point(199, 3);
            txtRearBoxCode.MaxLength = 6;
            txtRearBoxCode.Multiline = true;
            txtRearBoxCode.Name = "Tuh5fuB1gbdDCLJTnOg";
            txtRearBoxCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtRearBoxCode.ShowlblClear = false;
            txtRearBoxCode.Size = new System.Drawing.Size(74, 26);
            txtRearBoxCode.TabIndex = 1;
            txtRearBoxCode.Tag = "1";
            txtRearBoxCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtRearBoxCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtRearBoxCode.WaterMark = "ثبت در شابک";
            txtRearBoxCode.KeyDown += new System.Windows.Forms.KeyEventHandler(txtIpAddress_KeyDown);
            // 
            // txtRearBoxId
            // 
            txtRearBoxId.DisabledReplacePersianChar = false;
            txtRearBoxId.Dock = System.Windows.Forms.DockStyle.Fill;
            txtRearBoxId.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtRearBoxId.HelpIndex = null;
            txtRearBoxId.Location = new System.Drawing.Point(79, 3);
            txtRearBoxId.MaxLength = 10;
            txtRearBoxId.Multiline = true;
            txtRearBoxId.Name = "A0embdI76UDKcmAgJIF";
            txtRearBoxId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtRearBoxId.Size = new System.Drawing.Size(114, 26);
            txtRearBoxId.TabIndex = 1;
            txtRearBoxId.Tag = "1";
            txtRearBoxId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtRearBoxId.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtRearBoxId.WaterMark = "ویرایش نگردد";
            // 
            // tlpIpAddress
            // 
            tlpIpAddress.ColumnCount = 2;
            tlpIpAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tlpIpAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpIpAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpIpAddress.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tlpIpAddress.Controls.Add(lblIpAddress, 0, 0);
            tlpIpAddress.Controls.Add(txtIpAddress, 1, 0);
            tlpIpAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpIpAddress.Location = new System.Drawing.Point(0, 32);
            tlpIpAddress.Margin = new System.Windows.Forms.Padding(0);
            tlpIpAddress.Name = "rMEmTi6Ug8LPs";
            tlpIpAddress.RowCount = 1;
            tlpIpAddress.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpIpAddress.Size = new System.Drawing.Size(376, 32);
            tlpIpAddress.TabIndex = 31;
            // 
            // lblIpAddress
            // 
            lblIpAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            lblIpAddress.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblIpAddress.Location = new System.Drawing.Point(279, 0);
            lblIpAddress.Name = "QJDafgTNx417yVhA3wu";
            lblIpAddress.Size = new System.Drawing.Size(94, 32);
            lblIpAddress.TabIndex = 41;
            lblIpAddress.Tag = "22";
            lblIpAddress.Text = "آدرس IP :";
            lblIpAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIpAddress
            // 
            txtIpAddress.DisabledReplacePersianChar = false;
            txtIpAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            txtIpAddress.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtIpAddress.HelpIndex = null;
            txtIpAddress.Location = new System.Drawing.Point(3, 3);
            txtIpAddress.MaxLength = 50;
            txtIpAddress.Multiline = true;
            txtIpAddress.Name = "X8Ax5z69ScBYo7VUBV2";
            txtIpAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtIpAddress.ShowlblClear = false;
            txtIpAddress.Size = new System.Drawing.Size(270, 26);
            txtIpAddress.TabIndex = 1;
            txtIpAddress.Tag = "1";
            txtIpAddress.WaterMark = "آدرس IP :";
            txtIpAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(txtIpAddress_KeyDown);
            // 
            // tlpParsStatus
            // 
            tlpParsStatus.ColumnCount = 4;
            tlpMain.SetColumnSpan(tlpParsStatus, 2);
            tlpParsStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpParsStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpParsStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            tlpParsStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tlpParsStatus.Controls.Add(lblParsStatus, 0, 0);
            tlpParsStatus.Controls.Add(cmbParsStatus, 1, 0);
            tlpParsStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpParsStatus.Location = new System.Drawing.Point(0, 0);
            tlpParsStatus.Margin = new System.Windows.Forms.Padding(0);
            tlpParsStatus.Name = "ADRhtacwp";
            tlpParsStatus.RowCount = 1;
            tlpParsStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpParsStatus.Size = new System.Drawing.Size(751, 32);
            tlpParsStatus.TabIndex = 32;
            // 
            // lblParsStatus
            // 
            lblParsStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            lblParsStatus.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblParsStatus.Location = new System.Drawing.Point(634, 0);
            lblParsStatus.Name = "vurjzVIudh";
            lblParsStatus.Size = new System.Drawing.Size(114, 32);
            lblParsStatus.TabIndex = 1;
            lblParsStatus.Tag = "22";
            lblParsStatus.Text = "وضعیت پارس :";
            lblParsStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbParsStatus
            // 
            cmbParsStatus.DisplayMember = "Title";
            cmbParsStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbParsStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbParsStatus.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            cmbParsStatus.FormattingEnabled = true;
            cmbParsStatus.Items.AddRange(new object[3] { "0-settingForNothing", "1-settingForFirstPart ", "2-settingForSecondPart" });
            cmbParsStatus.Location = new System.Drawing.Point(379, 3);
            cmbParsStatus.Name = "rCOTbmGZayRzh";
            cmbParsStatus.Size = new System.Drawing.Size(249, 26);
            cmbParsStatus.TabIndex = 43;
            cmbParsStatus.Tag = "2";
            cmbParsStatus.ValueMember = "Value";
            cmbParsStatus.SelectedValueChanged += new System.EventHandler(cmbParsStatus_SelectedValueChanged);
            // 
            // btnFavorites
            // 
            btnFavorites.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            btnFavorites.Image = global::ALSARIA.Base.Goods.KalaResource.Favorites;
            btnFavorites.Location = new System.Drawing.Point(169, 294);
            btnFavorites.Name = "AlmZCOFUMTwcDx";
            btnFavorites.Size = new System.Drawing.Size(27, 26);
            btnFavorites.TabIndex = 4;
            btnFavorites.TabStop = false;
            btnFavorites.ThemeIconID = "255";
            btnFavorites.UseVisualStyleBackColor = true;
            btnFavorites.Click += new System.EventHandler(btnFavorites_Click);
            // 
            // lblLatinNo
            // 
            lblLatinNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblLatinNo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblLatinNo.Location = new System.Drawing.Point(113, 482);
            lblLatinNo.Name = "Ox8jxhXJ88";
            lblLatinNo.Size = new System.Drawing.Size(108, 32);
            lblLatinNo.TabIndex = 41;
            lblLatinNo.Tag = "22";
            lblLatinNo.Text = "شماره لاتین کالا :";
            lblLatinNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShopNo
            // 
            lblShopNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblShopNo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblShopNo.Location = new System.Drawing.Point(113, 440);
            lblShopNo.Name = "mf8jOpNwVK";
            lblShopNo.Size = new System.Drawing.Size(108, 32);
            lblShopNo.TabIndex = 41;
            lblShopNo.Tag = "22";
            lblShopNo.Text = "شماره فروشگاه :";
            lblShopNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopNo
            // 
            txtShopNo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtShopNo.DisabledReplacePersianChar = false;
            txtShopNo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtShopNo.HelpIndex = null;
            txtShopNo.Location = new System.Drawing.Point(28, 444);
            txtShopNo.MaxLength = 5;
            txtShopNo.Multiline = true;
            txtShopNo.Name = "mHjPXVmVtSrJGLUPBib";
            txtShopNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtShopNo.Size = new System.Drawing.Size(82, 26);
            txtShopNo.TabIndex = 1;
            txtShopNo.Tag = "1";
            txtShopNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtShopNo.ValidationCheck = ALSARIA.Controls.ValidationStates.Half;
            txtShopNo.WaterMark = "مثلاً 02112345";
            // 
            // lstSearchResult
            // 
            lstSearchResult.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lstSearchResult.FormattingEnabled = true;
            lstSearchResult.IntegralHeight = false;
            lstSearchResult.ItemHeight = 14;
            lstSearchResult.Location = new System.Drawing.Point(6, 290);
            lstSearchResult.Name = "qD4LyWQ0E6";
            lstSearchResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lstSearchResult.Size = new System.Drawing.Size(157, 135);
            lstSearchResult.TabIndex = 32;
            lstSearchResult.KeyDown += new System.Windows.Forms.KeyEventHandler(lstSearchResult_KeyDown);
            // 
            // lblSearchKala
            // 
            lblSearchKala.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblSearchKala.Location = new System.Drawing.Point(6, 229);
            lblSearchKala.Name = "LbrL8uIkPy";
            lblSearchKala.Size = new System.Drawing.Size(160, 30);
            lblSearchKala.TabIndex = 19;
            lblSearchKala.Tag = "22";
            lblSearchKala.Text = "جستجوی کالا :";
            lblSearchKala.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearchKala
            // 
            txtSearchKala.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtSearchKala.Location = new System.Drawing.Point(6, 262);
            txtSearchKala.MaxLength = 50;
            txtSearchKala.Name = "GFxLfsSbtC";
            txtSearchKala.Size = new System.Drawing.Size(159, 22);
            txtSearchKala.TabIndex = 3;
            txtSearchKala.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSearchKala_KeyDown);
            // 
            // openFileDialog
            // 
            openFileDialog.Filter = "تصاویر گرافیکی-Jpg|*.jpg|تصاویر گرافیکی-Bitmap|*.Bmp|تصاویر گرافیکی-Gif|*.Gif";
            openFileDialog.Title = "انتخاب فایل تصویر خودگوی واحدتجمیع کننده";
            // 
            // saveFileDialog
            // 
            saveFileDialog.Filter = "ذخیره بصورت پرونده تصویری- *.Jpg|*.Jpg|ذخیره بصورت پرونده تصویری- *.Bmp|*.Bmp";
            saveFileDialog.Title = "ذخیره تصویر خودگوی واحدتجمیع کننده";
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tabKalaInfo);
            tabMain.Controls.Add(tabUnitsInfo);
            tabMain.Controls.Add(tabUnitStatus);
            tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tabMain.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            tabMain.ItemSize = new System.Drawing.Size(200, 25);
            tabMain.Location = new System.Drawing.Point(0, 0);
            tabMain.Name = "ZFWk4Nlh96FM0i4P3k";
            tabMain.RightToLeftLayout = true;
            tabMain.SelectedIndex = 0;
            tabMain.Size = new System.Drawing.Size(991, 653);
            tabMain.TabIndex = 0;
            tabMain.Click += new System.EventHandler(tabMain_Click);
            // 
            // tabKalaInfo
            // 
            tabKalaInfo.Controls.Add(grpKalaInfo);
            tabKalaInfo.Location = new System.Drawing.Point(4, 29);
            tabKalaInfo.Name = "OiWLEhIBLa";
            tabKalaInfo.Padding = new System.Windows.Forms.Padding(3);
            tabKalaInfo.Size = new System.Drawing.Size(983, 620);
            tabKalaInfo.TabIndex = 0;
            tabKalaInfo.Text = "مشخصات کالا/خدمت";
            // 
            // tabUnitsInfo
            // 
            tabUnitsInfo.BackColor = System.Drawing.SystemColors.Control;
            tabUnitsInfo.Controls.Add(ucRepairData1);
            tabUnitsInfo.Location = new System.Drawing.Point(4, 29);
            tabUnitsInfo.Name = "tPrjg01HcV";
            tabUnitsInfo.Padding = new System.Windows.Forms.Padding(3);
            tabUnitsInfo.Size = new System.Drawing.Size(983, 620);
            tabUnitsInfo.TabIndex = 4;
            tabUnitsInfo.Text = "مشخصات تجمیع واحدها";
            // 
            // ucRepairData1
            // 
            ucRepairData1.Changed = false;
            ucRepairData1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucRepairData1.EntityControlStructure = null;
            ucRepairData1.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucRepairData1.Location = new System.Drawing.Point(3, 3);
            ucRepairData1.Name = "CSJj54Z6r7";
            ucRepairData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucRepairData1.Size = new System.Drawing.Size(977, 614);
            ucRepairData1.TabIndex = 8;
            // 
            // tabUnitStatus
            // 
            tabUnitStatus.BackColor = System.Drawing.SystemColors.Control;
            tabUnitStatus.Controls.Add(grpNewStatus);
            tabUnitStatus.Location = new System.Drawing.Point(4, 29);
            tabUnitStatus.Name = "O4A54Pt4EF";
            tabUnitStatus.Padding = new System.Windows.Forms.Padding(3);
            tabUnitStatus.Size = new System.Drawing.Size(983, 620);
            tabUnitStatus.TabIndex = 5;
            tabUnitStatus.Text = "وضعیت مربوط به هر واحد";
            // 
            // grpNewStatus
            // 
            grpNewStatus.Controls.Add(tlpNewStatus);
            grpNewStatus.Dock = System.Windows.Forms.DockStyle.Top;
            grpNewStatus.Location = new System.Drawing.Point(3, 3);
            grpNewStatus.Name = "ZrMVO4Md9HCFmrGeVU";
            grpNewStatus.Size = new System.Drawing.Size(977, 66);
            grpNewStatus.TabIndex = 0;
            grpNewStatus.TabStop = false;
            grpNewStatus.Text = "ایجاد وضعیت جدید :";
            // 
            // tlpNewStatus
            // 
            tlpNewStatus.ColumnCount = 5;
            tlpNewStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tlpNewStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tlpNewStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tlpNewStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tlpNewStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpNewStatus.Controls.Add(txtStatusCode, 1, 0);
            tlpNewStatus.Controls.Add(lblStatusCode, 0, 0);
            tlpNewStatus.Controls.Add(lblStatusName, 2, 0);
            tlpNewStatus.Controls.Add(txtStatusName, 3, 0);
            tlpNewStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            tlpNewStatus.Location = new System.Drawing.Point(3, 19);
            tlpNewStatus.Name = "zli8N87zq5JrbsMPgjn";
            tlpNewStatus.RowCount = 2;
            tlpNewStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tlpNewStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tlpNewStatus.Size = new System.Drawing.Size(971, 44);
            tlpNewStatus.TabIndex = 0;
            // 
            // txtStatusCode
            // 
            txtStatusCode.DisabledReplacePersianChar = false;
            txtStatusCode.Dock = System.Windows.Forms.DockStyle.Fill;
            txtStatusCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtStatusCode.HelpIndex = null;
            txtStatusCode.Location = new System.Drawing.Point(674, 3);
            txtStatusCode.MaxLength = 3;
            txtStatusCode.Multiline = true;
            txtStatusCode.Name = "ORdp9MhFtB";
            txtStatusCode.Nullable = false;
            txtStatusCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtStatusCode.Size = new System.Drawing.Size(194, 26);
            txtStatusCode.TabIndex = 1;
            txtStatusCode.Tag = "2";
            txtStatusCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtStatusCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            txtStatusCode.WaterMark = "خودکار";
            // 
            // lblStatusCode
            // 
            lblStatusCode.Dock = System.Windows.Forms.DockStyle.Fill;
            lblStatusCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblStatusCode.Location = new System.Drawing.Point(874, 0);
            lblStatusCode.Name = "NiGFh1KFrmxrGy6MJM5";
            lblStatusCode.Size = new System.Drawing.Size(94, 32);
            lblStatusCode.TabIndex = 2;
            lblStatusCode.Tag = "22";
            lblStatusCode.Text = "کد وضعیت :";
            lblStatusCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblStatusName
            // 
            lblStatusName.Dock = System.Windows.Forms.DockStyle.Fill;
            lblStatusName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            lblStatusName.Location = new System.Drawing.Point(574, 0);
            lblStatusName.Name = "Djd55I964Y";
            lblStatusName.Size = new System.Drawing.Size(94, 32);
            lblStatusName.TabIndex = 2;
            lblStatusName.Tag = "22";
            lblStatusName.Text = "نام وضعیت :";
            lblStatusName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStatusName
            // 
            txtStatusName.DisabledReplacePersianChar = false;
            txtStatusName.Dock = System.Windows.Forms.DockStyle.Fill;
            txtStatusName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtStatusName.HelpIndex = null;
            txtStatusName.Location = new System.Drawing.Point(374, 3);
            txtStatusName.MaxLength = 7;
            txtStatusName.Multiline = true;
            txtStatusName.Name = "whOmAMSkUG";
            txtStatusName.Nullable = false;
            txtStatusName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtStatusName.Size = new System.Drawing.Size(194, 26);
            txtStatusName.TabIndex = 1;
            txtStatusName.Tag = "2";
            txtStatusName.WaterMark = "خودکار";
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbar.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucToolbar.Location = new System.Drawing.Point(0, 653);
            ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            ucToolbar.Name = "KQSjDS3Khj";
            ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(991, 34);
            ucToolbar.TabIndex = 44;
            // 
            // frmKalaAdd
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(991, 687);
            Controls.Add(tabMain);
            Controls.Add(ucToolbar);
            MaximizeBox = true;
            MinimizeBox = true;
            MinimumSize = new System.Drawing.Size(1007, 690);
            Name = "frmKalaAdd";
            Text = "تعریف کالا/خدمت جدید";
            Load += new System.EventHandler(frmKalaAdd_Load);
            Shown += new System.EventHandler(frmKalaAdd_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmKalaAdd_KeyDown);
            grpKalaInfo.ResumeLayout(false);
            grpKalaInfo.PerformLayout();
            tlpMain.ResumeLayout(false);
            tlpPackingOptions.ResumeLayout(false);
            tlpCargoOptions.ResumeLayout(false);
            tlpLength.ResumeLayout(false);
            tlpLength.PerformLayout();
            tlpCountUnit.ResumeLayout(false);
            tlpCountUnit.PerformLayout();
            tlpPackingType.ResumeLayout(false);
            tlpPackingType.PerformLayout();
            tlpHeight.ResumeLayout(false);
            tlpHeight.PerformLayout();
            tlpRequester.ResumeLayout(false);
            tlpRequester.PerformLayout();
            tlpPort.ResumeLayout(false);
            tlpPort.PerformLayout();
            tlpReceiptDate.ResumeLayout(false);
            tlpReceiptDate.PerformLayout();
            tlpPortName.ResumeLayout(false);
            tlpPortName.PerformLayout();
            tlpOwnerAddress.ResumeLayout(false);
            tlpOwnerAddress.PerformLayout();
            tlpTel.ResumeLayout(false);
            tlpTel.PerformLayout();
            tlpFax.ResumeLayout(false);
            tlpFax.PerformLayout();
            tlpFax2.ResumeLayout(false);
            tlpFax2.PerformLayout();
            tlpKalaName.ResumeLayout(false);
            tlpKalaName.PerformLayout();
            tlpNationalCode.ResumeLayout(false);
            tlpNationalCode.PerformLayout();
            tlpRearBoxCode.ResumeLayout(false);
            tlpRearBoxCode.PerformLayout();
            tlpIpAddress.ResumeLayout(false);
            tlpIpAddress.PerformLayout();
            tlpParsStatus.ResumeLayout(false);
            tabMain.ResumeLayout(false);
            tabKalaInfo.ResumeLayout(false);
            tabUnitsInfo.ResumeLayout(false);
            tabUnitStatus.ResumeLayout(false);
            grpNewStatus.ResumeLayout(false);
            tlpNewStatus.ResumeLayout(false);
            tlpNewStatus.PerformLayout();
            ResumeLayout(false);
        }
    }
}
