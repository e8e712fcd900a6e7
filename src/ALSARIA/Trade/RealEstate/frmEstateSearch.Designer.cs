namespace ALSARIA.Trade.RealEstate
{
    partial class frmEstateSearch
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tbFilter = new System.Windows.Forms.TabPage();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.tlpOptions = new System.Windows.Forms.TableLayoutPanel();
            this.ucType = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucView = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucBottom = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucCabinets = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucVentilation = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucDocumentType = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucFloorCovering = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucTel = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucGas = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucElectricity = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucWater = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucBuildingStatus = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucKitchenService = new ALSARIA.UserControls.ucCheckedListBox();
            this.ucEstateStatus = new ALSARIA.UserControls.ucCheckedListBox();
            this.gbRange = new System.Windows.Forms.GroupBox();
            this.tlpRange = new System.Windows.Forms.TableLayoutPanel();
            this.txtSpaceEla = new ALSARIA.Controls.sTextBox();
            this.txtFoundationEla = new ALSARIA.Controls.sTextBox();
            this.chkMortgage = new ALSARIA.Controls.sCheckBox();
            this.chkSale = new ALSARIA.Controls.sCheckBox();
            this.txtPriceSaleEla = new ALSARIA.Controls.sTextBox();
            this.txtPriceRentEla = new ALSARIA.Controls.sTextBox();
            this.chkRent = new ALSARIA.Controls.sCheckBox();
            this.txtPriceMortgageEla = new ALSARIA.Controls.sTextBox();
            this.chkSpace = new ALSARIA.Controls.sCheckBox();
            this.chkFoundation = new ALSARIA.Controls.sCheckBox();
            this.txtSleepCountTo = new ALSARIA.Controls.sTextBox();
            this.chkSleepCount = new ALSARIA.Controls.sCheckBox();
            this.chkStore = new ALSARIA.Controls.sCheckBox();
            this.txtStoreTo = new ALSARIA.Controls.sTextBox();
            this.chkParking = new ALSARIA.Controls.sCheckBox();
            this.txtParkingTo = new ALSARIA.Controls.sTextBox();
            this.chkTerrace = new ALSARIA.Controls.sCheckBox();
            this.txtTerraceTo = new ALSARIA.Controls.sTextBox();
            this.chkBuildingAge = new ALSARIA.Controls.sCheckBox();
            this.txtBuildingAgeTo = new ALSARIA.Controls.sTextBox();
            this.txtPriceSaleAz = new ALSARIA.Controls.sTextBox();
            this.txtPriceMortgageAz = new ALSARIA.Controls.sTextBox();
            this.txtPriceRentAz = new ALSARIA.Controls.sTextBox();
            this.lblPriceSaleTo = new System.Windows.Forms.Label();
            this.lblPriceMortgageTo = new System.Windows.Forms.Label();
            this.lblPriceRentTo = new System.Windows.Forms.Label();
            this.lblSpaceTo = new System.Windows.Forms.Label();
            this.lblFoundationTo = new System.Windows.Forms.Label();
            this.txtFoundationAz = new ALSARIA.Controls.sTextBox();
            this.txtSpaceAz = new ALSARIA.Controls.sTextBox();
            this.tbList = new System.Windows.Forms.TabPage();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tcMain.SuspendLayout();
            this.tbFilter.SuspendLayout();
            this.gbOptions.SuspendLayout();
            this.tlpOptions.SuspendLayout();
            this.gbRange.SuspendLayout();
            this.tlpRange.SuspendLayout();
            this.tbList.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 523);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 38);
            this.ucToolbar.TabIndex = 45;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tbFilter);
            this.tcMain.Controls.Add(this.tbList);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.RightToLeftLayout = true;
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(784, 523);
            this.tcMain.TabIndex = 46;
            // 
            // tbFilter
            // 
            this.tbFilter.BackColor = System.Drawing.SystemColors.Control;
            this.tbFilter.Controls.Add(this.gbOptions);
            this.tbFilter.Controls.Add(this.gbRange);
            this.tbFilter.Location = new System.Drawing.Point(4, 25);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Padding = new System.Windows.Forms.Padding(3);
            this.tbFilter.Size = new System.Drawing.Size(776, 494);
            this.tbFilter.TabIndex = 0;
            this.tbFilter.Text = "";
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.tlpOptions);
            this.gbOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbOptions.Location = new System.Drawing.Point(3, 197);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(770, 294);
            this.gbOptions.TabIndex = 40;
            this.gbOptions.TabStop = false;
            // 
            // tlpOptions
            // 
            this.tlpOptions.ColumnCount = 7;
            this.tlpOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpOptions.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tlpOptions.Controls.Add(this.ucType, 0, 0);
            this.tlpOptions.Controls.Add(this.ucView, 1, 0);
            this.tlpOptions.Controls.Add(this.ucBottom, 2, 0);
            this.tlpOptions.Controls.Add(this.ucCabinets, 3, 0);
            this.tlpOptions.Controls.Add(this.ucVentilation, 4, 0);
            this.tlpOptions.Controls.Add(this.ucDocumentType, 5, 0);
            this.tlpOptions.Controls.Add(this.ucFloorCovering, 6, 0);
            this.tlpOptions.Controls.Add(this.ucTel, 6, 1);
            this.tlpOptions.Controls.Add(this.ucGas, 5, 1);
            this.tlpOptions.Controls.Add(this.ucElectricity, 4, 1);
            this.tlpOptions.Controls.Add(this.ucWater, 3, 1);
            this.tlpOptions.Controls.Add(this.ucBuildingStatus, 2, 1);
            this.tlpOptions.Controls.Add(this.ucKitchenService, 1, 1);
            this.tlpOptions.Controls.Add(this.ucEstateStatus, 0, 1);
            this.tlpOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpOptions.Location = new System.Drawing.Point(3, 19);
            this.tlpOptions.Name = "tlpOptions";
            this.tlpOptions.RowCount = 2;
            this.tlpOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOptions.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpOptions.Size = new System.Drawing.Size(764, 272);
            this.tlpOptions.TabIndex = 0;
            // 
            // ucType
            // 
            this.ucType.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucType.CheckedItemsString = "";
            this.ucType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucType.Location = new System.Drawing.Point(655, 0);
            this.ucType.Margin = new System.Windows.Forms.Padding(0);
            this.ucType.Name = "ucType";
            this.ucType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucType.SaveSetting = false;
            this.ucType.Size = new System.Drawing.Size(109, 136);
            this.ucType.TabIndex = 39;
            this.ucType.Title = "انواع ملک";
            // 
            // ucView
            // 
            this.ucView.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucView.CheckedItemsString = "";
            this.ucView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucView.Location = new System.Drawing.Point(546, 0);
            this.ucView.Margin = new System.Windows.Forms.Padding(0);
            this.ucView.Name = "ucView";
            this.ucView.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucView.SaveSetting = false;
            this.ucView.Size = new System.Drawing.Size(109, 136);
            this.ucView.TabIndex = 39;
            this.ucView.Title = "نماها";
            // 
            // ucBottom
            // 
            this.ucBottom.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucBottom.CheckedItemsString = "";
            this.ucBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBottom.Location = new System.Drawing.Point(437, 0);
            this.ucBottom.Margin = new System.Windows.Forms.Padding(0);
            this.ucBottom.Name = "ucBottom";
            this.ucBottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBottom.SaveSetting = false;
            this.ucBottom.Size = new System.Drawing.Size(109, 136);
            this.ucBottom.TabIndex = 39;
            this.ucBottom.Title = "کف ها";
            // 
            // ucCabinets
            // 
            this.ucCabinets.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucCabinets.CheckedItemsString = "";
            this.ucCabinets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCabinets.Location = new System.Drawing.Point(328, 0);
            this.ucCabinets.Margin = new System.Windows.Forms.Padding(0);
            this.ucCabinets.Name = "ucCabinets";
            this.ucCabinets.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCabinets.SaveSetting = false;
            this.ucCabinets.Size = new System.Drawing.Size(109, 136);
            this.ucCabinets.TabIndex = 39;
            this.ucCabinets.Title = "کابینت ها";
            // 
            // ucVentilation
            // 
            this.ucVentilation.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucVentilation.CheckedItemsString = "";
            this.ucVentilation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVentilation.Location = new System.Drawing.Point(219, 0);
            this.ucVentilation.Margin = new System.Windows.Forms.Padding(0);
            this.ucVentilation.Name = "ucVentilation";
            this.ucVentilation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVentilation.SaveSetting = false;
            this.ucVentilation.Size = new System.Drawing.Size(109, 136);
            this.ucVentilation.TabIndex = 39;
            this.ucVentilation.Title = "تهویه ها";
            // 
            // ucDocumentType
            // 
            this.ucDocumentType.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucDocumentType.CheckedItemsString = "";
            this.ucDocumentType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDocumentType.Location = new System.Drawing.Point(110, 0);
            this.ucDocumentType.Margin = new System.Windows.Forms.Padding(0);
            this.ucDocumentType.Name = "ucDocumentType";
            this.ucDocumentType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDocumentType.SaveSetting = false;
            this.ucDocumentType.Size = new System.Drawing.Size(109, 136);
            this.ucDocumentType.TabIndex = 39;
            this.ucDocumentType.Title = "اسناد ها";
            // 
            // ucFloorCovering
            // 
            this.ucFloorCovering.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucFloorCovering.CheckedItemsString = "";
            this.ucFloorCovering.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFloorCovering.Location = new System.Drawing.Point(0, 0);
            this.ucFloorCovering.Margin = new System.Windows.Forms.Padding(0);
            this.ucFloorCovering.Name = "ucFloorCovering";
            this.ucFloorCovering.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFloorCovering.SaveSetting = false;
            this.ucFloorCovering.Size = new System.Drawing.Size(110, 136);
            this.ucFloorCovering.TabIndex = 39;
            this.ucFloorCovering.Title = "کف پوش ها";
            // 
            // ucTel
            // 
            this.ucTel.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucTel.CheckedItemsString = "";
            this.ucTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTel.Location = new System.Drawing.Point(0, 136);
            this.ucTel.Margin = new System.Windows.Forms.Padding(0);
            this.ucTel.Name = "ucTel";
            this.ucTel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTel.SaveSetting = false;
            this.ucTel.Size = new System.Drawing.Size(110, 136);
            this.ucTel.TabIndex = 39;
            this.ucTel.Title = "امکاناتی تلفنی";
            // 
            // ucGas
            // 
            this.ucGas.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucGas.CheckedItemsString = "";
            this.ucGas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGas.Location = new System.Drawing.Point(110, 136);
            this.ucGas.Margin = new System.Windows.Forms.Padding(0);
            this.ucGas.Name = "ucGas";
            this.ucGas.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGas.SaveSetting = false;
            this.ucGas.Size = new System.Drawing.Size(109, 136);
            this.ucGas.TabIndex = 39;
            this.ucGas.Title = "امکاناتی گاز";
            // 
            // ucElectricity
            // 
            this.ucElectricity.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucElectricity.CheckedItemsString = "";
            this.ucElectricity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucElectricity.Location = new System.Drawing.Point(219, 136);
            this.ucElectricity.Margin = new System.Windows.Forms.Padding(0);
            this.ucElectricity.Name = "ucElectricity";
            this.ucElectricity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucElectricity.SaveSetting = false;
            this.ucElectricity.Size = new System.Drawing.Size(109, 136);
            this.ucElectricity.TabIndex = 39;
            this.ucElectricity.Title = "امکاناتی برق";
            // 
            // ucWater
            // 
            this.ucWater.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucWater.CheckedItemsString = "";
            this.ucWater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWater.Location = new System.Drawing.Point(328, 136);
            this.ucWater.Margin = new System.Windows.Forms.Padding(0);
            this.ucWater.Name = "ucWater";
            this.ucWater.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucWater.SaveSetting = false;
            this.ucWater.Size = new System.Drawing.Size(109, 136);
            this.ucWater.TabIndex = 39;
            this.ucWater.Title = "امکاناتی آب";
            // 
            // ucBuildingStatus
            // 
            this.ucBuildingStatus.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucBuildingStatus.CheckedItemsString = "";
            this.ucBuildingStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBuildingStatus.Location = new System.Drawing.Point(437, 136);
            this.ucBuildingStatus.Margin = new System.Windows.Forms.Padding(0);
            this.ucBuildingStatus.Name = "ucBuildingStatus";
            this.ucBuildingStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBuildingStatus.SaveSetting = false;
            this.ucBuildingStatus.Size = new System.Drawing.Size(109, 136);
            this.ucBuildingStatus.TabIndex = 39;
            this.ucBuildingStatus.Title = "وضعیت ساختمان";
            // 
            // ucKitchenService
            // 
            this.ucKitchenService.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucKitchenService.CheckedItemsString = "";
            this.ucKitchenService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKitchenService.Location = new System.Drawing.Point(546, 136);
            this.ucKitchenService.Margin = new System.Windows.Forms.Padding(0);
            this.ucKitchenService.Name = "ucKitchenService";
            this.ucKitchenService.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKitchenService.SaveSetting = false;
            this.ucKitchenService.Size = new System.Drawing.Size(109, 136);
            this.ucKitchenService.TabIndex = 39;
            this.ucKitchenService.Title = "خدمات آشپزخانه";
            // 
            // ucEstateStatus
            // 
            this.ucEstateStatus.CheckedItemsInt = new System.Collections.Generic.List<int>();
            this.ucEstateStatus.CheckedItemsString = "";
            this.ucEstateStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEstateStatus.Location = new System.Drawing.Point(655, 136);
            this.ucEstateStatus.Margin = new System.Windows.Forms.Padding(0);
            this.ucEstateStatus.Name = "ucEstateStatus";
            this.ucEstateStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucEstateStatus.SaveSetting = false;
            this.ucEstateStatus.Size = new System.Drawing.Size(109, 136);
            this.ucEstateStatus.TabIndex = 39;
            this.ucEstateStatus.Title = "وضعیت ملک ها";
            // 
            // gbRange
            // 
            this.gbRange.Controls.Add(this.tlpRange);
            this.gbRange.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbRange.Location = new System.Drawing.Point(3, 3);
            this.gbRange.Name = "gbRange";
            this.gbRange.Size = new System.Drawing.Size(770, 194);
            this.gbRange.TabIndex = 40;
            this.gbRange.TabStop = false;
            // 
            // tlpRange
            // 
            this.tlpRange.ColumnCount = 7;
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpRange.Controls.Add(this.txtSpaceEla, 3, 3);
            this.tlpRange.Controls.Add(this.txtFoundationEla, 3, 4);
            this.tlpRange.Controls.Add(this.chkMortgage, 0, 1);
            this.tlpRange.Controls.Add(this.chkSale, 0, 0);
            this.tlpRange.Controls.Add(this.txtPriceSaleEla, 3, 0);
            this.tlpRange.Controls.Add(this.txtPriceRentEla, 3, 2);
            this.tlpRange.Controls.Add(this.chkRent, 0, 2);
            this.tlpRange.Controls.Add(this.txtPriceMortgageEla, 3, 1);
            this.tlpRange.Controls.Add(this.chkSpace, 0, 3);
            this.tlpRange.Controls.Add(this.chkFoundation, 0, 4);
            this.tlpRange.Controls.Add(this.txtSleepCountTo, 5, 0);
            this.tlpRange.Controls.Add(this.chkSleepCount, 4, 0);
            this.tlpRange.Controls.Add(this.chkStore, 4, 1);
            this.tlpRange.Controls.Add(this.txtStoreTo, 5, 1);
            this.tlpRange.Controls.Add(this.chkParking, 4, 2);
            this.tlpRange.Controls.Add(this.txtParkingTo, 5, 2);
            this.tlpRange.Controls.Add(this.chkTerrace, 4, 3);
            this.tlpRange.Controls.Add(this.txtTerraceTo, 5, 3);
            this.tlpRange.Controls.Add(this.chkBuildingAge, 4, 4);
            this.tlpRange.Controls.Add(this.txtBuildingAgeTo, 5, 4);
            this.tlpRange.Controls.Add(this.txtPriceSaleAz, 1, 0);
            this.tlpRange.Controls.Add(this.txtPriceMortgageAz, 1, 1);
            this.tlpRange.Controls.Add(this.txtPriceRentAz, 1, 2);
            this.tlpRange.Controls.Add(this.lblPriceSaleTo, 2, 0);
            this.tlpRange.Controls.Add(this.lblPriceMortgageTo, 2, 1);
            this.tlpRange.Controls.Add(this.lblPriceRentTo, 2, 2);
            this.tlpRange.Controls.Add(this.lblSpaceTo, 2, 3);
            this.tlpRange.Controls.Add(this.lblFoundationTo, 2, 4);
            this.tlpRange.Controls.Add(this.txtFoundationAz, 1, 4);
            this.tlpRange.Controls.Add(this.txtSpaceAz, 1, 3);
            this.tlpRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRange.Location = new System.Drawing.Point(3, 19);
            this.tlpRange.Name = "tlpRange";
            this.tlpRange.RowCount = 6;
            this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRange.Size = new System.Drawing.Size(764, 172);
            this.tlpRange.TabIndex = 1;
            // 
            // txtSpaceEla
            // 
            this.txtSpaceEla.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSpaceEla.Enabled = false;
            this.txtSpaceEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSpaceEla.HelpIndex = null;
            this.txtSpaceEla.Location = new System.Drawing.Point(387, 99);
            this.txtSpaceEla.MaxLength = 6;
            this.txtSpaceEla.Multiline = true;
            this.txtSpaceEla.Name = "txtSpaceEla";
            this.txtSpaceEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSpaceEla.Size = new System.Drawing.Size(84, 26);
            this.txtSpaceEla.TabIndex = 8;
            this.txtSpaceEla.Tag = "";
            this.txtSpaceEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpaceEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtSpaceEla.WaterMark = "";
            // 
            // txtFoundationEla
            // 
            this.txtFoundationEla.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFoundationEla.Enabled = false;
            this.txtFoundationEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFoundationEla.HelpIndex = null;
            this.txtFoundationEla.Location = new System.Drawing.Point(387, 131);
            this.txtFoundationEla.MaxLength = 6;
            this.txtFoundationEla.Multiline = true;
            this.txtFoundationEla.Name = "txtFoundationEla";
            this.txtFoundationEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFoundationEla.Size = new System.Drawing.Size(84, 26);
            this.txtFoundationEla.TabIndex = 9;
            this.txtFoundationEla.Tag = "";
            this.txtFoundationEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFoundationEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtFoundationEla.WaterMark = "";
            // 
            // chkMortgage
            // 
            this.chkMortgage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMortgage.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkMortgage.Location = new System.Drawing.Point(657, 35);
            this.chkMortgage.Name = "chkMortgage";
            this.chkMortgage.Size = new System.Drawing.Size(104, 26);
            this.chkMortgage.TabIndex = 4;
            this.chkMortgage.TabStop = false;
            this.chkMortgage.Tag = "";
            this.chkMortgage.Text = "";
            this.chkMortgage.UseVisualStyleBackColor = true;
            this.chkMortgage.CheckedChanged += new System.EventHandler(this.chkMortgage_CheckedChanged);
            // 
            // chkSale
            // 
            this.chkSale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSale.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkSale.Location = new System.Drawing.Point(657, 3);
            this.chkSale.Name = "chkSale";
            this.chkSale.Size = new System.Drawing.Size(104, 26);
            this.chkSale.TabIndex = 2;
            this.chkSale.TabStop = false;
            this.chkSale.Tag = "";
            this.chkSale.Text = "";
            this.chkSale.UseVisualStyleBackColor = true;
            this.chkSale.CheckedChanged += new System.EventHandler(this.chkSale_CheckedChanged);
            // 
            // txtPriceSaleEla
            // 
            this.txtPriceSaleEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceSaleEla.Enabled = false;
            this.txtPriceSaleEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceSaleEla.HelpIndex = null;
            this.txtPriceSaleEla.Location = new System.Drawing.Point(327, 3);
            this.txtPriceSaleEla.Multiline = true;
            this.txtPriceSaleEla.Name = "txtPriceSaleEla";
            this.txtPriceSaleEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceSaleEla.Size = new System.Drawing.Size(144, 26);
            this.txtPriceSaleEla.TabIndex = 3;
            this.txtPriceSaleEla.Tag = "";
            this.txtPriceSaleEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceSaleEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceSaleEla.WaterMark = "";
            // 
            // txtPriceRentEla
            // 
            this.txtPriceRentEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceRentEla.Enabled = false;
            this.txtPriceRentEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceRentEla.HelpIndex = null;
            this.txtPriceRentEla.Location = new System.Drawing.Point(327, 67);
            this.txtPriceRentEla.Multiline = true;
            this.txtPriceRentEla.Name = "txtPriceRentEla";
            this.txtPriceRentEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceRentEla.Size = new System.Drawing.Size(144, 26);
            this.txtPriceRentEla.TabIndex = 7;
            this.txtPriceRentEla.Tag = "";
            this.txtPriceRentEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceRentEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceRentEla.WaterMark = "";
            // 
            // chkRent
            // 
            this.chkRent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkRent.Location = new System.Drawing.Point(657, 67);
            this.chkRent.Name = "chkRent";
            this.chkRent.Size = new System.Drawing.Size(104, 26);
            this.chkRent.TabIndex = 6;
            this.chkRent.TabStop = false;
            this.chkRent.Tag = "";
            this.chkRent.Text = "";
            this.chkRent.UseVisualStyleBackColor = true;
            this.chkRent.CheckedChanged += new System.EventHandler(this.chkRent_CheckedChanged);
            // 
            // txtPriceMortgageEla
            // 
            this.txtPriceMortgageEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceMortgageEla.Enabled = false;
            this.txtPriceMortgageEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceMortgageEla.HelpIndex = null;
            this.txtPriceMortgageEla.Location = new System.Drawing.Point(327, 35);
            this.txtPriceMortgageEla.Multiline = true;
            this.txtPriceMortgageEla.Name = "txtPriceMortgageEla";
            this.txtPriceMortgageEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceMortgageEla.Size = new System.Drawing.Size(144, 26);
            this.txtPriceMortgageEla.TabIndex = 5;
            this.txtPriceMortgageEla.Tag = "";
            this.txtPriceMortgageEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceMortgageEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceMortgageEla.WaterMark = "";
            // 
            // chkSpace
            // 
            this.chkSpace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSpace.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkSpace.Location = new System.Drawing.Point(657, 99);
            this.chkSpace.Name = "chkSpace";
            this.chkSpace.Size = new System.Drawing.Size(104, 26);
            this.chkSpace.TabIndex = 2;
            this.chkSpace.TabStop = false;
            this.chkSpace.Tag = "";
            this.chkSpace.Text = "";
            this.chkSpace.UseVisualStyleBackColor = true;
            this.chkSpace.CheckedChanged += new System.EventHandler(this.chkSpace_CheckedChanged);
            // 
            // chkFoundation
            // 
            this.chkFoundation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFoundation.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFoundation.Location = new System.Drawing.Point(657, 131);
            this.chkFoundation.Name = "chkFoundation";
            this.chkFoundation.Size = new System.Drawing.Size(104, 26);
            this.chkFoundation.TabIndex = 2;
            this.chkFoundation.TabStop = false;
            this.chkFoundation.Tag = "";
            this.chkFoundation.Text = "";
            this.chkFoundation.UseVisualStyleBackColor = true;
            this.chkFoundation.CheckedChanged += new System.EventHandler(this.chkFoundation_CheckedChanged);
            // 
            // txtSleepCountTo
            // 
            this.txtSleepCountTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSleepCountTo.Enabled = false;
            this.txtSleepCountTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSleepCountTo.HelpIndex = null;
            this.txtSleepCountTo.Location = new System.Drawing.Point(127, 3);
            this.txtSleepCountTo.MaxLength = 2;
            this.txtSleepCountTo.Multiline = true;
            this.txtSleepCountTo.Name = "txtSleepCountTo";
            this.txtSleepCountTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSleepCountTo.Size = new System.Drawing.Size(74, 26);
            this.txtSleepCountTo.TabIndex = 15;
            this.txtSleepCountTo.Tag = "";
            this.txtSleepCountTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSleepCountTo.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtSleepCountTo.WaterMark = "";
            // 
            // chkSleepCount
            // 
            this.chkSleepCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSleepCount.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkSleepCount.Location = new System.Drawing.Point(207, 3);
            this.chkSleepCount.Name = "chkSleepCount";
            this.chkSleepCount.Size = new System.Drawing.Size(114, 26);
            this.chkSleepCount.TabIndex = 2;
            this.chkSleepCount.TabStop = false;
            this.chkSleepCount.Tag = "";
            this.chkSleepCount.Text = "";
            this.chkSleepCount.UseVisualStyleBackColor = true;
            this.chkSleepCount.CheckedChanged += new System.EventHandler(this.chkSleepCount_CheckedChanged);
            // 
            // chkStore
            // 
            this.chkStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStore.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkStore.Location = new System.Drawing.Point(207, 35);
            this.chkStore.Name = "chkStore";
            this.chkStore.Size = new System.Drawing.Size(114, 26);
            this.chkStore.TabIndex = 27;
            this.chkStore.TabStop = false;
            this.chkStore.Tag = "";
            this.chkStore.Text = "";
            this.chkStore.UseVisualStyleBackColor = true;
            this.chkStore.CheckedChanged += new System.EventHandler(this.chkStore_CheckedChanged);
            // 
            // txtStoreTo
            // 
            this.txtStoreTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStoreTo.Enabled = false;
            this.txtStoreTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtStoreTo.HelpIndex = null;
            this.txtStoreTo.Location = new System.Drawing.Point(127, 35);
            this.txtStoreTo.MaxLength = 3;
            this.txtStoreTo.Multiline = true;
            this.txtStoreTo.Name = "txtStoreTo";
            this.txtStoreTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtStoreTo.Size = new System.Drawing.Size(74, 26);
            this.txtStoreTo.TabIndex = 28;
            this.txtStoreTo.Tag = "";
            this.txtStoreTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStoreTo.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtStoreTo.WaterMark = "";
            // 
            // chkParking
            // 
            this.chkParking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkParking.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkParking.Location = new System.Drawing.Point(207, 67);
            this.chkParking.Name = "chkParking";
            this.chkParking.Size = new System.Drawing.Size(114, 26);
            this.chkParking.TabIndex = 29;
            this.chkParking.TabStop = false;
            this.chkParking.Tag = "";
            this.chkParking.Text = "";
            this.chkParking.UseVisualStyleBackColor = true;
            this.chkParking.CheckedChanged += new System.EventHandler(this.chkParking_CheckedChanged);
            // 
            // txtParkingTo
            // 
            this.txtParkingTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtParkingTo.Enabled = false;
            this.txtParkingTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtParkingTo.HelpIndex = null;
            this.txtParkingTo.Location = new System.Drawing.Point(127, 67);
            this.txtParkingTo.MaxLength = 2;
            this.txtParkingTo.Multiline = true;
            this.txtParkingTo.Name = "txtParkingTo";
            this.txtParkingTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtParkingTo.Size = new System.Drawing.Size(74, 26);
            this.txtParkingTo.TabIndex = 30;
            this.txtParkingTo.Tag = "";
            this.txtParkingTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtParkingTo.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtParkingTo.WaterMark = "";
            // 
            // chkTerrace
            // 
            this.chkTerrace.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTerrace.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkTerrace.Location = new System.Drawing.Point(207, 99);
            this.chkTerrace.Name = "chkTerrace";
            this.chkTerrace.Size = new System.Drawing.Size(114, 26);
            this.chkTerrace.TabIndex = 31;
            this.chkTerrace.TabStop = false;
            this.chkTerrace.Tag = "";
            this.chkTerrace.Text = "";
            this.chkTerrace.UseVisualStyleBackColor = true;
            this.chkTerrace.CheckedChanged += new System.EventHandler(this.chkTerrace_CheckedChanged);
            // 
            // txtTerraceTo
            // 
            this.txtTerraceTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTerraceTo.Enabled = false;
            this.txtTerraceTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTerraceTo.HelpIndex = null;
            this.txtTerraceTo.Location = new System.Drawing.Point(127, 99);
            this.txtTerraceTo.MaxLength = 2;
            this.txtTerraceTo.Multiline = true;
            this.txtTerraceTo.Name = "txtTerraceTo";
            this.txtTerraceTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTerraceTo.Size = new System.Drawing.Size(74, 26);
            this.txtTerraceTo.TabIndex = 32;
            this.txtTerraceTo.Tag = "";
            this.txtTerraceTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTerraceTo.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtTerraceTo.WaterMark = "";
            // 
            // chkBuildingAge
            // 
            this.chkBuildingAge.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkBuildingAge.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkBuildingAge.Location = new System.Drawing.Point(207, 131);
            this.chkBuildingAge.Name = "chkBuildingAge";
            this.chkBuildingAge.Size = new System.Drawing.Size(114, 26);
            this.chkBuildingAge.TabIndex = 2;
            this.chkBuildingAge.TabStop = false;
            this.chkBuildingAge.Tag = "";
            this.chkBuildingAge.Text = "";
            this.chkBuildingAge.UseVisualStyleBackColor = true;
            this.chkBuildingAge.CheckedChanged += new System.EventHandler(this.chkBuildingAge_CheckedChanged);
            // 
            // txtBuildingAgeTo
            // 
            this.txtBuildingAgeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBuildingAgeTo.Enabled = false;
            this.txtBuildingAgeTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtBuildingAgeTo.HelpIndex = null;
            this.txtBuildingAgeTo.Location = new System.Drawing.Point(127, 131);
            this.txtBuildingAgeTo.MaxLength = 2;
            this.txtBuildingAgeTo.Multiline = true;
            this.txtBuildingAgeTo.Name = "txtBuildingAgeTo";
            this.txtBuildingAgeTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBuildingAgeTo.Size = new System.Drawing.Size(74, 26);
            this.txtBuildingAgeTo.TabIndex = 26;
            this.txtBuildingAgeTo.Tag = "";
            this.txtBuildingAgeTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBuildingAgeTo.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtBuildingAgeTo.WaterMark = "";
            // 
            // txtPriceSaleAz
            // 
            this.txtPriceSaleAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceSaleAz.Enabled = false;
            this.txtPriceSaleAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceSaleAz.HelpIndex = null;
            this.txtPriceSaleAz.Location = new System.Drawing.Point(507, 3);
            this.txtPriceSaleAz.Multiline = true;
            this.txtPriceSaleAz.Name = "txtPriceSaleAz";
            this.txtPriceSaleAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceSaleAz.Size = new System.Drawing.Size(144, 26);
            this.txtPriceSaleAz.TabIndex = 3;
            this.txtPriceSaleAz.Tag = "";
            this.txtPriceSaleAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceSaleAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceSaleAz.WaterMark = "";
            // 
            // txtPriceMortgageAz
            // 
            this.txtPriceMortgageAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceMortgageAz.Enabled = false;
            this.txtPriceMortgageAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceMortgageAz.HelpIndex = null;
            this.txtPriceMortgageAz.Location = new System.Drawing.Point(507, 35);
            this.txtPriceMortgageAz.Multiline = true;
            this.txtPriceMortgageAz.Name = "txtPriceMortgageAz";
            this.txtPriceMortgageAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceMortgageAz.Size = new System.Drawing.Size(144, 26);
            this.txtPriceMortgageAz.TabIndex = 5;
            this.txtPriceMortgageAz.Tag = "";
            this.txtPriceMortgageAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceMortgageAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceMortgageAz.WaterMark = "";
            // 
            // txtPriceRentAz
            // 
            this.txtPriceRentAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceRentAz.Enabled = false;
            this.txtPriceRentAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriceRentAz.HelpIndex = null;
            this.txtPriceRentAz.Location = new System.Drawing.Point(507, 67);
            this.txtPriceRentAz.Multiline = true;
            this.txtPriceRentAz.Name = "txtPriceRentAz";
            this.txtPriceRentAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceRentAz.Size = new System.Drawing.Size(144, 26);
            this.txtPriceRentAz.TabIndex = 7;
            this.txtPriceRentAz.Tag = "";
            this.txtPriceRentAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceRentAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Decimal;
            this.txtPriceRentAz.WaterMark = "";
            // 
            // lblPriceSaleTo
            // 
            this.lblPriceSaleTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPriceSaleTo.Location = new System.Drawing.Point(477, 0);
            this.lblPriceSaleTo.Name = "lblPriceSaleTo";
            this.lblPriceSaleTo.Size = new System.Drawing.Size(24, 32);
            this.lblPriceSaleTo.TabIndex = 41;
            this.lblPriceSaleTo.Tag = "";
            this.lblPriceSaleTo.Text = "";
            this.lblPriceSaleTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPriceMortgageTo
            // 
            this.lblPriceMortgageTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPriceMortgageTo.Location = new System.Drawing.Point(477, 32);
            this.lblPriceMortgageTo.Name = "lblPriceMortgageTo";
            this.lblPriceMortgageTo.Size = new System.Drawing.Size(24, 32);
            this.lblPriceMortgageTo.TabIndex = 41;
            this.lblPriceMortgageTo.Tag = "";
            this.lblPriceMortgageTo.Text = "";
            this.lblPriceMortgageTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPriceRentTo
            // 
            this.lblPriceRentTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPriceRentTo.Location = new System.Drawing.Point(477, 64);
            this.lblPriceRentTo.Name = "lblPriceRentTo";
            this.lblPriceRentTo.Size = new System.Drawing.Size(24, 32);
            this.lblPriceRentTo.TabIndex = 41;
            this.lblPriceRentTo.Tag = "";
            this.lblPriceRentTo.Text = "";
            this.lblPriceRentTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSpaceTo
            // 
            this.lblSpaceTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSpaceTo.Location = new System.Drawing.Point(477, 96);
            this.lblSpaceTo.Name = "lblSpaceTo";
            this.lblSpaceTo.Size = new System.Drawing.Size(24, 32);
            this.lblSpaceTo.TabIndex = 41;
            this.lblSpaceTo.Tag = "";
            this.lblSpaceTo.Text = "";
            this.lblSpaceTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFoundationTo
            // 
            this.lblFoundationTo.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFoundationTo.Location = new System.Drawing.Point(477, 128);
            this.lblFoundationTo.Name = "lblFoundationTo";
            this.lblFoundationTo.Size = new System.Drawing.Size(24, 32);
            this.lblFoundationTo.TabIndex = 41;
            this.lblFoundationTo.Tag = "";
            this.lblFoundationTo.Text = "";
            this.lblFoundationTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFoundationAz
            // 
            this.txtFoundationAz.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFoundationAz.Enabled = false;
            this.txtFoundationAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFoundationAz.HelpIndex = null;
            this.txtFoundationAz.Location = new System.Drawing.Point(567, 131);
            this.txtFoundationAz.MaxLength = 6;
            this.txtFoundationAz.Multiline = true;
            this.txtFoundationAz.Name = "txtFoundationAz";
            this.txtFoundationAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFoundationAz.Size = new System.Drawing.Size(84, 26);
            this.txtFoundationAz.TabIndex = 9;
            this.txtFoundationAz.Tag = "";
            this.txtFoundationAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFoundationAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtFoundationAz.WaterMark = "";
            // 
            // txtSpaceAz
            // 
            this.txtSpaceAz.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtSpaceAz.Enabled = false;
            this.txtSpaceAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSpaceAz.HelpIndex = null;
            this.txtSpaceAz.Location = new System.Drawing.Point(567, 99);
            this.txtSpaceAz.MaxLength = 6;
            this.txtSpaceAz.Multiline = true;
            this.txtSpaceAz.Name = "txtSpaceAz";
            this.txtSpaceAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSpaceAz.Size = new System.Drawing.Size(84, 26);
            this.txtSpaceAz.TabIndex = 8;
            this.txtSpaceAz.Tag = "";
            this.txtSpaceAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSpaceAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Integer;
            this.txtSpaceAz.WaterMark = "";
            // 
            // tbList
            // 
            this.tbList.BackColor = System.Drawing.SystemColors.Control;
            this.tbList.Controls.Add(this.ucGrid);
            this.tbList.Location = new System.Drawing.Point(4, 25);
            this.tbList.Name = "tbList";
            this.tbList.Padding = new System.Windows.Forms.Padding(3);
            this.tbList.Size = new System.Drawing.Size(776, 494);
            this.tbList.TabIndex = 1;
            this.tbList.Text = "";
            // 
            // ucGrid
            // 
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(3, 3);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(770, 488);
            this.ucGrid.TabIndex = 36;
            // 
            // frmEstateSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmEstateSearch";
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tcMain.ResumeLayout(false);
            this.tbFilter.ResumeLayout(false);
            this.gbOptions.ResumeLayout(false);
            this.tlpOptions.ResumeLayout(false);
            this.gbRange.ResumeLayout(false);
            this.tlpRange.ResumeLayout(false);
            this.tlpRange.PerformLayout();
            this.tbList.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tbFilter;
        private System.Windows.Forms.TabPage tbList;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private System.Windows.Forms.TableLayoutPanel tlpRange;
        private ALSARIA.Controls.sTextBox txtSpaceEla;
        private ALSARIA.Controls.sCheckBox chkStore;
        private ALSARIA.Controls.sTextBox txtFoundationEla;
        private ALSARIA.Controls.sCheckBox chkMortgage;
        private ALSARIA.Controls.sCheckBox chkSale;
        private ALSARIA.Controls.sTextBox txtPriceSaleEla;
        private ALSARIA.Controls.sTextBox txtPriceRentEla;
        private ALSARIA.Controls.sCheckBox chkRent;
        private ALSARIA.Controls.sTextBox txtPriceMortgageEla;
        private ALSARIA.Controls.sTextBox txtSleepCountTo;
        private ALSARIA.Controls.sTextBox txtBuildingAgeTo;
        private ALSARIA.Controls.sCheckBox chkTerrace;
        private ALSARIA.Controls.sTextBox txtTerraceTo;
        private ALSARIA.Controls.sTextBox txtParkingTo;
        private ALSARIA.Controls.sTextBox txtStoreTo;
        private ALSARIA.UserControls.ucCheckedListBox ucType;
        private ALSARIA.Controls.sCheckBox chkSpace;
        private ALSARIA.Controls.sCheckBox chkFoundation;
        private ALSARIA.Controls.sCheckBox chkBuildingAge;
        private ALSARIA.Controls.sCheckBox chkSleepCount;
        private ALSARIA.UserControls.ucCheckedListBox ucView;
        private ALSARIA.UserControls.ucCheckedListBox ucBottom;
        private ALSARIA.UserControls.ucCheckedListBox ucCabinets;
        private ALSARIA.UserControls.ucCheckedListBox ucVentilation;
        private ALSARIA.UserControls.ucCheckedListBox ucDocumentType;
        private ALSARIA.UserControls.ucCheckedListBox ucEstateStatus;
        private ALSARIA.UserControls.ucCheckedListBox ucFloorCovering;
        private ALSARIA.UserControls.ucCheckedListBox ucKitchenService;
        private ALSARIA.UserControls.ucCheckedListBox ucBuildingStatus;
        private ALSARIA.UserControls.ucCheckedListBox ucWater;
        private ALSARIA.UserControls.ucCheckedListBox ucElectricity;
        private ALSARIA.UserControls.ucCheckedListBox ucGas;
        private ALSARIA.UserControls.ucCheckedListBox ucTel;
        private ALSARIA.Controls.sCheckBox chkParking;
        private System.Windows.Forms.GroupBox gbOptions;
        private System.Windows.Forms.GroupBox gbRange;
        private System.Windows.Forms.TableLayoutPanel tlpOptions;
        private ALSARIA.Controls.sTextBox txtPriceSaleAz;
        private ALSARIA.Controls.sTextBox txtPriceMortgageAz;
        private ALSARIA.Controls.sTextBox txtPriceRentAz;
        private System.Windows.Forms.Label lblPriceSaleTo;
        private System.Windows.Forms.Label lblPriceMortgageTo;
        private System.Windows.Forms.Label lblPriceRentTo;
        private System.Windows.Forms.Label lblSpaceTo;
        private System.Windows.Forms.Label lblFoundationTo;
        private ALSARIA.Controls.sTextBox txtFoundationAz;
        private ALSARIA.Controls.sTextBox txtSpaceAz;
    }
}
