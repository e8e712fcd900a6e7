namespace ALSARIA.Finance.GeneralAccounting
{
    partial class frmloadFromExcel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.dgvPreview = new System.Windows.Forms.DataGridView();
            this.grpAccountColumns = new System.Windows.Forms.GroupBox();
            this.tlpAccountColumns = new System.Windows.Forms.TableLayoutPanel();
            this.lblLevel1 = new System.Windows.Forms.Label();
            this.cmbLevel1 = new ALSARIA.Controls.sComboBox();
            this.lblLevel2 = new System.Windows.Forms.Label();
            this.cmbLevel2 = new ALSARIA.Controls.sComboBox();
            this.lblLevel3 = new System.Windows.Forms.Label();
            this.cmbLevel3 = new ALSARIA.Controls.sComboBox();
            this.cmbLevel4 = new ALSARIA.Controls.sComboBox();
            this.lblLevel4 = new System.Windows.Forms.Label();
            this.lblLevel5 = new System.Windows.Forms.Label();
            this.lblLevel6 = new System.Windows.Forms.Label();
            this.cmbLevel5 = new ALSARIA.Controls.sComboBox();
            this.cmbLevel6 = new ALSARIA.Controls.sComboBox();
            this.grpBalanceColumns = new System.Windows.Forms.GroupBox();
            this.tlpBalanceColumns = new System.Windows.Forms.TableLayoutPanel();
            this.lblTitleColumn = new System.Windows.Forms.Label();
            this.cmbTitleColumn = new ALSARIA.Controls.sComboBox();
            this.lblDebitColumn = new System.Windows.Forms.Label();
            this.cmbDebitColumn = new ALSARIA.Controls.sComboBox();
            this.lblCreditColumn = new System.Windows.Forms.Label();
            this.cmbCreditColumn = new ALSARIA.Controls.sComboBox();
            this.lblSerialNoColumn = new System.Windows.Forms.Label();
            this.cmbSerialNoColumn = new ALSARIA.Controls.sComboBox();
            this.grpRowMode = new System.Windows.Forms.GroupBox();
            this.tlpRowMode = new System.Windows.Forms.TableLayoutPanel();
            this.rdbMultiRow = new ALSARIA.Controls.sRadioButton();
            this.rdbSingleRow = new ALSARIA.Controls.sRadioButton();
            this.grpAccountNumber = new System.Windows.Forms.GroupBox();
            this.tlpAccountNumber = new System.Windows.Forms.TableLayoutPanel();
            this.lblAccountNumber = new System.Windows.Forms.Label();
            this.cmbAccountNumber = new ALSARIA.Controls.sComboBox();
            this.tlpMain.SuspendLayout();
            this.grpPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreview)).BeginInit();
            this.grpAccountColumns.SuspendLayout();
            this.tlpAccountColumns.SuspendLayout();
            this.grpBalanceColumns.SuspendLayout();
            this.tlpBalanceColumns.SuspendLayout();
            this.grpRowMode.SuspendLayout();
            this.tlpRowMode.SuspendLayout();
            this.grpAccountNumber.SuspendLayout();
            this.tlpAccountNumber.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Calibri", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 632);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(841, 36);
            this.ucToolbar.TabIndex = 46;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 603);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(75, 26);
            this.progressBar.TabIndex = 47;
            // 
            // lblStatus
            // 
            this.tlpMain.SetColumnSpan(this.lblStatus, 5);
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblStatus.Location = new System.Drawing.Point(84, 600);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(754, 32);
            this.lblStatus.TabIndex = 49;
            this.lblStatus.Tag = "Font3";
            this.lblStatus.Text = "0%";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 6;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlpMain.Controls.Add(this.btnBrowse, 0, 0);
            this.tlpMain.Controls.Add(this.grpPreview, 0, 5);
            this.tlpMain.Controls.Add(this.grpAccountColumns, 0, 2);
            this.tlpMain.Controls.Add(this.grpBalanceColumns, 0, 4);
            this.tlpMain.Controls.Add(this.progressBar, 5, 6);
            this.tlpMain.Controls.Add(this.lblStatus, 0, 6);
            this.tlpMain.Controls.Add(this.grpRowMode, 0, 1);
            this.tlpMain.Controls.Add(this.grpAccountNumber, 0, 3);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 7;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(841, 632);
            this.tlpMain.TabIndex = 51;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowse.Location = new System.Drawing.Point(644, 3);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(194, 26);
            this.btnBrowse.TabIndex = 58;
            this.btnBrowse.TabStop = false;
            this.btnBrowse.Text = "انتخاب فایل اکسل";
            this.btnBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // grpPreview
            // 
            this.tlpMain.SetColumnSpan(this.grpPreview, 6);
            this.grpPreview.Controls.Add(this.dgvPreview);
            this.grpPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPreview.Location = new System.Drawing.Point(3, 275);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Size = new System.Drawing.Size(835, 322);
            this.grpPreview.TabIndex = 50;
            this.grpPreview.TabStop = false;
            this.grpPreview.Text = "پیش نمایش";
            // 
            // dgvPreview
            // 
            this.dgvPreview.AllowUserToAddRows = false;
            this.dgvPreview.AllowUserToDeleteRows = false;
            this.dgvPreview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPreview.Location = new System.Drawing.Point(3, 19);
            this.dgvPreview.Name = "dgvPreview";
            this.dgvPreview.ReadOnly = true;
            this.dgvPreview.RowTemplate.Height = 25;
            this.dgvPreview.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPreview.Size = new System.Drawing.Size(829, 300);
            this.dgvPreview.TabIndex = 0;
            // 
            // grpAccountColumns
            // 
            this.tlpMain.SetColumnSpan(this.grpAccountColumns, 6);
            this.grpAccountColumns.Controls.Add(this.tlpAccountColumns);
            this.grpAccountColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAccountColumns.Location = new System.Drawing.Point(3, 95);
            this.grpAccountColumns.Name = "grpAccountColumns";
            this.grpAccountColumns.Size = new System.Drawing.Size(835, 54);
            this.grpAccountColumns.TabIndex = 56;
            this.grpAccountColumns.TabStop = false;
            this.grpAccountColumns.Text = "انتخاب ستون از اکسل به عنوان حساب";
            // 
            // tlpAccountColumns
            // 
            this.tlpAccountColumns.ColumnCount = 12;
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpAccountColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tlpAccountColumns.Controls.Add(this.lblLevel1, 0, 0);
            this.tlpAccountColumns.Controls.Add(this.cmbLevel1, 1, 0);
            this.tlpAccountColumns.Controls.Add(this.lblLevel2, 2, 0);
            this.tlpAccountColumns.Controls.Add(this.cmbLevel2, 3, 0);
            this.tlpAccountColumns.Controls.Add(this.lblLevel3, 4, 0);
            this.tlpAccountColumns.Controls.Add(this.cmbLevel3, 5, 0);
            this.tlpAccountColumns.Controls.Add(this.cmbLevel4, 7, 0);
            this.tlpAccountColumns.Controls.Add(this.lblLevel4, 6, 0);
            this.tlpAccountColumns.Controls.Add(this.lblLevel5, 8, 0);
            this.tlpAccountColumns.Controls.Add(this.lblLevel6, 10, 0);
            this.tlpAccountColumns.Controls.Add(this.cmbLevel5, 9, 0);
            this.tlpAccountColumns.Controls.Add(this.cmbLevel6, 11, 0);
            this.tlpAccountColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAccountColumns.Location = new System.Drawing.Point(3, 19);
            this.tlpAccountColumns.Name = "tlpAccountColumns";
            this.tlpAccountColumns.RowCount = 2;
            this.tlpAccountColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpAccountColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAccountColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpAccountColumns.Size = new System.Drawing.Size(829, 32);
            this.tlpAccountColumns.TabIndex = 0;
            // 
            // lblLevel1
            // 
            this.lblLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevel1.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblLevel1.Location = new System.Drawing.Point(752, 0);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(74, 32);
            this.lblLevel1.TabIndex = 49;
            this.lblLevel1.Tag = "Font3";
            this.lblLevel1.Text = "شماره حساب";
            this.lblLevel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLevel1
            // 
            this.cmbLevel1.DisplayMember = "Title";
            this.cmbLevel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel1.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbLevel1.FormattingEnabled = true;
            this.cmbLevel1.Location = new System.Drawing.Point(694, 3);
            this.cmbLevel1.Name = "cmbLevel1";
            this.cmbLevel1.Size = new System.Drawing.Size(52, 26);
            this.cmbLevel1.TabIndex = 55;
            this.cmbLevel1.Tag = "Font3";
            this.cmbLevel1.ValueMember = "ID";
            // 
            // lblLevel2
            // 
            this.lblLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevel2.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblLevel2.Location = new System.Drawing.Point(614, 0);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Size = new System.Drawing.Size(74, 32);
            this.lblLevel2.TabIndex = 49;
            this.lblLevel2.Tag = "Font3";
            this.lblLevel2.Text = "شماره روال";
            this.lblLevel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLevel2
            // 
            this.cmbLevel2.DisplayMember = "Title";
            this.cmbLevel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel2.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbLevel2.FormattingEnabled = true;
            this.cmbLevel2.Location = new System.Drawing.Point(556, 3);
            this.cmbLevel2.Name = "cmbLevel2";
            this.cmbLevel2.Size = new System.Drawing.Size(52, 26);
            this.cmbLevel2.TabIndex = 55;
            this.cmbLevel2.Tag = "Font3";
            this.cmbLevel2.ValueMember = "ID";
            // 
            // lblLevel3
            // 
            this.lblLevel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevel3.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblLevel3.Location = new System.Drawing.Point(476, 0);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Size = new System.Drawing.Size(74, 32);
            this.lblLevel3.TabIndex = 49;
            this.lblLevel3.Tag = "Font3";
            this.lblLevel3.Text = "شماره فرعی";
            this.lblLevel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLevel3
            // 
            this.cmbLevel3.DisplayMember = "Title";
            this.cmbLevel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel3.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbLevel3.FormattingEnabled = true;
            this.cmbLevel3.Location = new System.Drawing.Point(418, 3);
            this.cmbLevel3.Name = "cmbLevel3";
            this.cmbLevel3.Size = new System.Drawing.Size(52, 26);
            this.cmbLevel3.TabIndex = 55;
            this.cmbLevel3.Tag = "Font3";
            this.cmbLevel3.ValueMember = "ID";
            // 
            // cmbLevel4
            // 
            this.cmbLevel4.DisplayMember = "Title";
            this.cmbLevel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel4.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbLevel4.FormattingEnabled = true;
            this.cmbLevel4.Location = new System.Drawing.Point(280, 3);
            this.cmbLevel4.Name = "cmbLevel4";
            this.cmbLevel4.Size = new System.Drawing.Size(52, 26);
            this.cmbLevel4.TabIndex = 55;
            this.cmbLevel4.Tag = "Font3";
            this.cmbLevel4.ValueMember = "ID";
            // 
            // lblLevel4
            // 
            this.lblLevel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevel4.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblLevel4.Location = new System.Drawing.Point(338, 0);
            this.lblLevel4.Name = "lblLevel4";
            this.lblLevel4.Size = new System.Drawing.Size(74, 32);
            this.lblLevel4.TabIndex = 49;
            this.lblLevel4.Tag = "Font3";
            this.lblLevel4.Text = "ستون مبلغ";
            this.lblLevel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLevel5
            // 
            this.lblLevel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevel5.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblLevel5.Location = new System.Drawing.Point(200, 0);
            this.lblLevel5.Name = "lblLevel5";
            this.lblLevel5.Size = new System.Drawing.Size(74, 32);
            this.lblLevel5.TabIndex = 49;
            this.lblLevel5.Tag = "Font3";
            this.lblLevel5.Text = "ستون تفضیل2";
            this.lblLevel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLevel6
            // 
            this.lblLevel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLevel6.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblLevel6.Location = new System.Drawing.Point(62, 0);
            this.lblLevel6.Name = "lblLevel6";
            this.lblLevel6.Size = new System.Drawing.Size(74, 32);
            this.lblLevel6.TabIndex = 49;
            this.lblLevel6.Tag = "Font3";
            this.lblLevel6.Text = "ستون تفضیل1";
            this.lblLevel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbLevel5
            // 
            this.cmbLevel5.DisplayMember = "Title";
            this.cmbLevel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel5.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbLevel5.FormattingEnabled = true;
            this.cmbLevel5.Location = new System.Drawing.Point(142, 3);
            this.cmbLevel5.Name = "cmbLevel5";
            this.cmbLevel5.Size = new System.Drawing.Size(52, 26);
            this.cmbLevel5.TabIndex = 55;
            this.cmbLevel5.Tag = "Font3";
            this.cmbLevel5.ValueMember = "ID";
            // 
            // cmbLevel6
            // 
            this.cmbLevel6.DisplayMember = "Title";
            this.cmbLevel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLevel6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLevel6.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbLevel6.FormattingEnabled = true;
            this.cmbLevel6.Location = new System.Drawing.Point(3, 3);
            this.cmbLevel6.Name = "cmbLevel6";
            this.cmbLevel6.Size = new System.Drawing.Size(53, 26);
            this.cmbLevel6.TabIndex = 55;
            this.cmbLevel6.Tag = "Font3";
            this.cmbLevel6.ValueMember = "ID";
            // 
            // grpBalanceColumns
            // 
            this.tlpMain.SetColumnSpan(this.grpBalanceColumns, 6);
            this.grpBalanceColumns.Controls.Add(this.tlpBalanceColumns);
            this.grpBalanceColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpBalanceColumns.Location = new System.Drawing.Point(3, 215);
            this.grpBalanceColumns.Name = "grpBalanceColumns";
            this.grpBalanceColumns.Size = new System.Drawing.Size(835, 54);
            this.grpBalanceColumns.TabIndex = 57;
            this.grpBalanceColumns.TabStop = false;
            this.grpBalanceColumns.Text = "انتخاب ستون های مربوط به مانده حساب";
            // 
            // tlpBalanceColumns
            // 
            this.tlpBalanceColumns.ColumnCount = 8;
            this.tlpBalanceColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpBalanceColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tlpBalanceColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpBalanceColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tlpBalanceColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpBalanceColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tlpBalanceColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpBalanceColumns.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.tlpBalanceColumns.Controls.Add(this.lblTitleColumn, 2, 0);
            this.tlpBalanceColumns.Controls.Add(this.cmbTitleColumn, 3, 0);
            this.tlpBalanceColumns.Controls.Add(this.lblDebitColumn, 4, 0);
            this.tlpBalanceColumns.Controls.Add(this.cmbDebitColumn, 5, 0);
            this.tlpBalanceColumns.Controls.Add(this.lblCreditColumn, 6, 0);
            this.tlpBalanceColumns.Controls.Add(this.cmbCreditColumn, 7, 0);
            this.tlpBalanceColumns.Controls.Add(this.lblSerialNoColumn, 0, 0);
            this.tlpBalanceColumns.Controls.Add(this.cmbSerialNoColumn, 1, 0);
            this.tlpBalanceColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpBalanceColumns.Location = new System.Drawing.Point(3, 19);
            this.tlpBalanceColumns.Name = "tlpBalanceColumns";
            this.tlpBalanceColumns.RowCount = 2;
            this.tlpBalanceColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpBalanceColumns.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpBalanceColumns.Size = new System.Drawing.Size(829, 32);
            this.tlpBalanceColumns.TabIndex = 0;
            // 
            // lblTitleColumn
            // 
            this.lblTitleColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitleColumn.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblTitleColumn.Location = new System.Drawing.Point(489, 0);
            this.lblTitleColumn.Name = "lblTitleColumn";
            this.lblTitleColumn.Size = new System.Drawing.Size(94, 32);
            this.lblTitleColumn.TabIndex = 49;
            this.lblTitleColumn.Tag = "Font3";
            this.lblTitleColumn.Text = "ستون نوع مانده";
            this.lblTitleColumn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbTitleColumn
            // 
            this.cmbTitleColumn.DisplayMember = "Title";
            this.cmbTitleColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTitleColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitleColumn.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbTitleColumn.FormattingEnabled = true;
            this.cmbTitleColumn.Location = new System.Drawing.Point(381, 3);
            this.cmbTitleColumn.Name = "cmbTitleColumn";
            this.cmbTitleColumn.Size = new System.Drawing.Size(102, 26);
            this.cmbTitleColumn.TabIndex = 55;
            this.cmbTitleColumn.Tag = "Font3";
            this.cmbTitleColumn.ValueMember = "ID";
            // 
            // lblDebitColumn
            // 
            this.lblDebitColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDebitColumn.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblDebitColumn.Location = new System.Drawing.Point(301, 0);
            this.lblDebitColumn.Name = "lblDebitColumn";
            this.lblDebitColumn.Size = new System.Drawing.Size(74, 32);
            this.lblDebitColumn.TabIndex = 49;
            this.lblDebitColumn.Tag = "Font3";
            this.lblDebitColumn.Text = "ستون بستانکار";
            this.lblDebitColumn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDebitColumn
            // 
            this.cmbDebitColumn.DisplayMember = "Title";
            this.cmbDebitColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbDebitColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDebitColumn.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbDebitColumn.FormattingEnabled = true;
            this.cmbDebitColumn.Location = new System.Drawing.Point(193, 3);
            this.cmbDebitColumn.Name = "cmbDebitColumn";
            this.cmbDebitColumn.Size = new System.Drawing.Size(102, 26);
            this.cmbDebitColumn.TabIndex = 55;
            this.cmbDebitColumn.Tag = "Font3";
            this.cmbDebitColumn.ValueMember = "ID";
            // 
            // lblCreditColumn
            // 
            this.lblCreditColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCreditColumn.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblCreditColumn.Location = new System.Drawing.Point(113, 0);
            this.lblCreditColumn.Name = "lblCreditColumn";
            this.lblCreditColumn.Size = new System.Drawing.Size(74, 32);
            this.lblCreditColumn.TabIndex = 49;
            this.lblCreditColumn.Tag = "Font3";
            this.lblCreditColumn.Text = "ستون بدهکار";
            this.lblCreditColumn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCreditColumn
            // 
            this.cmbCreditColumn.DisplayMember = "Title";
            this.cmbCreditColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCreditColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCreditColumn.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbCreditColumn.FormattingEnabled = true;
            this.cmbCreditColumn.Location = new System.Drawing.Point(3, 3);
            this.cmbCreditColumn.Name = "cmbCreditColumn";
            this.cmbCreditColumn.Size = new System.Drawing.Size(104, 26);
            this.cmbCreditColumn.TabIndex = 55;
            this.cmbCreditColumn.Tag = "Font3";
            this.cmbCreditColumn.ValueMember = "ID";
            // 
            // lblSerialNoColumn
            // 
            this.lblSerialNoColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSerialNoColumn.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblSerialNoColumn.Location = new System.Drawing.Point(752, 0);
            this.lblSerialNoColumn.Name = "lblSerialNoColumn";
            this.lblSerialNoColumn.Size = new System.Drawing.Size(74, 32);
            this.lblSerialNoColumn.TabIndex = 49;
            this.lblSerialNoColumn.Tag = "Font3";
            this.lblSerialNoColumn.Text = "ستون واحد پول";
            this.lblSerialNoColumn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbSerialNoColumn
            // 
            this.cmbSerialNoColumn.DisplayMember = "Title";
            this.cmbSerialNoColumn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSerialNoColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSerialNoColumn.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbSerialNoColumn.FormattingEnabled = true;
            this.cmbSerialNoColumn.Location = new System.Drawing.Point(589, 3);
            this.cmbSerialNoColumn.Name = "cmbSerialNoColumn";
            this.cmbSerialNoColumn.Size = new System.Drawing.Size(157, 26);
            this.cmbSerialNoColumn.TabIndex = 55;
            this.cmbSerialNoColumn.Tag = "Font3";
            this.cmbSerialNoColumn.ValueMember = "ID";
            // 
            // grpRowMode
            // 
            this.tlpMain.SetColumnSpan(this.grpRowMode, 6);
            this.grpRowMode.Controls.Add(this.tlpRowMode);
            this.grpRowMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRowMode.Location = new System.Drawing.Point(3, 35);
            this.grpRowMode.Name = "grpRowMode";
            this.grpRowMode.Size = new System.Drawing.Size(835, 54);
            this.grpRowMode.TabIndex = 60;
            this.grpRowMode.TabStop = false;
            this.grpRowMode.Text = "انتخاب نوع مانده";
            // 
            // tlpRowMode
            // 
            this.tlpRowMode.ColumnCount = 3;
            this.tlpRowMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpRowMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tlpRowMode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRowMode.Controls.Add(this.rdbMultiRow, 1, 0);
            this.tlpRowMode.Controls.Add(this.rdbSingleRow, 0, 0);
            this.tlpRowMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpRowMode.Location = new System.Drawing.Point(3, 19);
            this.tlpRowMode.Name = "tlpRowMode";
            this.tlpRowMode.RowCount = 2;
            this.tlpRowMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpRowMode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpRowMode.Size = new System.Drawing.Size(829, 32);
            this.tlpRowMode.TabIndex = 0;
            // 
            // rdbMultiRow
            // 
            this.rdbMultiRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbMultiRow.Location = new System.Drawing.Point(232, 3);
            this.rdbMultiRow.Name = "rdbMultiRow";
            this.rdbMultiRow.Size = new System.Drawing.Size(394, 26);
            this.rdbMultiRow.TabIndex = 59;
            this.rdbMultiRow.Tag = "Font3";
            this.rdbMultiRow.Text = "برای هر گروه در اکسل از دو یا چند سطر استفاده شده باشد";
            this.rdbMultiRow.UseVisualStyleBackColor = true;
            this.rdbMultiRow.CheckedChanged += new System.EventHandler(this.rdbMultiRow_CheckedChanged);
            // 
            // rdbSingleRow
            // 
            this.rdbSingleRow.Checked = true;
            this.rdbSingleRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdbSingleRow.Location = new System.Drawing.Point(632, 3);
            this.rdbSingleRow.Name = "rdbSingleRow";
            this.rdbSingleRow.Size = new System.Drawing.Size(194, 26);
            this.rdbSingleRow.TabIndex = 59;
            this.rdbSingleRow.TabStop = true;
            this.rdbSingleRow.Tag = "Font3";
            this.rdbSingleRow.Text = "فقط یک سطر در اکسل برای حساب استفاده شده";
            this.rdbSingleRow.UseVisualStyleBackColor = true;
            this.rdbSingleRow.CheckedChanged += new System.EventHandler(this.rdbSingleRow_CheckedChanged);
            // 
            // grpAccountNumber
            // 
            this.tlpMain.SetColumnSpan(this.grpAccountNumber, 6);
            this.grpAccountNumber.Controls.Add(this.tlpAccountNumber);
            this.grpAccountNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpAccountNumber.Location = new System.Drawing.Point(3, 155);
            this.grpAccountNumber.Name = "grpAccountNumber";
            this.grpAccountNumber.Size = new System.Drawing.Size(835, 54);
            this.grpAccountNumber.TabIndex = 61;
            this.grpAccountNumber.TabStop = false;
            this.grpAccountNumber.Text = "انتخاب ستون مربوط به شماره موجودی";
            // 
            // tlpAccountNumber
            // 
            this.tlpAccountNumber.ColumnCount = 3;
            this.tlpAccountNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpAccountNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tlpAccountNumber.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAccountNumber.Controls.Add(this.lblAccountNumber, 0, 0);
            this.tlpAccountNumber.Controls.Add(this.cmbAccountNumber, 1, 0);
            this.tlpAccountNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpAccountNumber.Location = new System.Drawing.Point(3, 19);
            this.tlpAccountNumber.Name = "tlpAccountNumber";
            this.tlpAccountNumber.RowCount = 2;
            this.tlpAccountNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpAccountNumber.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpAccountNumber.Size = new System.Drawing.Size(829, 32);
            this.tlpAccountNumber.TabIndex = 0;
            // 
            // lblAccountNumber
            // 
            this.lblAccountNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAccountNumber.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.lblAccountNumber.Location = new System.Drawing.Point(732, 0);
            this.lblAccountNumber.Name = "lblAccountNumber";
            this.lblAccountNumber.Size = new System.Drawing.Size(94, 32);
            this.lblAccountNumber.TabIndex = 49;
            this.lblAccountNumber.Tag = "Font3";
            this.lblAccountNumber.Text = "شماره موجودی";
            this.lblAccountNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbAccountNumber
            // 
            this.cmbAccountNumber.DisplayMember = "Title";
            this.cmbAccountNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAccountNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccountNumber.Font = new System.Drawing.Font("Calibri", 11.25F);
            this.cmbAccountNumber.FormattingEnabled = true;
            this.cmbAccountNumber.Location = new System.Drawing.Point(482, 3);
            this.cmbAccountNumber.Name = "cmbAccountNumber";
            this.cmbAccountNumber.Size = new System.Drawing.Size(244, 26);
            this.cmbAccountNumber.TabIndex = 55;
            this.cmbAccountNumber.Tag = "Font3";
            this.cmbAccountNumber.ValueMember = "ID";
            // 
            // frmloadFromExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 668);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmloadFromExcel";
            this.Text = "تبدیل فایل به حسابداری";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmloadFromExcel_FormClosing);
            this.Load += new System.EventHandler(this.frmloadFromExcel_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmloadFromExcel_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.grpPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPreview)).EndInit();
            this.grpAccountColumns.ResumeLayout(false);
            this.tlpAccountColumns.ResumeLayout(false);
            this.grpBalanceColumns.ResumeLayout(false);
            this.tlpBalanceColumns.ResumeLayout(false);
            this.grpRowMode.ResumeLayout(false);
            this.tlpRowMode.ResumeLayout(false);
            this.grpAccountNumber.ResumeLayout(false);
            this.tlpAccountNumber.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.GroupBox grpPreview;
        private System.Windows.Forms.DataGridView dgvPreview;
        private System.Windows.Forms.Label lblLevel2;
        private System.Windows.Forms.Label lblLevel1;
        private System.Windows.Forms.Label lblLevel3;
        private System.Windows.Forms.Label lblTitleColumn;
        private System.Windows.Forms.Label lblDebitColumn;
        private System.Windows.Forms.Label lblCreditColumn;
        private ALSARIA.Controls.sComboBox cmbLevel2;
        private ALSARIA.Controls.sComboBox cmbLevel1;
        private ALSARIA.Controls.sComboBox cmbLevel3;
        private ALSARIA.Controls.sComboBox cmbCreditColumn;
        private ALSARIA.Controls.sComboBox cmbDebitColumn;
        private ALSARIA.Controls.sComboBox cmbTitleColumn;
        private System.Windows.Forms.GroupBox grpAccountColumns;
        private System.Windows.Forms.TableLayoutPanel tlpAccountColumns;
        private ALSARIA.Controls.sComboBox cmbLevel4;
        private System.Windows.Forms.Label lblLevel4;
        private System.Windows.Forms.GroupBox grpBalanceColumns;
        private System.Windows.Forms.TableLayoutPanel tlpBalanceColumns;
        private System.Windows.Forms.Button btnBrowse;
        private ALSARIA.Controls.sRadioButton rdbMultiRow;
        private ALSARIA.Controls.sRadioButton rdbSingleRow;
        private System.Windows.Forms.GroupBox grpRowMode;
        private System.Windows.Forms.TableLayoutPanel tlpRowMode;
        private System.Windows.Forms.Label lblLevel5;
        private System.Windows.Forms.Label lblLevel6;
        private ALSARIA.Controls.sComboBox cmbLevel5;
        private ALSARIA.Controls.sComboBox cmbLevel6;
        private System.Windows.Forms.GroupBox grpAccountNumber;
        private System.Windows.Forms.TableLayoutPanel tlpAccountNumber;
        private System.Windows.Forms.Label lblAccountNumber;
        private ALSARIA.Controls.sComboBox cmbAccountNumber;
        private System.Windows.Forms.Label lblSerialNoColumn;
        private ALSARIA.Controls.sComboBox cmbSerialNoColumn;
    }
}
