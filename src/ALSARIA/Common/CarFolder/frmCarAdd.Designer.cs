namespace ALSARIA.Common.CarFolder
{
    partial class frmCarAdd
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCarAdd));
            this.grpMain = new System.Windows.Forms.GroupBox();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.ucPowerTransmission = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.ucGearbox = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.ucFuelType = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.ucManufacturingCountry = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.ucBrand = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.ucCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblPlaque = new System.Windows.Forms.Label();
            this.ucPlaque = new ALSARIA.UserControls.ucCarPlaque();
            this.ucTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.ucColor = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.ucBrake = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.chkActive = new ALSARIA.Controls.sCheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpSpecifications = new System.Windows.Forms.TableLayoutPanel();
            this.txtSize = new ALSARIA.Controls.sTextBox();
            this.txtSoundSystem = new ALSARIA.Controls.sTextBox();
            this.txtWeight = new ALSARIA.Controls.sTextBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblConstructionYear = new System.Windows.Forms.Label();
            this.lblAirbag = new System.Windows.Forms.Label();
            this.lblMaxSpeed = new System.Windows.Forms.Label();
            this.txtMaxSpeed = new ALSARIA.Controls.sTextBox();
            this.txtAirbag = new ALSARIA.Controls.sTextBox();
            this.lblCylinderCount = new System.Windows.Forms.Label();
            this.txtCylinderCount = new ALSARIA.Controls.sTextBox();
            this.txtConstructionYear = new ALSARIA.Controls.sTextBox();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblSoundSystem = new System.Windows.Forms.Label();
            this.lblEnginVolume = new System.Windows.Forms.Label();
            this.txtEnginVolume = new ALSARIA.Controls.sTextBox();
            this.lblPower = new System.Windows.Forms.Label();
            this.txtPower = new ALSARIA.Controls.sTextBox();
            this.lblAcceleration = new System.Windows.Forms.Label();
            this.txtAcceleration = new ALSARIA.Controls.sTextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.txtModel = new ALSARIA.Controls.sTextBox();
            this.grpFuel = new System.Windows.Forms.GroupBox();
            this.tlpFuel = new System.Windows.Forms.TableLayoutPanel();
            this.lblFuelInCity = new System.Windows.Forms.Label();
            this.txtFuelOutCity = new ALSARIA.Controls.sTextBox();
            this.lblTankVolume = new System.Windows.Forms.Label();
            this.lblFuelOutCity = new System.Windows.Forms.Label();
            this.txtFuelInCity = new ALSARIA.Controls.sTextBox();
            this.lblEmissionStandard = new System.Windows.Forms.Label();
            this.txtEmissionStandard = new ALSARIA.Controls.sTextBox();
            this.txtTankVolume = new ALSARIA.Controls.sTextBox();
            this.grpSpecifications = new System.Windows.Forms.GroupBox();
            this.grpMain.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlpSpecifications.SuspendLayout();
            this.grpFuel.SuspendLayout();
            this.tlpFuel.SuspendLayout();
            this.grpSpecifications.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMain
            // 
            this.grpMain.Controls.Add(this.tlpMain);
            this.grpMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMain.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grpMain.Location = new System.Drawing.Point(0, 0);
            this.grpMain.Name = "grpMain";
            this.grpMain.Size = new System.Drawing.Size(810, 222);
            this.grpMain.TabIndex = 0;
            this.grpMain.TabStop = false;
            this.grpMain.Text = "Car";
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 5;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 290F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Controls.Add(this.ucPowerTransmission, 3, 5);
            this.tlpMain.Controls.Add(this.ucGearbox, 3, 3);
            this.tlpMain.Controls.Add(this.ucFuelType, 3, 4);
            this.tlpMain.Controls.Add(this.ucManufacturingCountry, 0, 5);
            this.tlpMain.Controls.Add(this.ucBrand, 0, 2);
            this.tlpMain.Controls.Add(this.ucTafsili, 0, 1);
            this.tlpMain.Controls.Add(this.ucCode, 3, 1);
            this.tlpMain.Controls.Add(this.lblPlaque, 0, 0);
            this.tlpMain.Controls.Add(this.ucPlaque, 1, 0);
            this.tlpMain.Controls.Add(this.ucTrackingCode, 3, 0);
            this.tlpMain.Controls.Add(this.ucColor, 0, 3);
            this.tlpMain.Controls.Add(this.ucBrake, 0, 4);
            this.tlpMain.Controls.Add(this.chkActive, 4, 2);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(3, 19);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 7;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(804, 200);
            this.tlpMain.TabIndex = 0;
            // 
            // ucPowerTransmission
            // 
            this.tlpMain.SetColumnSpan(this.ucPowerTransmission, 2);
            this.ucPowerTransmission.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPowerTransmission.LabelText = "Power transmission";
            this.ucPowerTransmission.Location = new System.Drawing.Point(4, 163);
            this.ucPowerTransmission.lstColumnsSize = new int[] { 130 };
            this.ucPowerTransmission.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucPowerTransmission.Name = "ucPowerTransmission";
            this.ucPowerTransmission.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPowerTransmission.SelectedValue = 0;
            this.ucPowerTransmission.ShowAddButton = true;
            this.ucPowerTransmission.ShowDeleteButton = false;
            this.ucPowerTransmission.ShowEditButton = false;
            this.ucPowerTransmission.Size = new System.Drawing.Size(352, 26);
            this.ucPowerTransmission.TabIndex = 11;
            // 
            // ucGearbox
            // 
            this.tlpMain.SetColumnSpan(this.ucGearbox, 2);
            this.ucGearbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGearbox.LabelText = "Gearbox";
            this.ucGearbox.Location = new System.Drawing.Point(4, 99);
            this.ucGearbox.lstColumnsSize = new int[] { 130 };
            this.ucGearbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGearbox.Name = "ucGearbox";
            this.ucGearbox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGearbox.SelectedValue = 0;
            this.ucGearbox.ShowAddButton = true;
            this.ucGearbox.ShowDeleteButton = false;
            this.ucGearbox.ShowEditButton = false;
            this.ucGearbox.Size = new System.Drawing.Size(352, 26);
            this.ucGearbox.TabIndex = 9;
            // 
            // ucFuelType
            // 
            this.tlpMain.SetColumnSpan(this.ucFuelType, 2);
            this.ucFuelType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFuelType.LabelText = "Fuel type";
            this.ucFuelType.Location = new System.Drawing.Point(4, 131);
            this.ucFuelType.lstColumnsSize = new int[] { 130 };
            this.ucFuelType.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFuelType.Name = "ucFuelType";
            this.ucFuelType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFuelType.SelectedValue = 0;
            this.ucFuelType.ShowAddButton = true;
            this.ucFuelType.ShowDeleteButton = false;
            this.ucFuelType.ShowEditButton = false;
            this.ucFuelType.Size = new System.Drawing.Size(352, 26);
            this.ucFuelType.TabIndex = 10;
            // 
            // ucManufacturingCountry
            // 
            this.tlpMain.SetColumnSpan(this.ucManufacturingCountry, 2);
            this.ucManufacturingCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucManufacturingCountry.LabelText = "Manufacturing country";
            this.ucManufacturingCountry.Location = new System.Drawing.Point(398, 163);
            this.ucManufacturingCountry.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucManufacturingCountry.Name = "ucManufacturingCountry";
            this.ucManufacturingCountry.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucManufacturingCountry.SelectedValue = 0;
            this.ucManufacturingCountry.ShowAddButton = false;
            this.ucManufacturingCountry.ShowDeleteButton = false;
            this.ucManufacturingCountry.ShowEditButton = false;
            this.ucManufacturingCountry.Size = new System.Drawing.Size(402, 26);
            this.ucManufacturingCountry.TabIndex = 5;
            // 
            // ucBrand
            // 
            this.tlpMain.SetColumnSpan(this.ucBrand, 2);
            this.ucBrand.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBrand.LabelText = "Brand";
            this.ucBrand.Location = new System.Drawing.Point(398, 67);
            this.ucBrand.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucBrand.Name = "ucBrand";
            this.ucBrand.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBrand.SelectedValue = 0;
            this.ucBrand.ShowAddButton = true;
            this.ucBrand.ShowDeleteButton = false;
            this.ucBrand.ShowEditButton = false;
            this.ucBrand.Size = new System.Drawing.Size(402, 26);
            this.ucBrand.TabIndex = 2;
            // 
            // ucTafsili
            // 
            this.ucTafsili.btnText = "...";
            this.ucTafsili.ChangedTafsili = false;
            this.tlpMain.SetColumnSpan(this.ucTafsili, 2);
            this.ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili.LabelText = "Account";
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new System.Drawing.Point(398, 35);
            this.ucTafsili.lstColumnsSize = new int[] { 120, 90, 50 };
            this.ucTafsili.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsili.MyBankAccount = null;
            this.ucTafsili.MyCompany = null;
            this.ucTafsili.MyCost = null;
            this.ucTafsili.MyPeople = null;
            this.ucTafsili.MySandoogh = null;
            this.ucTafsili.MyService = null;
            this.ucTafsili.MyTafsili = null;
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Car;
            this.ucTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Car;
            this.ucTafsili.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsili.NoeHesabTafsiliList")));
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.Size = new System.Drawing.Size(402, 26);
            this.ucTafsili.TabIndex = 1;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "Search...";
            // 
            // ucCode
            // 
            this.ucCode.Changed = false;
            this.tlpMain.SetColumnSpan(this.ucCode, 2);
            this.ucCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCode.LabelText = "Code";
            this.ucCode.Location = new System.Drawing.Point(3, 35);
            this.ucCode.lstColumnsSize = new int[] { 130, 70, 70 };
            this.ucCode.Name = "ucCode";
            this.ucCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCode.ShowDeleteButton = true;
            this.ucCode.ShowEditButton = true;
            this.ucCode.Size = new System.Drawing.Size(354, 26);
            this.ucCode.TabIndex = 7;
            this.ucCode.txtText = "";
            this.ucCode.txtWaterMarkText = "Search...";
            // 
            // lblPlaque
            // 
            this.lblPlaque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPlaque.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPlaque.Location = new System.Drawing.Point(687, 0);
            this.lblPlaque.Name = "lblPlaque";
            this.lblPlaque.Size = new System.Drawing.Size(114, 32);
            this.lblPlaque.TabIndex = 2;
            this.lblPlaque.Tag = "Label";
            this.lblPlaque.Text = "Plaque";
            this.lblPlaque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucPlaque
            // 
            this.ucPlaque.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucPlaque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPlaque.Location = new System.Drawing.Point(397, 3);
            this.ucPlaque.MinimumSize = new System.Drawing.Size(280, 26);
            this.ucPlaque.Name = "ucPlaque";
            this.ucPlaque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucPlaque.Size = new System.Drawing.Size(284, 26);
            this.ucPlaque.TabIndex = 0;
            // 
            // ucTrackingCode
            // 
            this.tlpMain.SetColumnSpan(this.ucTrackingCode, 2);
            this.ucTrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode.Location = new System.Drawing.Point(4, 3);
            this.ucTrackingCode.lstColumnsSize = new int[] { 130 };
            this.ucTrackingCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTrackingCode.Mat_ID = 0;
            this.ucTrackingCode.Name = "ucTrackingCode";
            this.ucTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode.Size = new System.Drawing.Size(352, 26);
            this.ucTrackingCode.TabIndex = 6;
            this.ucTrackingCode.txtText = "Tracking code";
            // 
            // ucColor
            // 
            this.tlpMain.SetColumnSpan(this.ucColor, 2);
            this.ucColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucColor.LabelText = "Color";
            this.ucColor.Location = new System.Drawing.Point(398, 99);
            this.ucColor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucColor.Name = "ucColor";
            this.ucColor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucColor.SelectedValue = 0;
            this.ucColor.ShowAddButton = true;
            this.ucColor.ShowDeleteButton = false;
            this.ucColor.ShowEditButton = false;
            this.ucColor.Size = new System.Drawing.Size(402, 26);
            this.ucColor.TabIndex = 3;
            // 
            // ucBrake
            // 
            this.tlpMain.SetColumnSpan(this.ucBrake, 2);
            this.ucBrake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBrake.LabelText = "Brake";
            this.ucBrake.Location = new System.Drawing.Point(398, 131);
            this.ucBrake.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucBrake.Name = "ucBrake";
            this.ucBrake.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBrake.SelectedValue = 0;
            this.ucBrake.ShowAddButton = true;
            this.ucBrake.ShowDeleteButton = false;
            this.ucBrake.ShowEditButton = false;
            this.ucBrake.Size = new System.Drawing.Size(402, 26);
            this.ucBrake.TabIndex = 4;
            // 
            // chkActive
            // 
            this.chkActive.Checked = true;
            this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkActive.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkActive.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkActive.Location = new System.Drawing.Point(133, 67);
            this.chkActive.Name = "chkActive";
            this.chkActive.Size = new System.Drawing.Size(94, 26);
            this.chkActive.TabIndex = 8;
            this.chkActive.TabStop = false;
            this.chkActive.Tag = "Label";
            this.chkActive.Text = "Active";
            this.chkActive.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Image1");
            this.imageList1.Images.SetKeyName(1, "Image2");
            this.imageList1.Images.SetKeyName(2, "Image3");
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.84512F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.9899F));
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 100);
            this.label1.TabIndex = 12;
            this.label1.Text = "label1";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "All files|*.*";
            this.openFileDialog1.Title = "Open";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "All files|*.*";
            this.saveFileDialog1.Title = "Save";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 557);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(810, 34);
            this.ucToolbar.TabIndex = 3;
            // 
            // tlpSpecifications
            // 
            this.tlpSpecifications.ColumnCount = 6;
            this.tlpSpecifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpSpecifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSpecifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpSpecifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSpecifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpSpecifications.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpSpecifications.Controls.Add(this.txtSize, 5, 2);
            this.tlpSpecifications.Controls.Add(this.txtSoundSystem, 1, 4);
            this.tlpSpecifications.Controls.Add(this.txtWeight, 3, 2);
            this.tlpSpecifications.Controls.Add(this.lblSize, 4, 2);
            this.tlpSpecifications.Controls.Add(this.lblWeight, 2, 2);
            this.tlpSpecifications.Controls.Add(this.lblDescription, 0, 5);
            this.tlpSpecifications.Controls.Add(this.lblConstructionYear, 0, 0);
            this.tlpSpecifications.Controls.Add(this.lblAirbag, 0, 3);
            this.tlpSpecifications.Controls.Add(this.lblMaxSpeed, 0, 2);
            this.tlpSpecifications.Controls.Add(this.txtMaxSpeed, 1, 2);
            this.tlpSpecifications.Controls.Add(this.txtAirbag, 1, 3);
            this.tlpSpecifications.Controls.Add(this.lblCylinderCount, 2, 0);
            this.tlpSpecifications.Controls.Add(this.txtCylinderCount, 3, 0);
            this.tlpSpecifications.Controls.Add(this.txtConstructionYear, 1, 0);
            this.tlpSpecifications.Controls.Add(this.txtDescription, 1, 5);
            this.tlpSpecifications.Controls.Add(this.lblSoundSystem, 0, 4);
            this.tlpSpecifications.Controls.Add(this.lblEnginVolume, 0, 1);
            this.tlpSpecifications.Controls.Add(this.txtEnginVolume, 1, 1);
            this.tlpSpecifications.Controls.Add(this.lblPower, 2, 1);
            this.tlpSpecifications.Controls.Add(this.txtPower, 3, 1);
            this.tlpSpecifications.Controls.Add(this.lblAcceleration, 4, 1);
            this.tlpSpecifications.Controls.Add(this.txtAcceleration, 5, 1);
            this.tlpSpecifications.Controls.Add(this.lblModel, 4, 0);
            this.tlpSpecifications.Controls.Add(this.txtModel, 5, 0);
            this.tlpSpecifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSpecifications.Location = new System.Drawing.Point(3, 19);
            this.tlpSpecifications.Name = "tlpSpecifications";
            this.tlpSpecifications.RowCount = 6;
            this.tlpSpecifications.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSpecifications.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSpecifications.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSpecifications.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSpecifications.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSpecifications.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpSpecifications.Size = new System.Drawing.Size(804, 221);
            this.tlpSpecifications.TabIndex = 0;
            // 
            // txtSize
            // 
            this.txtSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSize.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSize.HelpIndex = null;
            this.txtSize.Location = new System.Drawing.Point(3, 67);
            this.txtSize.MaxLength = 200;
            this.txtSize.Multiline = true;
            this.txtSize.Name = "txtSize";
            this.txtSize.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSize.Size = new System.Drawing.Size(136, 26);
            this.txtSize.TabIndex = 8;
            this.txtSize.Tag = "Text";
            this.txtSize.WaterMark = "";
            // 
            // txtSoundSystem
            // 
            this.tlpSpecifications.SetColumnSpan(this.txtSoundSystem, 5);
            this.txtSoundSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSoundSystem.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSoundSystem.HelpIndex = null;
            this.txtSoundSystem.Location = new System.Drawing.Point(3, 131);
            this.txtSoundSystem.MaxLength = 200;
            this.txtSoundSystem.Multiline = true;
            this.txtSoundSystem.Name = "txtSoundSystem";
            this.txtSoundSystem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSoundSystem.Size = new System.Drawing.Size(658, 26);
            this.txtSoundSystem.TabIndex = 10;
            this.txtSoundSystem.Tag = "Text";
            this.txtSoundSystem.WaterMark = "";
            // 
            // txtWeight
            // 
            this.txtWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWeight.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtWeight.HelpIndex = null;
            this.txtWeight.Location = new System.Drawing.Point(265, 67);
            this.txtWeight.MaxLength = 200;
            this.txtWeight.Multiline = true;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWeight.Size = new System.Drawing.Size(135, 26);
            this.txtWeight.TabIndex = 7;
            this.txtWeight.Tag = "Text";
            this.txtWeight.WaterMark = "";
            // 
            // lblSize
            // 
            this.lblSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSize.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSize.Location = new System.Drawing.Point(145, 64);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(114, 32);
            this.lblSize.TabIndex = 32;
            this.lblSize.Tag = "Label";
            this.lblSize.Text = "Size";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWeight
            // 
            this.lblWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWeight.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblWeight.Location = new System.Drawing.Point(406, 64);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(114, 32);
            this.lblWeight.TabIndex = 32;
            this.lblWeight.Tag = "Label";
            this.lblWeight.Text = "Weight";
            this.lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(667, 160);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(134, 61);
            this.lblDescription.TabIndex = 31;
            this.lblDescription.Tag = "Label";
            this.lblDescription.Text = "Description";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblConstructionYear
            // 
            this.lblConstructionYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblConstructionYear.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblConstructionYear.Location = new System.Drawing.Point(667, 0);
            this.lblConstructionYear.Name = "lblConstructionYear";
            this.lblConstructionYear.Size = new System.Drawing.Size(134, 32);
            this.lblConstructionYear.TabIndex = 34;
            this.lblConstructionYear.Tag = "Label";
            this.lblConstructionYear.Text = "Construction year";
            this.lblConstructionYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAirbag
            // 
            this.lblAirbag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAirbag.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAirbag.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblAirbag.Location = new System.Drawing.Point(667, 96);
            this.lblAirbag.Name = "lblAirbag";
            this.lblAirbag.Size = new System.Drawing.Size(134, 32);
            this.lblAirbag.TabIndex = 3;
            this.lblAirbag.Tag = "Label";
            this.lblAirbag.Text = "Airbag";
            this.lblAirbag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMaxSpeed
            // 
            this.lblMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMaxSpeed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMaxSpeed.Location = new System.Drawing.Point(667, 64);
            this.lblMaxSpeed.Name = "lblMaxSpeed";
            this.lblMaxSpeed.Size = new System.Drawing.Size(134, 32);
            this.lblMaxSpeed.TabIndex = 8;
            this.lblMaxSpeed.Tag = "Label";
            this.lblMaxSpeed.Text = "Max speed";
            this.lblMaxSpeed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMaxSpeed
            // 
            this.txtMaxSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMaxSpeed.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtMaxSpeed.HelpIndex = null;
            this.txtMaxSpeed.Location = new System.Drawing.Point(526, 67);
            this.txtMaxSpeed.MaxLength = 200;
            this.txtMaxSpeed.Multiline = true;
            this.txtMaxSpeed.Name = "txtMaxSpeed";
            this.txtMaxSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaxSpeed.Size = new System.Drawing.Size(135, 26);
            this.txtMaxSpeed.TabIndex = 6;
            this.txtMaxSpeed.Tag = "FreeText";
            this.txtMaxSpeed.WaterMark = "";
            // 
            // txtAirbag
            // 
            this.tlpSpecifications.SetColumnSpan(this.txtAirbag, 5);
            this.txtAirbag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAirbag.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAirbag.HelpIndex = null;
            this.txtAirbag.Location = new System.Drawing.Point(3, 99);
            this.txtAirbag.MaxLength = 200;
            this.txtAirbag.Multiline = true;
            this.txtAirbag.Name = "txtAirbag";
            this.txtAirbag.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAirbag.Size = new System.Drawing.Size(658, 26);
            this.txtAirbag.TabIndex = 9;
            this.txtAirbag.Tag = "FreeText";
            this.txtAirbag.WaterMark = "";
            // 
            // lblCylinderCount
            // 
            this.lblCylinderCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCylinderCount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCylinderCount.Location = new System.Drawing.Point(406, 0);
            this.lblCylinderCount.Name = "lblCylinderCount";
            this.lblCylinderCount.Size = new System.Drawing.Size(114, 32);
            this.lblCylinderCount.TabIndex = 33;
            this.lblCylinderCount.Tag = "Label";
            this.lblCylinderCount.Text = "Cylinders";
            this.lblCylinderCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCylinderCount
            // 
            this.txtCylinderCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCylinderCount.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtCylinderCount.HelpIndex = null;
            this.txtCylinderCount.Location = new System.Drawing.Point(265, 3);
            this.txtCylinderCount.MaxLength = 200;
            this.txtCylinderCount.Multiline = true;
            this.txtCylinderCount.Name = "txtCylinderCount";
            this.txtCylinderCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCylinderCount.Size = new System.Drawing.Size(135, 26);
            this.txtCylinderCount.TabIndex = 1;
            this.txtCylinderCount.Tag = "Text";
            this.txtCylinderCount.WaterMark = "";
            // 
            // txtConstructionYear
            // 
            this.txtConstructionYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConstructionYear.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtConstructionYear.HelpIndex = null;
            this.txtConstructionYear.Location = new System.Drawing.Point(526, 3);
            this.txtConstructionYear.MaxLength = 200;
            this.txtConstructionYear.Multiline = true;
            this.txtConstructionYear.Name = "txtConstructionYear";
            this.txtConstructionYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtConstructionYear.Size = new System.Drawing.Size(135, 26);
            this.txtConstructionYear.TabIndex = 0;
            this.txtConstructionYear.Tag = "Text";
            this.txtConstructionYear.WaterMark = "";
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tlpSpecifications.SetColumnSpan(this.txtDescription, 5);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 163);
            this.txtDescription.MaxLength = 1000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(658, 55);
            this.txtDescription.TabIndex = 11;
            this.txtDescription.Tag = "FreeText";
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            this.txtDescription.WaterMark = "Description";
            // 
            // lblSoundSystem
            // 
            this.lblSoundSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSoundSystem.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSoundSystem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSoundSystem.Location = new System.Drawing.Point(667, 128);
            this.lblSoundSystem.Name = "lblSoundSystem";
            this.lblSoundSystem.Size = new System.Drawing.Size(134, 32);
            this.lblSoundSystem.TabIndex = 6;
            this.lblSoundSystem.Tag = "Label";
            this.lblSoundSystem.Text = "Sound system";
            this.lblSoundSystem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblEnginVolume
            // 
            this.lblEnginVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEnginVolume.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblEnginVolume.Location = new System.Drawing.Point(667, 32);
            this.lblEnginVolume.Name = "lblEnginVolume";
            this.lblEnginVolume.Size = new System.Drawing.Size(134, 32);
            this.lblEnginVolume.TabIndex = 33;
            this.lblEnginVolume.Tag = "Label";
            this.lblEnginVolume.Text = "Engine volume";
            this.lblEnginVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEnginVolume
            // 
            this.txtEnginVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEnginVolume.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtEnginVolume.HelpIndex = null;
            this.txtEnginVolume.Location = new System.Drawing.Point(526, 35);
            this.txtEnginVolume.MaxLength = 200;
            this.txtEnginVolume.Multiline = true;
            this.txtEnginVolume.Name = "txtEnginVolume";
            this.txtEnginVolume.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEnginVolume.Size = new System.Drawing.Size(135, 26);
            this.txtEnginVolume.TabIndex = 3;
            this.txtEnginVolume.Tag = "Text";
            this.txtEnginVolume.WaterMark = "Engine volume";
            // 
            // lblPower
            // 
            this.lblPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPower.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPower.Location = new System.Drawing.Point(406, 32);
            this.lblPower.Name = "lblPower";
            this.lblPower.Size = new System.Drawing.Size(114, 32);
            this.lblPower.TabIndex = 18;
            this.lblPower.Tag = "Label";
            this.lblPower.Text = "Power";
            this.lblPower.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPower
            // 
            this.txtPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPower.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPower.HelpIndex = null;
            this.txtPower.Location = new System.Drawing.Point(265, 35);
            this.txtPower.MaxLength = 200;
            this.txtPower.Multiline = true;
            this.txtPower.Name = "txtPower";
            this.txtPower.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPower.Size = new System.Drawing.Size(135, 26);
            this.txtPower.TabIndex = 4;
            this.txtPower.Tag = "Text";
            this.txtPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPower.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtPower.WaterMark = "Power";
            // 
            // lblAcceleration
            // 
            this.lblAcceleration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAcceleration.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblAcceleration.Location = new System.Drawing.Point(145, 32);
            this.lblAcceleration.Name = "lblAcceleration";
            this.lblAcceleration.Size = new System.Drawing.Size(114, 32);
            this.lblAcceleration.TabIndex = 18;
            this.lblAcceleration.Tag = "Label";
            this.lblAcceleration.Text = "Acceleration";
            this.lblAcceleration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAcceleration
            // 
            this.txtAcceleration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAcceleration.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtAcceleration.HelpIndex = null;
            this.txtAcceleration.Location = new System.Drawing.Point(3, 35);
            this.txtAcceleration.MaxLength = 200;
            this.txtAcceleration.Multiline = true;
            this.txtAcceleration.Name = "txtAcceleration";
            this.txtAcceleration.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAcceleration.Size = new System.Drawing.Size(136, 26);
            this.txtAcceleration.TabIndex = 5;
            this.txtAcceleration.Tag = "Text";
            this.txtAcceleration.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAcceleration.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtAcceleration.WaterMark = "Acceleration";
            // 
            // lblModel
            // 
            this.lblModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblModel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblModel.Location = new System.Drawing.Point(145, 0);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(114, 32);
            this.lblModel.TabIndex = 32;
            this.lblModel.Tag = "Label";
            this.lblModel.Text = "Model";
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtModel
            // 
            this.txtModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtModel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtModel.HelpIndex = null;
            this.txtModel.Location = new System.Drawing.Point(3, 3);
            this.txtModel.MaxLength = 200;
            this.txtModel.Multiline = true;
            this.txtModel.Name = "txtModel";
            this.txtModel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtModel.Size = new System.Drawing.Size(136, 26);
            this.txtModel.TabIndex = 2;
            this.txtModel.Tag = "Text";
            this.txtModel.WaterMark = "";
            // 
            // grpFuel
            // 
            this.grpFuel.Controls.Add(this.tlpFuel);
            this.grpFuel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpFuel.Location = new System.Drawing.Point(0, 465);
            this.grpFuel.Name = "grpFuel";
            this.grpFuel.Size = new System.Drawing.Size(810, 92);
            this.grpFuel.TabIndex = 46;
            this.grpFuel.TabStop = false;
            this.grpFuel.Text = "Fuel";
            // 
            // tlpFuel
            // 
            this.tlpFuel.ColumnCount = 6;
            this.tlpFuel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpFuel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpFuel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpFuel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpFuel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tlpFuel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpFuel.Controls.Add(this.lblFuelInCity, 0, 0);
            this.tlpFuel.Controls.Add(this.txtFuelOutCity, 1, 1);
            this.tlpFuel.Controls.Add(this.lblTankVolume, 4, 0);
            this.tlpFuel.Controls.Add(this.lblFuelOutCity, 0, 1);
            this.tlpFuel.Controls.Add(this.txtFuelInCity, 1, 0);
            this.tlpFuel.Controls.Add(this.lblEmissionStandard, 4, 1);
            this.tlpFuel.Controls.Add(this.txtEmissionStandard, 5, 1);
            this.tlpFuel.Controls.Add(this.txtTankVolume, 5, 0);
            this.tlpFuel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFuel.Location = new System.Drawing.Point(3, 19);
            this.tlpFuel.Name = "tlpFuel";
            this.tlpFuel.RowCount = 3;
            this.tlpFuel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFuel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpFuel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFuel.Size = new System.Drawing.Size(804, 70);
            this.tlpFuel.TabIndex = 0;
            // 
            // lblFuelInCity
            // 
            this.lblFuelInCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFuelInCity.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFuelInCity.Location = new System.Drawing.Point(667, 0);
            this.lblFuelInCity.Name = "lblFuelInCity";
            this.lblFuelInCity.Size = new System.Drawing.Size(134, 32);
            this.lblFuelInCity.TabIndex = 18;
            this.lblFuelInCity.Tag = "Label";
            this.lblFuelInCity.Text = "In city";
            this.lblFuelInCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFuelOutCity
            // 
            this.txtFuelOutCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFuelOutCity.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFuelOutCity.HelpIndex = null;
            this.txtFuelOutCity.Location = new System.Drawing.Point(539, 35);
            this.txtFuelOutCity.MaxLength = 10;
            this.txtFuelOutCity.Multiline = true;
            this.txtFuelOutCity.Name = "txtFuelOutCity";
            this.txtFuelOutCity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFuelOutCity.Size = new System.Drawing.Size(122, 26);
            this.txtFuelOutCity.TabIndex = 1;
            this.txtFuelOutCity.Tag = "Text";
            this.txtFuelOutCity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFuelOutCity.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtFuelOutCity.WaterMark = "Consumption";
            // 
            // lblTankVolume
            // 
            this.lblTankVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTankVolume.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTankVolume.Location = new System.Drawing.Point(131, 0);
            this.lblTankVolume.Name = "lblTankVolume";
            this.lblTankVolume.Size = new System.Drawing.Size(134, 32);
            this.lblTankVolume.TabIndex = 18;
            this.lblTankVolume.Tag = "Label";
            this.lblTankVolume.Text = "Tank volume";
            this.lblTankVolume.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFuelOutCity
            // 
            this.lblFuelOutCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFuelOutCity.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFuelOutCity.Location = new System.Drawing.Point(667, 32);
            this.lblFuelOutCity.Name = "lblFuelOutCity";
            this.lblFuelOutCity.Size = new System.Drawing.Size(134, 32);
            this.lblFuelOutCity.TabIndex = 18;
            this.lblFuelOutCity.Tag = "Label";
            this.lblFuelOutCity.Text = "Out of city";
            this.lblFuelOutCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFuelInCity
            // 
            this.txtFuelInCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFuelInCity.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFuelInCity.HelpIndex = null;
            this.txtFuelInCity.Location = new System.Drawing.Point(539, 3);
            this.txtFuelInCity.MaxLength = 10;
            this.txtFuelInCity.Multiline = true;
            this.txtFuelInCity.Name = "txtFuelInCity";
            this.txtFuelInCity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFuelInCity.Size = new System.Drawing.Size(122, 26);
            this.txtFuelInCity.TabIndex = 0;
            this.txtFuelInCity.Tag = "Text";
            this.txtFuelInCity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFuelInCity.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtFuelInCity.WaterMark = "Consumption";
            // 
            // lblEmissionStandard
            // 
            this.lblEmissionStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmissionStandard.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblEmissionStandard.Location = new System.Drawing.Point(131, 32);
            this.lblEmissionStandard.Name = "lblEmissionStandard";
            this.lblEmissionStandard.Size = new System.Drawing.Size(134, 32);
            this.lblEmissionStandard.TabIndex = 18;
            this.lblEmissionStandard.Tag = "Label";
            this.lblEmissionStandard.Text = "Emission standard";
            this.lblEmissionStandard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmissionStandard
            // 
            this.txtEmissionStandard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmissionStandard.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtEmissionStandard.HelpIndex = null;
            this.txtEmissionStandard.Location = new System.Drawing.Point(3, 35);
            this.txtEmissionStandard.MaxLength = 150;
            this.txtEmissionStandard.Multiline = true;
            this.txtEmissionStandard.Name = "txtEmissionStandard";
            this.txtEmissionStandard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEmissionStandard.Size = new System.Drawing.Size(122, 26);
            this.txtEmissionStandard.TabIndex = 3;
            this.txtEmissionStandard.Tag = "Text";
            this.txtEmissionStandard.WaterMark = "";
            // 
            // txtTankVolume
            // 
            this.txtTankVolume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTankVolume.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTankVolume.HelpIndex = null;
            this.txtTankVolume.Location = new System.Drawing.Point(3, 3);
            this.txtTankVolume.MaxLength = 200;
            this.txtTankVolume.Multiline = true;
            this.txtTankVolume.Name = "txtTankVolume";
            this.txtTankVolume.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTankVolume.Size = new System.Drawing.Size(122, 26);
            this.txtTankVolume.TabIndex = 2;
            this.txtTankVolume.Tag = "Text";
            this.txtTankVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTankVolume.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtTankVolume.WaterMark = "Tank volume";
            // 
            // grpSpecifications
            // 
            this.grpSpecifications.Controls.Add(this.tlpSpecifications);
            this.grpSpecifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpSpecifications.Location = new System.Drawing.Point(0, 222);
            this.grpSpecifications.Name = "grpSpecifications";
            this.grpSpecifications.Size = new System.Drawing.Size(810, 243);
            this.grpSpecifications.TabIndex = 2;
            this.grpSpecifications.TabStop = false;
            this.grpSpecifications.Text = "Specifications";
            // 
            // frmCarAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(810, 591);
            this.Controls.Add(this.grpSpecifications);
            this.Controls.Add(this.grpFuel);
            this.Controls.Add(this.grpMain);
            this.Controls.Add(this.ucToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(826, 600);
            this.Name = "frmCarAdd";
            this.Text = "frmCarAdd";
            this.Load += new System.EventHandler(this.frmCarAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCarAdd_KeyDown);
            this.grpMain.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlpSpecifications.ResumeLayout(false);
            this.tlpSpecifications.PerformLayout();
            this.grpFuel.ResumeLayout(false);
            this.tlpFuel.ResumeLayout(false);
            this.tlpFuel.PerformLayout();
            this.grpSpecifications.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpMain;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblPlaque;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private ALSARIA.UserControls.ucAutoCodeProperty ucCode;
        private ALSARIA.Controls.sCheckBox chkActive;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucCarPlaque ucPlaque;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucBrand;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucColor;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucBrake;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucManufacturingCountry;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucFuelType;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucPowerTransmission;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucGearbox;
        private System.Windows.Forms.TableLayoutPanel tlpSpecifications;
        private System.Windows.Forms.GroupBox grpFuel;
        private ALSARIA.Controls.sTextBox txtSize;
        private ALSARIA.Controls.sTextBox txtSoundSystem;
        private ALSARIA.Controls.sTextBox txtWeight;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblConstructionYear;
        private System.Windows.Forms.Label lblAirbag;
        private System.Windows.Forms.Label lblMaxSpeed;
        private ALSARIA.Controls.sTextBox txtMaxSpeed;
        private ALSARIA.Controls.sTextBox txtAirbag;
        private System.Windows.Forms.Label lblCylinderCount;
        private ALSARIA.Controls.sTextBox txtCylinderCount;
        private ALSARIA.Controls.sTextBox txtConstructionYear;
        private ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.Label lblSoundSystem;
        private System.Windows.Forms.Label lblEnginVolume;
        private ALSARIA.Controls.sTextBox txtEnginVolume;
        private System.Windows.Forms.Label lblPower;
        private ALSARIA.Controls.sTextBox txtPower;
        private System.Windows.Forms.Label lblAcceleration;
        private ALSARIA.Controls.sTextBox txtAcceleration;
        private System.Windows.Forms.Label lblModel;
        private ALSARIA.Controls.sTextBox txtModel;
        private System.Windows.Forms.GroupBox grpSpecifications;
        private System.Windows.Forms.TableLayoutPanel tlpFuel;
        private System.Windows.Forms.Label lblFuelInCity;
        private ALSARIA.Controls.sTextBox txtFuelOutCity;
        private System.Windows.Forms.Label lblEmissionStandard;
        private System.Windows.Forms.Label lblTankVolume;
        private System.Windows.Forms.Label lblFuelOutCity;
        private ALSARIA.Controls.sTextBox txtFuelInCity;
        private ALSARIA.Controls.sTextBox txtEmissionStandard;
        private ALSARIA.Controls.sTextBox txtTankVolume;
    }
}
