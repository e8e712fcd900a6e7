namespace ALSARIA.Tools
{
    partial class frmConvertKalaGroup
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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tlpViewGridData = new System.Windows.Forms.TableLayoutPanel();
            this.prgTotalLoded = new System.Windows.Forms.ProgressBar();
            this.btnLoadexcelFile = new System.Windows.Forms.Button();
            this.grpData = new System.Windows.Forms.GroupBox();
            this.dgvListView = new System.Windows.Forms.DataGridView();
            this.tcMain = new ALSARIA.Controls.sTabPage();
            this.tabViewGridData = new System.Windows.Forms.TabPage();
            this.tabExcelInfo = new System.Windows.Forms.TabPage();
            this.grpExcelInfo = new System.Windows.Forms.GroupBox();
            this.tlpExcelInfo = new System.Windows.Forms.TableLayoutPanel();
            this.chkdIsDublicated = new ALSARIA.Controls.sCheckBox();
            this.cmbTitle = new ALSARIA.Controls.sComboBox();
            this.ucCompanySelectetor = new ALSARIA.UserControls.ucOrganizationProperty();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.cmbCode = new ALSARIA.Controls.sComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tlpViewGridData.SuspendLayout();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListView)).BeginInit();
            this.tcMain.SuspendLayout();
            this.tabViewGridData.SuspendLayout();
            this.tabExcelInfo.SuspendLayout();
            this.grpExcelInfo.SuspendLayout();
            this.tlpExcelInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 343);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(535, 36);
            this.ucToolbarProperty1.TabIndex = 46;
            // 
            // lblMessage
            // 
            this.tlpViewGridData.SetColumnSpan(this.lblMessage, 2);
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMessage.Location = new System.Drawing.Point(3, 208);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(515, 100);
            this.lblMessage.TabIndex = 49;
            this.lblMessage.Tag = "lbl";
            this.lblMessage.Text = "...";
            // 
            // tlpViewGridData
            // 
            this.tlpViewGridData.ColumnCount = 2;
            this.tlpViewGridData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpViewGridData.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpViewGridData.Controls.Add(this.prgTotalLoded, 1, 0);
            this.tlpViewGridData.Controls.Add(this.btnLoadexcelFile, 0, 0);
            this.tlpViewGridData.Controls.Add(this.grpData, 0, 1);
            this.tlpViewGridData.Controls.Add(this.lblMessage, 0, 2);
            this.tlpViewGridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpViewGridData.Location = new System.Drawing.Point(3, 3);
            this.tlpViewGridData.Name = "tlpViewGridData";
            this.tlpViewGridData.RowCount = 3;
            this.tlpViewGridData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpViewGridData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpViewGridData.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpViewGridData.Size = new System.Drawing.Size(521, 308);
            this.tlpViewGridData.TabIndex = 51;
            // 
            // prgTotalLoded
            // 
            this.prgTotalLoded.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prgTotalLoded.Location = new System.Drawing.Point(3, 3);
            this.prgTotalLoded.Name = "prgTotalLoded";
            this.prgTotalLoded.Size = new System.Drawing.Size(315, 26);
            this.prgTotalLoded.TabIndex = 59;
            // 
            // btnLoadexcelFile
            // 
            this.btnLoadexcelFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLoadexcelFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLoadexcelFile.Location = new System.Drawing.Point(324, 3);
            this.btnLoadexcelFile.Name = "btnLoadexcelFile";
            this.btnLoadexcelFile.Size = new System.Drawing.Size(194, 26);
            this.btnLoadexcelFile.TabIndex = 58;
            this.btnLoadexcelFile.TabStop = false;
            this.btnLoadexcelFile.Text = "انتخاب فایل اکسل";
            this.btnLoadexcelFile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLoadexcelFile.UseVisualStyleBackColor = true;
            this.btnLoadexcelFile.Click += new System.EventHandler(this.btnLoadexcelFile_Click);
            // 
            // grpData
            // 
            this.tlpViewGridData.SetColumnSpan(this.grpData, 2);
            this.grpData.Controls.Add(this.dgvListView);
            this.grpData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpData.Location = new System.Drawing.Point(3, 35);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(515, 170);
            this.grpData.TabIndex = 50;
            this.grpData.TabStop = false;
            this.grpData.Text = "اطلاعات فایل اکسل";
            // 
            // dgvListView
            // 
            this.dgvListView.AllowUserToAddRows = false;
            this.dgvListView.AllowUserToDeleteRows = false;
            this.dgvListView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvListView.Location = new System.Drawing.Point(3, 19);
            this.dgvListView.Name = "dgvListView";
            this.dgvListView.ReadOnly = true;
            this.dgvListView.RowTemplate.Height = 25;
            this.dgvListView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListView.Size = new System.Drawing.Size(509, 148);
            this.dgvListView.TabIndex = 0;
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tabViewGridData);
            this.tcMain.Controls.Add(this.tabExcelInfo);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Location = new System.Drawing.Point(0, 0);
            this.tcMain.Name = "tcMain";
            this.tcMain.RightToLeftLayout = true;
            this.tcMain.SelectedIndex = 0;
            this.tcMain.Size = new System.Drawing.Size(535, 343);
            this.tcMain.TabIndex = 51;
            // 
            // tabViewGridData
            // 
            this.tabViewGridData.BackColor = System.Drawing.SystemColors.Control;
            this.tabViewGridData.Controls.Add(this.tlpViewGridData);
            this.tabViewGridData.Location = new System.Drawing.Point(4, 25);
            this.tabViewGridData.Name = "tabViewGridData";
            this.tabViewGridData.Padding = new System.Windows.Forms.Padding(3);
            this.tabViewGridData.Size = new System.Drawing.Size(527, 314);
            this.tabViewGridData.TabIndex = 6;
            this.tabViewGridData.Text = "نمایش اطلاعات";
            // 
            // tabExcelInfo
            // 
            this.tabExcelInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tabExcelInfo.Controls.Add(this.grpExcelInfo);
            this.tabExcelInfo.Location = new System.Drawing.Point(4, 25);
            this.tabExcelInfo.Name = "tabExcelInfo";
            this.tabExcelInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabExcelInfo.Size = new System.Drawing.Size(527, 314);
            this.tabExcelInfo.TabIndex = 5;
            this.tabExcelInfo.Text = "تنظیمات";
            // 
            // grpExcelInfo
            // 
            this.grpExcelInfo.Controls.Add(this.tlpExcelInfo);
            this.grpExcelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpExcelInfo.Location = new System.Drawing.Point(3, 3);
            this.grpExcelInfo.Name = "grpExcelInfo";
            this.grpExcelInfo.Size = new System.Drawing.Size(521, 308);
            this.grpExcelInfo.TabIndex = 56;
            this.grpExcelInfo.TabStop = false;
            this.grpExcelInfo.Text = "مشخصات ستون ها";
            // 
            // tlpExcelInfo
            // 
            this.tlpExcelInfo.ColumnCount = 3;
            this.tlpExcelInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpExcelInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tlpExcelInfo.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpExcelInfo.Controls.Add(this.chkdIsDublicated, 0, 3);
            this.tlpExcelInfo.Controls.Add(this.cmbTitle, 1, 2);
            this.tlpExcelInfo.Controls.Add(this.ucCompanySelectetor, 0, 0);
            this.tlpExcelInfo.Controls.Add(this.lblCode, 0, 1);
            this.tlpExcelInfo.Controls.Add(this.lblTitle, 0, 2);
            this.tlpExcelInfo.Controls.Add(this.cmbCode, 1, 1);
            this.tlpExcelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpExcelInfo.Location = new System.Drawing.Point(3, 19);
            this.tlpExcelInfo.Name = "tlpExcelInfo";
            this.tlpExcelInfo.RowCount = 5;
            this.tlpExcelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpExcelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpExcelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpExcelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpExcelInfo.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpExcelInfo.Size = new System.Drawing.Size(515, 286);
            this.tlpExcelInfo.TabIndex = 48;
            // 
            // chkdIsDublicated
            // 
            this.chkdIsDublicated.Checked = true;
            this.chkdIsDublicated.CheckedVisibleControl = null;
            this.chkdIsDublicated.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tlpExcelInfo.SetColumnSpan(this.chkdIsDublicated, 3);
            this.chkdIsDublicated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkdIsDublicated.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkdIsDublicated.Location = new System.Drawing.Point(3, 99);
            this.chkdIsDublicated.Name = "chkdIsDublicated";
            this.chkdIsDublicated.Size = new System.Drawing.Size(509, 26);
            this.chkdIsDublicated.TabIndex = 59;
            this.chkdIsDublicated.TabStop = false;
            this.chkdIsDublicated.Tag = "lbl";
            this.chkdIsDublicated.Text = "حذف موارد تکراری";
            this.chkdIsDublicated.UseVisualStyleBackColor = true;
            // 
            // cmbTitle
            // 
            this.cmbTitle.DisplayMember = "Title";
            this.cmbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbTitle.FormattingEnabled = true;
            this.cmbTitle.Location = new System.Drawing.Point(168, 67);
            this.cmbTitle.Name = "cmbTitle";
            this.cmbTitle.Size = new System.Drawing.Size(194, 26);
            this.cmbTitle.TabIndex = 56;
            this.cmbTitle.Tag = "cmb";
            this.cmbTitle.ValueMember = "ID";
            // 
            // ucCompanySelectetor
            // 
            this.ucCompanySelectetor.AddBlankRow = false;
            this.ucCompanySelectetor.Changed = false;
            this.tlpExcelInfo.SetColumnSpan(this.ucCompanySelectetor, 2);
            this.ucCompanySelectetor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCompanySelectetor.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCompanySelectetor.LableText = "شرکت";
            this.ucCompanySelectetor.Location = new System.Drawing.Point(169, 3);
            this.ucCompanySelectetor.lstColumnsSize = new int[] { 150 };
            this.ucCompanySelectetor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCompanySelectetor.Name = "ucCompanySelectetor";
            this.ucCompanySelectetor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCompanySelectetor.SaveSetting = true;
            this.ucCompanySelectetor.SelectedOrganization = null;
            this.ucCompanySelectetor.SelectedValue = null;
            this.ucCompanySelectetor.Size = new System.Drawing.Size(342, 26);
            this.ucCompanySelectetor.TabIndex = 49;
            // 
            // lblCode
            // 
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCode.Location = new System.Drawing.Point(368, 32);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(144, 32);
            this.lblCode.TabIndex = 49;
            this.lblCode.Tag = "lbl";
            this.lblCode.Text = "ستون کد";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(368, 64);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(144, 32);
            this.lblTitle.TabIndex = 49;
            this.lblTitle.Tag = "lbl";
            this.lblTitle.Text = "ستون عنوان";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCode
            // 
            this.cmbCode.DisplayMember = "Title";
            this.cmbCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCode.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbCode.FormattingEnabled = true;
            this.cmbCode.Location = new System.Drawing.Point(168, 35);
            this.cmbCode.Name = "cmbCode";
            this.cmbCode.Size = new System.Drawing.Size(194, 26);
            this.cmbCode.TabIndex = 56;
            this.cmbCode.Tag = "cmb";
            this.cmbCode.ValueMember = "ID";
            // 
            // frmConvertKalaGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 379);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmConvertKalaGroup";
            this.Text = "تبدیل گروه کالا به گروه شرکت";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportExcelInfo_FormClosing);
            this.Shown += new System.EventHandler(this.frmImportExcelInfo_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmImportExcelInfo_KeyDown);
            this.tlpViewGridData.ResumeLayout(false);
            this.grpData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvListView)).EndInit();
            this.tcMain.ResumeLayout(false);
            this.tabViewGridData.ResumeLayout(false);
            this.tabExcelInfo.ResumeLayout(false);
            this.grpExcelInfo.ResumeLayout(false);
            this.tlpExcelInfo.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TableLayoutPanel tlpViewGridData;
        private System.Windows.Forms.GroupBox grpData;
        private System.Windows.Forms.DataGridView dgvListView;
        private System.Windows.Forms.Label lblTitle;
        private ALSARIA.Controls.sTabPage tcMain;
        private System.Windows.Forms.TabPage tabExcelInfo;
        private System.Windows.Forms.TableLayoutPanel tlpExcelInfo;
        private ALSARIA.UserControls.ucOrganizationProperty ucCompanySelectetor;
        private System.Windows.Forms.TabPage tabViewGridData;
        private System.Windows.Forms.Button btnLoadexcelFile;
        private System.Windows.Forms.GroupBox grpExcelInfo;
        private ALSARIA.Controls.sComboBox cmbTitle;
        private ALSARIA.Controls.sComboBox cmbCode;
        private System.Windows.Forms.ProgressBar prgTotalLoded;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.ToolTip toolTip1;
        private ALSARIA.Controls.sCheckBox chkdIsDublicated;
    }
}
