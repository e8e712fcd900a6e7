using ALSARIA.Controls;
using ALSARIA.EntityView;
using ALSARIA.UserControls;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.TimeCard.OperationFolder
{
    partial class frmGetInfoFromExcel
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.chProgress = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cmdLoadExcel = new System.Windows.Forms.Button();
            this.grbData = new System.Windows.Forms.GroupBox();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.grbPersianFullDate = new System.Windows.Forms.GroupBox();
            this.tlpPersianFullDate = new System.Windows.Forms.TableLayoutPanel();
            this.sCheckBox1 = new sCheckBox();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.cmbTarikh = new sComboBox();
            this.lblSaat = new System.Windows.Forms.Label();
            this.cmbSaat = new sComboBox();
            this.grbRowOrderTitle = new System.Windows.Forms.GroupBox();
            this.tlpRowOrderTitle = new System.Windows.Forms.TableLayoutPanel();
            this.lblRowOrderTitle = new System.Windows.Forms.Label();
            this.cmbRowOrderTitle = new sComboBox();
            this.grbDataType = new System.Windows.Forms.GroupBox();
            this.tlpDataType = new System.Windows.Forms.TableLayoutPanel();
            this.rdbPersianFullDate = new sRadioButton();
            this.rdbNumericData = new sRadioButton();
            this.grbNumericData = new System.Windows.Forms.GroupBox();
            this.tlpNumericData = new System.Windows.Forms.TableLayoutPanel();
            this.lblEmploymentCode = new System.Windows.Forms.Label();
            this.cmbEmploymentCode = new sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grbData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.grbPersianFullDate.SuspendLayout();
            this.tlpPersianFullDate.SuspendLayout();
            this.grbRowOrderTitle.SuspendLayout();
            this.tlpRowOrderTitle.SuspendLayout();
            this.grbDataType.SuspendLayout();
            this.tlpDataType.SuspendLayout();
            this.grbNumericData.SuspendLayout();
            this.tlpNumericData.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 632);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(841, 36);
            this.ucToolbarProperty1.TabIndex = 46;
            // 
            // chProgress
            // 
            this.chProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chProgress.Location = new System.Drawing.Point(3, 603);
            this.chProgress.Name = "chProgress";
            this.chProgress.Size = new System.Drawing.Size(75, 26);
            this.chProgress.TabIndex = 47;
            // 
            // lblProgress
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblProgress, 5);
            this.lblProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProgress.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblProgress.Location = new System.Drawing.Point(84, 600);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(754, 32);
            this.lblProgress.TabIndex = 49;
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.cmdLoadExcel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.grbData, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.grbPersianFullDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.grbRowOrderTitle, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.chProgress, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblProgress, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.grbDataType, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.grbNumericData, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(841, 632);
            this.tableLayoutPanel1.TabIndex = 51;
            // 
            // cmdLoadExcel
            // 
            this.cmdLoadExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmdLoadExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdLoadExcel.Location = new System.Drawing.Point(644, 3);
            this.cmdLoadExcel.Name = "cmdLoadExcel";
            this.cmdLoadExcel.Size = new System.Drawing.Size(194, 26);
            this.cmdLoadExcel.TabIndex = 58;
            this.cmdLoadExcel.TabStop = false;
            this.cmdLoadExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmdLoadExcel.UseVisualStyleBackColor = true;
            this.cmdLoadExcel.Click += new System.EventHandler(this.LoadExcel);
            // 
            // grbData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grbData, 6);
            this.grbData.Controls.Add(this.dgvData);
            this.grbData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbData.Location = new System.Drawing.Point(3, 275);
            this.grbData.Name = "grbData";
            this.grbData.Size = new System.Drawing.Size(835, 322);
            this.grbData.TabIndex = 50;
            this.grbData.TabStop = false;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvData.Location = new System.Drawing.Point(3, 19);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowTemplate.Height = 25;
            this.dgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvData.Size = new System.Drawing.Size(829, 300);
            this.dgvData.TabIndex = 0;
            // 
            // grbPersianFullDate
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grbPersianFullDate, 6);
            this.grbPersianFullDate.Controls.Add(this.tlpPersianFullDate);
            this.grbPersianFullDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbPersianFullDate.Location = new System.Drawing.Point(3, 95);
            this.grbPersianFullDate.Name = "grbPersianFullDate";
            this.grbPersianFullDate.Size = new System.Drawing.Size(835, 54);
            this.grbPersianFullDate.TabIndex = 56;
            this.grbPersianFullDate.TabStop = false;
            // 
            // tlpPersianFullDate
            // 
            this.tlpPersianFullDate.ColumnCount = 5;
            this.tlpPersianFullDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPersianFullDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpPersianFullDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpPersianFullDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpPersianFullDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPersianFullDate.Controls.Add(this.sCheckBox1, 4, 0);
            this.tlpPersianFullDate.Controls.Add(this.lblTarikh, 0, 0);
            this.tlpPersianFullDate.Controls.Add(this.cmbTarikh, 1, 0);
            this.tlpPersianFullDate.Controls.Add(this.lblSaat, 2, 0);
            this.tlpPersianFullDate.Controls.Add(this.cmbSaat, 3, 0);
            this.tlpPersianFullDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpPersianFullDate.Location = new System.Drawing.Point(3, 19);
            this.tlpPersianFullDate.Name = "tlpPersianFullDate";
            this.tlpPersianFullDate.RowCount = 2;
            this.tlpPersianFullDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpPersianFullDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpPersianFullDate.Size = new System.Drawing.Size(829, 32);
            this.tlpPersianFullDate.TabIndex = 0;
            // 
            // sCheckBox1
            // 
            this.sCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sCheckBox1.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sCheckBox1.Location = new System.Drawing.Point(3, 3);
            this.sCheckBox1.Name = "sCheckBox1";
            this.sCheckBox1.Size = new System.Drawing.Size(223, 26);
            this.sCheckBox1.TabIndex = 56;
            this.sCheckBox1.UseVisualStyleBackColor = false;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTarikh.Location = new System.Drawing.Point(732, 0);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(94, 32);
            this.lblTarikh.TabIndex = 49;
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTarikh
            // 
            this.cmbTarikh.DisplayMember = nameof(IDCodeTitleView.Title);
            this.cmbTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTarikh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTarikh.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbTarikh.FormattingEnabled = true;
            this.cmbTarikh.Location = new System.Drawing.Point(532, 3);
            this.cmbTarikh.Name = "cmbTarikh";
            this.cmbTarikh.Size = new System.Drawing.Size(194, 26);
            this.cmbTarikh.TabIndex = 55;
            this.cmbTarikh.ValueMember = nameof(IDCodeTitleView.ID);
            // 
            // lblSaat
            // 
            this.lblSaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSaat.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSaat.Location = new System.Drawing.Point(432, 0);
            this.lblSaat.Name = "lblSaat";
            this.lblSaat.Size = new System.Drawing.Size(94, 32);
            this.lblSaat.TabIndex = 49;
            this.lblSaat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSaat
            // 
            this.cmbSaat.DisplayMember = nameof(IDCodeTitleView.Title);
            this.cmbSaat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSaat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSaat.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSaat.FormattingEnabled = true;
            this.cmbSaat.Location = new System.Drawing.Point(232, 3);
            this.cmbSaat.Name = "cmbSaat";
            this.cmbSaat.Size = new System.Drawing.Size(194, 26);
            this.cmbSaat.TabIndex = 55;
            this.cmbSaat.ValueMember = nameof(IDCodeTitleView.ID);
            // 
            // grbRowOrderTitle
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grbRowOrderTitle, 6);
            this.grbRowOrderTitle.Controls.Add(this.tlpRowOrderTitle);
            this.grbRowOrderTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbRowOrderTitle.Location = new System.Drawing.Point(3, 215);
            this.grbRowOrderTitle.Name = "grbRowOrderTitle";
            this.grbRowOrderTitle.Size = new System.Drawing.Size(835, 54);
            this.grbRowOrderTitle.TabIndex = 57;
            this.grbRowOrderTitle.TabStop = false;
            // 
            // tlpRowOrderTitle
            // 
            this.tlpRowOrderTitle.ColumnCount = 3;
            this.tlpRowOrderTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpRowOrderTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpRowOrderTitle.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRowOrderTitle.Controls.Add(this.lblRowOrderTitle, 0, 0);
            this.tlpRowOrderTitle.Controls.Add(this.cmbRowOrderTitle, 1, 0);
            this.tlpRowOrderTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRowOrderTitle.Location = new System.Drawing.Point(3, 19);
            this.tlpRowOrderTitle.Name = "tlpRowOrderTitle";
            this.tlpRowOrderTitle.RowCount = 2;
            this.tlpRowOrderTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpRowOrderTitle.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRowOrderTitle.Size = new System.Drawing.Size(829, 32);
            this.tlpRowOrderTitle.TabIndex = 0;
            // 
            // lblRowOrderTitle
            // 
            this.lblRowOrderTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRowOrderTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRowOrderTitle.Location = new System.Drawing.Point(682, 0);
            this.lblRowOrderTitle.Name = "lblRowOrderTitle";
            this.lblRowOrderTitle.Size = new System.Drawing.Size(144, 32);
            this.lblRowOrderTitle.TabIndex = 49;
            this.lblRowOrderTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbRowOrderTitle
            // 
            this.cmbRowOrderTitle.DisplayMember = nameof(IDCodeTitleView.Title);
            this.cmbRowOrderTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbRowOrderTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRowOrderTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbRowOrderTitle.FormattingEnabled = true;
            this.cmbRowOrderTitle.Location = new System.Drawing.Point(432, 3);
            this.cmbRowOrderTitle.Name = "cmbRowOrderTitle";
            this.cmbRowOrderTitle.Size = new System.Drawing.Size(244, 26);
            this.cmbRowOrderTitle.TabIndex = 55;
            this.cmbRowOrderTitle.ValueMember = nameof(IDCodeTitleView.ID);
            // 
            // grbDataType
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grbDataType, 6);
            this.grbDataType.Controls.Add(this.tlpDataType);
            this.grbDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbDataType.Location = new System.Drawing.Point(3, 35);
            this.grbDataType.Name = "grbDataType";
            this.grbDataType.Size = new System.Drawing.Size(835, 54);
            this.grbDataType.TabIndex = 60;
            this.grbDataType.TabStop = false;
            // 
            // tlpDataType
            // 
            this.tlpDataType.ColumnCount = 3;
            this.tlpDataType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            this.tlpDataType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tlpDataType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDataType.Controls.Add(this.rdbPersianFullDate, 1, 0);
            this.tlpDataType.Controls.Add(this.rdbNumericData, 0, 0);
            this.tlpDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDataType.Location = new System.Drawing.Point(3, 19);
            this.tlpDataType.Name = "tlpDataType";
            this.tlpDataType.RowCount = 2;
            this.tlpDataType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpDataType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDataType.Size = new System.Drawing.Size(829, 32);
            this.tlpDataType.TabIndex = 0;
            // 
            // rdbPersianFullDate
            // 
            this.rdbPersianFullDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbPersianFullDate.Location = new System.Drawing.Point(132, 3);
            this.rdbPersianFullDate.Name = "rdbPersianFullDate";
            this.rdbPersianFullDate.Size = new System.Drawing.Size(394, 26);
            this.rdbPersianFullDate.TabIndex = 59;
            this.rdbPersianFullDate.UseVisualStyleBackColor = true;
            this.rdbPersianFullDate.CheckedChanged += new System.EventHandler(this.rdbPersianFullDate_CheckedChanged);
            // 
            // rdbNumericData
            // 
            this.rdbNumericData.Checked = true;
            this.rdbNumericData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbNumericData.Location = new System.Drawing.Point(532, 3);
            this.rdbNumericData.Name = "rdbNumericData";
            this.rdbNumericData.Size = new System.Drawing.Size(294, 26);
            this.rdbNumericData.TabIndex = 59;
            this.rdbNumericData.TabStop = true;
            this.rdbNumericData.UseVisualStyleBackColor = true;
            this.rdbNumericData.CheckedChanged += new System.EventHandler(this.rdbNumericData_CheckedChanged);
            // 
            // grbNumericData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grbNumericData, 6);
            this.grbNumericData.Controls.Add(this.tlpNumericData);
            this.grbNumericData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbNumericData.Location = new System.Drawing.Point(3, 155);
            this.grbNumericData.Name = "grbNumericData";
            this.grbNumericData.Size = new System.Drawing.Size(835, 54);
            this.grbNumericData.TabIndex = 61;
            this.grbNumericData.TabStop = false;
            // 
            // tlpNumericData
            // 
            this.tlpNumericData.ColumnCount = 3;
            this.tlpNumericData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpNumericData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpNumericData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNumericData.Controls.Add(this.lblEmploymentCode, 0, 0);
            this.tlpNumericData.Controls.Add(this.cmbEmploymentCode, 1, 0);
            this.tlpNumericData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpNumericData.Location = new System.Drawing.Point(3, 19);
            this.tlpNumericData.Name = "tlpNumericData";
            this.tlpNumericData.RowCount = 2;
            this.tlpNumericData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpNumericData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpNumericData.Size = new System.Drawing.Size(829, 32);
            this.tlpNumericData.TabIndex = 0;
            // 
            // lblEmploymentCode
            // 
            this.lblEmploymentCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEmploymentCode.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblEmploymentCode.Location = new System.Drawing.Point(682, 0);
            this.lblEmploymentCode.Name = "lblEmploymentCode";
            this.lblEmploymentCode.Size = new System.Drawing.Size(144, 32);
            this.lblEmploymentCode.TabIndex = 49;
            this.lblEmploymentCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbEmploymentCode
            // 
            this.cmbEmploymentCode.DisplayMember = nameof(IDCodeTitleView.Title);
            this.cmbEmploymentCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbEmploymentCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmploymentCode.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbEmploymentCode.FormattingEnabled = true;
            this.cmbEmploymentCode.Location = new System.Drawing.Point(432, 3);
            this.cmbEmploymentCode.Name = "cmbEmploymentCode";
            this.cmbEmploymentCode.Size = new System.Drawing.Size(244, 26);
            this.cmbEmploymentCode.TabIndex = 55;
            this.cmbEmploymentCode.ValueMember = nameof(IDCodeTitleView.ID);
            // 
            // frmGetInfoFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 668);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmGetInfoFromExcel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGetInfoFromExcel_FormClosing);
            this.Load += new System.EventHandler(this.frmGetInfoFromExcel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGetInfoFromExcel_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.grbData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.grbPersianFullDate.ResumeLayout(false);
            this.tlpPersianFullDate.ResumeLayout(false);
            this.grbRowOrderTitle.ResumeLayout(false);
            this.tlpRowOrderTitle.ResumeLayout(false);
            this.grbDataType.ResumeLayout(false);
            this.tlpDataType.ResumeLayout(false);
            this.grbNumericData.ResumeLayout(false);
            this.tlpNumericData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.ProgressBar chProgress;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox grbData;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Label lblSaat;
        private System.Windows.Forms.Label lblTarikh;
        private sComboBox cmbSaat;
        private sComboBox cmbTarikh;
        private System.Windows.Forms.GroupBox grbPersianFullDate;
        private System.Windows.Forms.TableLayoutPanel tlpPersianFullDate;
        private System.Windows.Forms.GroupBox grbRowOrderTitle;
        private System.Windows.Forms.TableLayoutPanel tlpRowOrderTitle;
        private System.Windows.Forms.Button cmdLoadExcel;
        private sRadioButton rdbPersianFullDate;
        private sRadioButton rdbNumericData;
        private System.Windows.Forms.GroupBox grbDataType;
        private System.Windows.Forms.TableLayoutPanel tlpDataType;
        private System.Windows.Forms.GroupBox grbNumericData;
        private System.Windows.Forms.TableLayoutPanel tlpNumericData;
        private System.Windows.Forms.Label lblEmploymentCode;
        private sComboBox cmbEmploymentCode;
        private System.Windows.Forms.Label lblRowOrderTitle;
        private sComboBox cmbRowOrderTitle;
        private sCheckBox sCheckBox1;
    }
}
