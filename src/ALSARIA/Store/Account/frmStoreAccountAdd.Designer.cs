namespace ALSARIA.Store.Account
{
    partial class frmStoreAccountAdd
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
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucDate = new ALSARIA.UserControls.ucDateTime();
            this.btnSortedDates = new System.Windows.Forms.Button();
            this.btnCount = new ALSARIA.Controls.sButton();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbarProperty();
            this.ucFiscalYear = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.ucCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 299);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = ResourceStrings.StoreAccountStrings.GetString(634);
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(622, 32);
            this.ucToolbar.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = ResourceStrings.StoreAccountStrings.GetString(644);
            this.groupBox1.Size = new System.Drawing.Size(622, 299);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucDate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnSortedDates, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnCount, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucAnbar, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucFiscalYear, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucCode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = ResourceStrings.StoreAccountStrings.GetString(666);
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(616, 277);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucDate
            // 
            this.ucDate.Changed = false;
            this.ucDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate.Location = new System.Drawing.Point(269, 131);
            this.ucDate.lstColumnsSize = new int[] { 142, 80 };
            this.ucDate.Name = ResourceStrings.StoreAccountStrings.GetString(704);
            this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(224, 26);
            this.ucDate.TabIndex = 4;
            this.ucDate.Tag = ResourceStrings.StoreAccountStrings.GetString(720);
            this.ucDate.Leave += new System.EventHandler(this.ucDate_Leave);
            // 
            // btnSortedDates
            // 
            this.btnSortedDates.Location = new System.Drawing.Point(229, 131);
            this.btnSortedDates.Name = ResourceStrings.StoreAccountStrings.GetString(726);
            this.btnSortedDates.Size = new System.Drawing.Size(34, 26);
            this.btnSortedDates.TabIndex = 5;
            this.btnSortedDates.TabStop = false;
            this.btnSortedDates.Tag = ResourceStrings.StoreAccountStrings.GetString(758);
            this.btnSortedDates.Text = ResourceStrings.StoreAccountStrings.GetString(764);
            this.btnSortedDates.UseVisualStyleBackColor = true;
            this.btnSortedDates.Click += new System.EventHandler(this.btnSortedDates_Click);
            // 
            // btnCount
            // 
            this.btnCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCount.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnCount.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCount.Location = new System.Drawing.Point(0, 128);
            this.btnCount.Margin = new System.Windows.Forms.Padding(0);
            this.btnCount.Name = ResourceStrings.StoreAccountStrings.GetString(774);
            this.btnCount.Size = new System.Drawing.Size(226, 32);
            this.btnCount.TabIndex = 6;
            this.btnCount.TabStop = false;
            this.btnCount.Tag = ResourceStrings.StoreAccountStrings.GetString(758);
            this.btnCount.Text = ResourceStrings.StoreAccountStrings.GetString(794);
            this.btnCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCount.ThemeIconID = ResourceStrings.StoreAccountStrings.GetString(850);
            this.btnCount.UseVisualStyleBackColor = true;
            this.btnCount.Click += new System.EventHandler(this.btnCount_Click);
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucOrganization, 4);
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = ResourceStrings.StoreAccountStrings.GetString(870);
            this.ucOrganization.Location = new System.Drawing.Point(4, 35);
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = ResourceStrings.StoreAccountStrings.GetString(892);
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(608, 26);
            this.ucOrganization.TabIndex = 1;
            // 
            // ucAnbar
            // 
            this.ucAnbar.btnText = ResourceStrings.StoreAccountStrings.GetString(906);
            this.ucAnbar.Changed = false;
            this.ucAnbar.ChangedAnbar = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucAnbar, 4);
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAnbar.LabelText = ResourceStrings.StoreAccountStrings.GetString(914);
            this.ucAnbar.lblText = "";
            this.ucAnbar.Location = new System.Drawing.Point(3, 99);
            this.ucAnbar.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucAnbar.MyAnbar = null;
            this.ucAnbar.Name = ResourceStrings.StoreAccountStrings.GetString(936);
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar.Size = new System.Drawing.Size(610, 26);
            this.ucAnbar.TabIndex = 3;
            this.ucAnbar.txtText = "";
            this.ucAnbar.txtWaterMarkText = ResourceStrings.StoreAccountStrings.GetString(954);
            this.ucAnbar.AnbarChanged += new ALSARIA.UserControls.ucAnbarProperty.delAnbarChanged(this.ucAnbar_AnbarChanged);
            // 
            // ucFiscalYear
            // 
            this.ucFiscalYear.AddBlankRow = false;
            this.ucFiscalYear.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucFiscalYear, 4);
            this.ucFiscalYear.DisplayMember = "";
            this.ucFiscalYear.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFiscalYear.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFiscalYear.LableText = ResourceStrings.StoreAccountStrings.GetString(960);
            this.ucFiscalYear.Location = new System.Drawing.Point(4, 3);
            this.ucFiscalYear.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFiscalYear.Name = ResourceStrings.StoreAccountStrings.GetString(982);
            this.ucFiscalYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFiscalYear.SelectedValue = null;
            this.ucFiscalYear.SelectedYear = null;
            this.ucFiscalYear.Size = new System.Drawing.Size(608, 26);
            this.ucFiscalYear.TabIndex = 0;
            this.ucFiscalYear.SelectedIndexChanged += new ALSARIA.UserControls.ucFinance_CycleProperty.delSelectedIndexChanged(this.ucFiscalYear_SelectedIndexChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 3);
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 163);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = ResourceStrings.StoreAccountStrings.GetString(994);
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(490, 111);
            this.txtDescription.TabIndex = 7;
            this.txtDescription.Tag = ResourceStrings.StoreAccountStrings.GetString(1026);
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Normal;
            this.txtDescription.WaterMark = ResourceStrings.StoreAccountStrings.GetString(954);
            // 
            // ucCode
            // 
            this.ucCode.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucCode, 4);
            this.ucCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCode.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCode.LabelText = ResourceStrings.StoreAccountStrings.GetString(1032);
            this.ucCode.Location = new System.Drawing.Point(3, 67);
            this.ucCode.lstColumnsSize = new int[] { 120, 100, 70 };
            this.ucCode.Name = ResourceStrings.StoreAccountStrings.GetString(1060);
            this.ucCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCode.ShowDeleteButton = false;
            this.ucCode.ShowEditButton = false;
            this.ucCode.ShowOtherButton = false;
            this.ucCode.Size = new System.Drawing.Size(610, 26);
            this.ucCode.TabIndex = 2;
            this.ucCode.txtText = "";
            this.ucCode.txtWaterMarkText = ResourceStrings.StoreAccountStrings.GetString(954);
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(499, 160);
            this.lblDescription.Name = ResourceStrings.StoreAccountStrings.GetString(1084);
            this.lblDescription.Size = new System.Drawing.Size(114, 117);
            this.lblDescription.TabIndex = 1;
            this.lblDescription.Tag = ResourceStrings.StoreAccountStrings.GetString(1100);
            this.lblDescription.Text = ResourceStrings.StoreAccountStrings.GetString(1106);
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.GetString(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(499, 128);
            this.lblDate.Name = ResourceStrings.StoreAccountStrings.GetString(1124);
            this.lblDate.Size = new System.Drawing.Size(114, 32);
            this.lblDate.TabIndex = 1;
            this.lblDate.Tag = ResourceStrings.StoreAccountStrings.GetString(1100);
            this.lblDate.Text = ResourceStrings.StoreAccountStrings.GetString(1140);
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmStoreAccountAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 331);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbar);
            this.Name = ResourceStrings.StoreAccountStrings.GetString(1162);
            this.Text = ResourceStrings.StoreAccountStrings.GetString(1202);
            this.Load += new System.EventHandler(this.frmPeopleTree_Load);
            this.Shown += new System.EventHandler(this.frmStoreAccountAdd_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescription_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.UserControls.ucAutoCodeProperty ucCode;
        private System.Windows.Forms.Label lblDescription;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFiscalYear;
        private System.Windows.Forms.Label lblDate;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbar;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        public ALSARIA.Controls.sButton btnCount;
        private System.Windows.Forms.Button btnSortedDates;
        private ALSARIA.UserControls.ucDateTime ucDate;
    }
}
