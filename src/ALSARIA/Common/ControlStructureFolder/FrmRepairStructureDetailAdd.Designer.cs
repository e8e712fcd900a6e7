namespace ALSARIA.Common.ControlStructureFolder
{
    partial class FrmRepairStructureDetailAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucUserTableProperty = new ALSARIA.UserControls.ucUserTableProperty();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new ALSARIA.Controls.sTextBox();
            this.txtSubject = new ALSARIA.Controls.sTextBox();
            this.txtPriority = new ALSARIA.Controls.sTextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.cmbDom_ID_Status = new ALSARIA.Controls.sComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbDom_ID_Validation = new ALSARIA.Controls.sComboBox();
            this.cmbDom_ID_Control = new ALSARIA.Controls.sComboBox();
            this.lblValidation = new System.Windows.Forms.Label();
            this.lblControl = new System.Windows.Forms.Label();
            this.lblPriority = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblDock = new System.Windows.Forms.Label();
            this.lblDefaultValue = new System.Windows.Forms.Label();
            this.sTextBoxWidth = new ALSARIA.Controls.sTextBox();
            this.cmbDom_ID_Dock = new ALSARIA.Controls.sComboBox();
            this.txtDefaultValue = new ALSARIA.Controls.sTextBox();
            this.lblSqlText = new System.Windows.Forms.Label();
            this.lblSqlValue = new System.Windows.Forms.Label();
            this.sTextBoxSqlValue = new ALSARIA.Controls.sTextBox();
            this.sTextBoxSqlText = new ALSARIA.Controls.sTextBox();
            this.lblInitializeValue = new System.Windows.Forms.Label();
            this.txtInitializeValue = new ALSARIA.Controls.sTextBox();
            this.cmbCS_ID = new ALSARIA.Controls.sComboBox();
            this.tabControl = new ALSARIA.Controls.sTabPage();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabPageQuery = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblQuery = new System.Windows.Forms.Label();
            this.chkSL_YN = new ALSARIA.Controls.sCheckBox();
            this.lblHelp = new System.Windows.Forms.Label();
            this.mtxQuery = new ALSARIA.UserControls.ucTextEditor();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.tabPageQuery.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucUserTableProperty, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtSubject, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPriority, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSubject, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbDom_ID_Status, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblStatus, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cmbDom_ID_Validation, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmbDom_ID_Control, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblValidation, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblControl, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPriority, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblWidth, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblDock, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblDefaultValue, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.sTextBoxWidth, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.cmbDom_ID_Dock, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtDefaultValue, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblSqlText, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblSqlValue, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.sTextBoxSqlValue, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.sTextBoxSqlText, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblInitializeValue, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.txtInitializeValue, 1, 12);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 14;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(556, 416);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucUserTableProperty
            // 
            this.ucUserTableProperty.btnText = "...";
            this.ucUserTableProperty.Changed = false;
            this.ucUserTableProperty.ChangedUserTable = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucUserTableProperty, 2);
            this.ucUserTableProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUserTableProperty.Enabled = false;
            this.ucUserTableProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucUserTableProperty.LabelText = "جدول";
            this.ucUserTableProperty.lblText = "";
            this.ucUserTableProperty.Location = new System.Drawing.Point(4, 131);
            this.ucUserTableProperty.lstColumnsSize = new int[] { 130, 50, 100 };
            this.ucUserTableProperty.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucUserTableProperty.MyUserTable = null;
            this.ucUserTableProperty.Name = "ucUserTableProperty";
            this.ucUserTableProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucUserTableProperty.Size = new System.Drawing.Size(548, 26);
            this.ucUserTableProperty.TabIndex = 38;
            this.ucUserTableProperty.Visible = false;
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblName.Location = new System.Drawing.Point(429, 64);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(124, 32);
            this.lblName.TabIndex = 23;
            this.lblName.Text = "نام";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtName
            // 
            this.txtName.DisabledReplacePersianChar = false;
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtName.HelpIndex = null;
            this.txtName.Location = new System.Drawing.Point(3, 67);
            this.txtName.Multiline = true;
            this.txtName.Name = "txtName";
            this.txtName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtName.Size = new System.Drawing.Size(420, 26);
            this.txtName.TabIndex = 2;
            this.txtName.WaterMark = "";
            // 
            // txtSubject
            // 
            this.txtSubject.DisabledReplacePersianChar = false;
            this.txtSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubject.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSubject.HelpIndex = null;
            this.txtSubject.Location = new System.Drawing.Point(3, 35);
            this.txtSubject.Multiline = true;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubject.Size = new System.Drawing.Size(420, 26);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.WaterMark = "";
            // 
            // txtPriority
            // 
            this.txtPriority.DisabledReplacePersianChar = false;
            this.txtPriority.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtPriority.HelpIndex = null;
            this.txtPriority.Location = new System.Drawing.Point(348, 3);
            this.txtPriority.Multiline = true;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriority.Size = new System.Drawing.Size(75, 26);
            this.txtPriority.TabIndex = 0;
            this.txtPriority.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriority.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtPriority.WaterMark = "";
            // 
            // lblSubject
            // 
            this.lblSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSubject.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSubject.Location = new System.Drawing.Point(429, 32);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(124, 32);
            this.lblSubject.TabIndex = 21;
            this.lblSubject.Text = "عنوان";
            this.lblSubject.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDom_ID_Status
            // 
            this.cmbDom_ID_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDom_ID_Status.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDom_ID_Status.FormattingEnabled = true;
            this.cmbDom_ID_Status.Location = new System.Drawing.Point(200, 259);
            this.cmbDom_ID_Status.Name = "cmbDom_ID_Status";
            this.cmbDom_ID_Status.Size = new System.Drawing.Size(223, 26);
            this.cmbDom_ID_Status.TabIndex = 5;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblStatus.Location = new System.Drawing.Point(429, 256);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(124, 32);
            this.lblStatus.TabIndex = 21;
            this.lblStatus.Text = "وضعیت";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDom_ID_Validation
            // 
            this.cmbDom_ID_Validation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDom_ID_Validation.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDom_ID_Validation.FormattingEnabled = true;
            this.cmbDom_ID_Validation.Location = new System.Drawing.Point(200, 227);
            this.cmbDom_ID_Validation.Name = "cmbDom_ID_Validation";
            this.cmbDom_ID_Validation.Size = new System.Drawing.Size(223, 26);
            this.cmbDom_ID_Validation.TabIndex = 4;
            // 
            // cmbDom_ID_Control
            // 
            this.cmbDom_ID_Control.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDom_ID_Control.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDom_ID_Control.FormattingEnabled = true;
            this.cmbDom_ID_Control.Location = new System.Drawing.Point(200, 99);
            this.cmbDom_ID_Control.Name = "cmbDom_ID_Control";
            this.cmbDom_ID_Control.Size = new System.Drawing.Size(223, 26);
            this.cmbDom_ID_Control.TabIndex = 3;
            this.cmbDom_ID_Control.SelectedValueChanged += new System.EventHandler(this.cmbDom_ID_Control_SelectedValueChanged);
            // 
            // lblValidation
            // 
            this.lblValidation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblValidation.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblValidation.Location = new System.Drawing.Point(429, 224);
            this.lblValidation.Name = "lblValidation";
            this.lblValidation.Size = new System.Drawing.Size(124, 32);
            this.lblValidation.TabIndex = 21;
            this.lblValidation.Text = "اعتبارسنجی";
            this.lblValidation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblControl
            // 
            this.lblControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblControl.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblControl.Location = new System.Drawing.Point(429, 96);
            this.lblControl.Name = "lblControl";
            this.lblControl.Size = new System.Drawing.Size(124, 32);
            this.lblControl.TabIndex = 21;
            this.lblControl.Text = "نوع کنترل";
            this.lblControl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPriority
            // 
            this.lblPriority.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPriority.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblPriority.Location = new System.Drawing.Point(429, 0);
            this.lblPriority.Name = "lblPriority";
            this.lblPriority.Size = new System.Drawing.Size(124, 32);
            this.lblPriority.TabIndex = 21;
            this.lblPriority.Text = "اولویت";
            this.lblPriority.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblWidth
            // 
            this.lblWidth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWidth.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblWidth.Location = new System.Drawing.Point(429, 288);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(124, 32);
            this.lblWidth.TabIndex = 21;
            this.lblWidth.Text = "عرض";
            this.lblWidth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDock
            // 
            this.lblDock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDock.Location = new System.Drawing.Point(429, 320);
            this.lblDock.Name = "lblDock";
            this.lblDock.Size = new System.Drawing.Size(124, 30);
            this.lblDock.TabIndex = 21;
            this.lblDock.Text = "چینش";
            this.lblDock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDefaultValue
            // 
            this.lblDefaultValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDefaultValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDefaultValue.Location = new System.Drawing.Point(429, 350);
            this.lblDefaultValue.Name = "lblDefaultValue";
            this.lblDefaultValue.Size = new System.Drawing.Size(124, 30);
            this.lblDefaultValue.TabIndex = 21;
            this.lblDefaultValue.Text = "مقدار پیش فرض";
            this.lblDefaultValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sTextBoxWidth
            // 
            this.sTextBoxWidth.DisabledReplacePersianChar = false;
            this.sTextBoxWidth.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sTextBoxWidth.HelpIndex = null;
            this.sTextBoxWidth.Location = new System.Drawing.Point(348, 291);
            this.sTextBoxWidth.Multiline = true;
            this.sTextBoxWidth.Name = "sTextBoxWidth";
            this.sTextBoxWidth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBoxWidth.Size = new System.Drawing.Size(75, 26);
            this.sTextBoxWidth.TabIndex = 6;
            this.sTextBoxWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sTextBoxWidth.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.sTextBoxWidth.WaterMark = "";
            // 
            // cmbDom_ID_Dock
            // 
            this.cmbDom_ID_Dock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDom_ID_Dock.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbDom_ID_Dock.FormattingEnabled = true;
            this.cmbDom_ID_Dock.Location = new System.Drawing.Point(200, 323);
            this.cmbDom_ID_Dock.Name = "cmbDom_ID_Dock";
            this.cmbDom_ID_Dock.Size = new System.Drawing.Size(223, 26);
            this.cmbDom_ID_Dock.TabIndex = 7;
            // 
            // txtDefaultValue
            // 
            this.txtDefaultValue.DisabledReplacePersianChar = false;
            this.txtDefaultValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDefaultValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDefaultValue.HelpIndex = null;
            this.txtDefaultValue.Location = new System.Drawing.Point(3, 353);
            this.txtDefaultValue.Multiline = true;
            this.txtDefaultValue.Name = "txtDefaultValue";
            this.txtDefaultValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDefaultValue.Size = new System.Drawing.Size(420, 24);
            this.txtDefaultValue.TabIndex = 8;
            this.txtDefaultValue.WaterMark = "";
            // 
            // lblSqlText
            // 
            this.lblSqlText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSqlText.Enabled = false;
            this.lblSqlText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSqlText.Location = new System.Drawing.Point(429, 192);
            this.lblSqlText.Name = "lblSqlText";
            this.lblSqlText.Size = new System.Drawing.Size(124, 32);
            this.lblSqlText.TabIndex = 21;
            this.lblSqlText.Text = "متن سورس";
            this.lblSqlText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSqlText.Visible = false;
            // 
            // lblSqlValue
            // 
            this.lblSqlValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSqlValue.Enabled = false;
            this.lblSqlValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSqlValue.Location = new System.Drawing.Point(429, 160);
            this.lblSqlValue.Name = "lblSqlValue";
            this.lblSqlValue.Size = new System.Drawing.Size(124, 32);
            this.lblSqlValue.TabIndex = 21;
            this.lblSqlValue.Text = "مقدار سورس";
            this.lblSqlValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSqlValue.Visible = false;
            // 
            // sTextBoxSqlValue
            // 
            this.sTextBoxSqlValue.DisabledReplacePersianChar = false;
            this.sTextBoxSqlValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBoxSqlValue.Enabled = false;
            this.sTextBoxSqlValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sTextBoxSqlValue.HelpIndex = null;
            this.sTextBoxSqlValue.Location = new System.Drawing.Point(3, 163);
            this.sTextBoxSqlValue.Multiline = true;
            this.sTextBoxSqlValue.Name = "sTextBoxSqlValue";
            this.sTextBoxSqlValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBoxSqlValue.Size = new System.Drawing.Size(420, 26);
            this.sTextBoxSqlValue.TabIndex = 6;
            this.sTextBoxSqlValue.Visible = false;
            this.sTextBoxSqlValue.WaterMark = "";
            // 
            // sTextBoxSqlText
            // 
            this.sTextBoxSqlText.DisabledReplacePersianChar = false;
            this.sTextBoxSqlText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTextBoxSqlText.Enabled = false;
            this.sTextBoxSqlText.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sTextBoxSqlText.HelpIndex = null;
            this.sTextBoxSqlText.Location = new System.Drawing.Point(3, 195);
            this.sTextBoxSqlText.Multiline = true;
            this.sTextBoxSqlText.Name = "sTextBoxSqlText";
            this.sTextBoxSqlText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTextBoxSqlText.Size = new System.Drawing.Size(420, 26);
            this.sTextBoxSqlText.TabIndex = 6;
            this.sTextBoxSqlText.Visible = false;
            this.sTextBoxSqlText.WaterMark = "";
            // 
            // lblInitializeValue
            // 
            this.lblInitializeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInitializeValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblInitializeValue.Location = new System.Drawing.Point(429, 380);
            this.lblInitializeValue.Name = "lblInitializeValue";
            this.lblInitializeValue.Size = new System.Drawing.Size(124, 32);
            this.lblInitializeValue.TabIndex = 21;
            this.lblInitializeValue.Text = "مقدار اولیه";
            this.lblInitializeValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInitializeValue
            // 
            this.txtInitializeValue.DisabledReplacePersianChar = false;
            this.txtInitializeValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInitializeValue.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtInitializeValue.HelpIndex = null;
            this.txtInitializeValue.Location = new System.Drawing.Point(3, 383);
            this.txtInitializeValue.Multiline = true;
            this.txtInitializeValue.Name = "txtInitializeValue";
            this.txtInitializeValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInitializeValue.Size = new System.Drawing.Size(420, 26);
            this.txtInitializeValue.TabIndex = 8;
            this.txtInitializeValue.WaterMark = "";
            // 
            // cmbCS_ID
            // 
            this.cmbCS_ID.Dock = System.Windows.Forms.DockStyle.Top;
            this.cmbCS_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCS_ID.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbCS_ID.FormattingEnabled = true;
            this.cmbCS_ID.Location = new System.Drawing.Point(0, 0);
            this.cmbCS_ID.Name = "cmbCS_ID";
            this.cmbCS_ID.Size = new System.Drawing.Size(570, 26);
            this.cmbCS_ID.TabIndex = 0;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageGeneral);
            this.tabControl.Controls.Add(this.tabPageQuery);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 26);
            this.tabControl.Name = "tabControl";
            this.tabControl.RightToLeftLayout = true;
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(570, 451);
            this.tabControl.TabIndex = 18;
            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageGeneral.Controls.Add(this.tableLayoutPanel1);
            this.tabPageGeneral.Location = new System.Drawing.Point(4, 25);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGeneral.Size = new System.Drawing.Size(562, 422);
            this.tabPageGeneral.TabIndex = 0;
            this.tabPageGeneral.Text = "مشخصات";
            // 
            // tabPageQuery
            // 
            this.tabPageQuery.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageQuery.Controls.Add(this.tableLayoutPanel2);
            this.tabPageQuery.Location = new System.Drawing.Point(4, 25);
            this.tabPageQuery.Name = "tabPageQuery";
            this.tabPageQuery.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageQuery.Size = new System.Drawing.Size(562, 422);
            this.tabPageQuery.TabIndex = 1;
            this.tabPageQuery.Text = "کوئری";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblQuery, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.chkSL_YN, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblHelp, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.mtxQuery, 1, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(556, 416);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // lblQuery
            // 
            this.lblQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblQuery.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblQuery.Location = new System.Drawing.Point(429, 64);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(124, 352);
            this.lblQuery.TabIndex = 21;
            this.lblQuery.Text = "کوئری";
            this.lblQuery.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chkSL_YN
            // 
            this.chkSL_YN.CheckedVisibleControl = null;
            this.chkSL_YN.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkSL_YN.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkSL_YN.Location = new System.Drawing.Point(200, 35);
            this.chkSL_YN.Name = "chkSL_YN";
            this.chkSL_YN.Size = new System.Drawing.Size(223, 26);
            this.chkSL_YN.TabIndex = 24;
            this.chkSL_YN.Text = "نمایش در لیست";
            this.chkSL_YN.UseVisualStyleBackColor = true;
            this.chkSL_YN.CheckedChanged += new System.EventHandler(this.chkSL_YN_CheckedChanged);
            // 
            // lblHelp
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.lblHelp, 2);
            this.lblHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHelp.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblHelp.Location = new System.Drawing.Point(3, 0);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblHelp.Size = new System.Drawing.Size(550, 32);
            this.lblHelp.TabIndex = 21;
            this.lblHelp.Text = "راهنما";
            this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mtxQuery
            // 
            this.mtxQuery.Changed = false;
            this.mtxQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mtxQuery.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.mtxQuery.Language = ALSARIA.Enums.LanguageType.Sql;
            this.mtxQuery.Location = new System.Drawing.Point(3, 66);
            this.mtxQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mtxQuery.Name = "mtxQuery";
            this.mtxQuery.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.mtxQuery.SelectedText = "";
            this.mtxQuery.SelectionLength = 0;
            this.mtxQuery.SelectionStart = 0;
            this.mtxQuery.ShowDropDownLanguage = false;
            this.mtxQuery.Size = new System.Drawing.Size(420, 348);
            this.mtxQuery.TabIndex = 25;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 477);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(570, 34);
            this.ucToolbar.TabIndex = 44;
            // 
            // FrmRepairStructureDetailAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(570, 511);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.ucToolbar);
            this.Controls.Add(this.cmbCS_ID);
            this.Name = "FrmRepairStructureDetailAdd";
            this.Text = "FrmRepairStructureDetailAdd";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRepairStructureDetailAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.tabPageQuery.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblValidation;
        private System.Windows.Forms.Label lblControl;
        private System.Windows.Forms.Label lblPriority;
        private ALSARIA.Controls.sComboBox cmbCS_ID;
        private ALSARIA.Controls.sComboBox cmbDom_ID_Control;
        private ALSARIA.Controls.sComboBox cmbDom_ID_Validation;
        private ALSARIA.Controls.sComboBox cmbDom_ID_Status;
        private ALSARIA.Controls.sTextBox txtSubject;
        private ALSARIA.Controls.sTextBox txtPriority;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblDock;
        private System.Windows.Forms.Label lblDefaultValue;
        private ALSARIA.Controls.sTextBox sTextBoxWidth;
        private ALSARIA.Controls.sComboBox cmbDom_ID_Dock;
        private ALSARIA.Controls.sTextBox txtDefaultValue;
        private ALSARIA.Controls.sTabPage tabControl;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageQuery;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblQuery;
        private ALSARIA.Controls.sCheckBox chkSL_YN;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.Label lblName;
        private ALSARIA.Controls.sTextBox txtName;
        private ALSARIA.UserControls.ucUserTableProperty ucUserTableProperty;
        private System.Windows.Forms.Label lblSqlText;
        private System.Windows.Forms.Label lblSqlValue;
        private ALSARIA.Controls.sTextBox sTextBoxSqlValue;
        private ALSARIA.Controls.sTextBox sTextBoxSqlText;
        private ALSARIA.UserControls.ucTextEditor mtxQuery;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.Label lblInitializeValue;
        private ALSARIA.Controls.sTextBox txtInitializeValue;
    }
}
