namespace ALSARIA.Trade.Contractor.OperationFolder
{
    partial class frmContractExtendAndIncrease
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
            this.ucToolbar = new UserControls.ucToolbarProperty();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtTozihat = new Controls.sTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gridItems = new UserControls.ucGridJanusProperty();
            this.ucContract = new Trade.Control.ucContractProperty();
            this.dtTarikhFrom = new UserControls.ucDate();
            this.ucTrackingCode1 = new UserControls.ucTrackingCode();
            this.dtTarikhTo = new UserControls.ucDate();
            this.lblDate = new System.Windows.Forms.Label();
            this.dtTarikh = new UserControls.ucDate();
            this.tabControlMain = new Controls.sTabPage();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.tabPageData = new System.Windows.Forms.TabPage();
            this.ucRepairData1 = new UserControls.ucControlData();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.tabPageData.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 431);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(714, 30);
            this.ucToolbar.TabIndex = 2;
            // 
            // lblFromDate
            // 
            this.lblFromDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFromDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblFromDate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFromDate.Location = new System.Drawing.Point(563, 157);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(134, 32);
            this.lblFromDate.TabIndex = 3;
            this.lblFromDate.Tag = "Label";
            this.lblFromDate.Text = "از تاریخ";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblToDate.Location = new System.Drawing.Point(563, 189);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(134, 32);
            this.lblToDate.TabIndex = 34;
            this.lblToDate.Tag = "Label";
            this.lblToDate.Text = "تا تاریخ";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTozihat
            // 
            this.txtTozihat.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtTozihat, 3);
            this.txtTozihat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTozihat.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTozihat.HelpIndex = null;
            this.txtTozihat.Location = new System.Drawing.Point(3, 224);
            this.txtTozihat.MaxLength = 3000;
            this.txtTozihat.Multiline = true;
            this.txtTozihat.Name = "txtTozihat";
            this.txtTozihat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTozihat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTozihat.Size = new System.Drawing.Size(554, 26);
            this.txtTozihat.TabIndex = 15;
            this.txtTozihat.Tag = "Text";
            this.txtTozihat.ValidationCheck = ALSARIA.Controls.ValidationStates.False;
            this.txtTozihat.WaterMark = "توضیحات";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(563, 221);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(134, 32);
            this.lblDescription.TabIndex = 31;
            this.lblDescription.Tag = "Label";
            this.lblDescription.Text = "توضیحات";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            this.tableLayoutPanel1.Controls.Add(this.gridItems, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucContract, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dtTarikhFrom, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucTrackingCode1, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtTozihat, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblToDate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFromDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dtTarikhTo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtTarikh, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(700, 396);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // gridItems
            // 
            this.gridItems.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.gridItems, 4);
            this.gridItems.DataSource = null;
            this.gridItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridItems.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.gridItems.Location = new System.Drawing.Point(3, 257);
            this.gridItems.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridItems.Name = "gridItems";
            this.gridItems.NextControlForSendingFocuse = null;
            this.gridItems.PrintSettings = null;
            this.gridItems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridItems.ShowColumnHeader = true;
            this.gridItems.ShowFilterBar = true;
            this.gridItems.ShowGroupBox = false;
            this.gridItems.ShowGroupTotal = true;
            this.gridItems.ShowLblSelectAll = false;
            this.gridItems.ShowRowHeader = true;
            this.gridItems.ShowToolBar = true;
            this.gridItems.ShowTotalRow = true;
            this.gridItems.Size = new System.Drawing.Size(694, 135);
            this.gridItems.TabIndex = 45;
            // 
            // ucContract
            // 
            this.ucContract.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ucContract.btnText = "...";
            this.ucContract.ChangedContract = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucContract, 5);
            this.ucContract.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContract.LabelText = "قرارداد";
            this.ucContract.lblText = "";
            this.ucContract.Location = new System.Drawing.Point(3, 3);
            this.ucContract.lstColumnsSize = new int[] { 140, 100, 45 };
            this.ucContract.MyContract = null;
            this.ucContract.Name = "ucContract";
            this.ucContract.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucContract.ShowDateTime = true;
            this.ucContract.Size = new System.Drawing.Size(694, 119);
            this.ucContract.TabIndex = 44;
            this.ucContract.txtText = "";
            this.ucContract.txtWaterMarkText = "قرارداد";
            this.ucContract.ContractChanged += new Trade.Control.ucContractProperty.delContractChanged(this.ucContract_ContractChanged);
            // 
            // dtTarikhFrom
            // 
            this.dtTarikhFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikhFrom.Changed = false;
            this.dtTarikhFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikhFrom.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikhFrom.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtTarikhFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtTarikhFrom.Location = new System.Drawing.Point(427, 160);
            this.dtTarikhFrom.Name = "dtTarikhFrom";
            this.dtTarikhFrom.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikhFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTarikhFrom.Size = new System.Drawing.Size(130, 26);
            this.dtTarikhFrom.TabIndex = 42;
            this.dtTarikhFrom.Tag = "Date";
            // 
            // ucTrackingCode1
            // 
            this.ucTrackingCode1.Changed = false;
            this.ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode1.LabelText = "کد رهگیری";
            this.ucTrackingCode1.Location = new System.Drawing.Point(3, 127);
            this.ucTrackingCode1.lstColumnsSize = new int[] { 100 };
            this.ucTrackingCode1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucTrackingCode1.Mat_ID = 0L;
            this.ucTrackingCode1.Name = "ucTrackingCode1";
            this.ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode1.Size = new System.Drawing.Size(274, 28);
            this.ucTrackingCode1.TabIndex = 41;
            this.ucTrackingCode1.TabStop = false;
            this.ucTrackingCode1.txtText = "";
            this.ucTrackingCode1.Visible = false;
            // 
            // dtTarikhTo
            // 
            this.dtTarikhTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikhTo.Changed = false;
            this.dtTarikhTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikhTo.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikhTo.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtTarikhTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtTarikhTo.Location = new System.Drawing.Point(427, 192);
            this.dtTarikhTo.Name = "dtTarikhTo";
            this.dtTarikhTo.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikhTo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTarikhTo.Size = new System.Drawing.Size(130, 26);
            this.dtTarikhTo.TabIndex = 42;
            this.dtTarikhTo.Tag = "Date";
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(563, 125);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(134, 32);
            this.lblDate.TabIndex = 2;
            this.lblDate.Tag = "Label";
            this.lblDate.Text = "تاریخ";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dtTarikh
            // 
            this.dtTarikh.BackColor = System.Drawing.Color.LightSlateGray;
            this.dtTarikh.Changed = false;
            this.dtTarikh.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtTarikh.Dock = System.Windows.Forms.DockStyle.Left;
            this.dtTarikh.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.dtTarikh.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dtTarikh.Location = new System.Drawing.Point(427, 128);
            this.dtTarikh.Name = "dtTarikh";
            this.dtTarikh.Padding = new System.Windows.Forms.Padding(1);
            this.dtTarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtTarikh.Size = new System.Drawing.Size(130, 26);
            this.dtTarikh.TabIndex = 42;
            this.dtTarikh.Tag = "Date";
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageMain);
            this.tabControlMain.Controls.Add(this.tabPageData);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.RightToLeftLayout = true;
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(714, 431);
            this.tabControlMain.TabIndex = 39;
            // 
            // tabPageMain
            // 
            this.tabPageMain.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageMain.Controls.Add(this.tableLayoutPanel1);
            this.tabPageMain.Location = new System.Drawing.Point(4, 25);
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMain.Size = new System.Drawing.Size(706, 402);
            this.tabPageMain.TabIndex = 0;
            this.tabPageMain.Text = "اطلاعات اصلی";
            // 
            // tabPageData
            // 
            this.tabPageData.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageData.Controls.Add(this.ucRepairData1);
            this.tabPageData.Location = new System.Drawing.Point(4, 25);
            this.tabPageData.Name = "tabPageData";
            this.tabPageData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageData.Size = new System.Drawing.Size(706, 402);
            this.tabPageData.TabIndex = 2;
            this.tabPageData.Text = "اطلاعات تکمیلی";
            // 
            // ucRepairData1
            // 
            this.ucRepairData1.Changed = false;
            this.ucRepairData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRepairData1.EntityControlStructure = null;
            this.ucRepairData1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucRepairData1.Location = new System.Drawing.Point(3, 3);
            this.ucRepairData1.Name = "ucRepairData1";
            this.ucRepairData1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucRepairData1.Size = new System.Drawing.Size(700, 396);
            this.ucRepairData1.TabIndex = 45;
            // 
            // frmContractExtendAndIncrease
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(714, 461);
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.ucToolbar);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmContractExtendAndIncrease";
            this.Text = "افزایش و یا تمدید مهلت";
            this.Load += new System.EventHandler(this.frmContractExtendAndIncrease_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRepairAndMaintenanceAddRequest_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageMain.ResumeLayout(false);
            this.tabPageData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblDescription;
        private Controls.sTextBox txtTozihat;
        private System.Windows.Forms.Label lblToDate;
        public UserControls.ucDate dtTarikhFrom;
        public UserControls.ucDate dtTarikhTo;
        private Controls.sTabPage tabControlMain;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.TabPage tabPageData;
        public UserControls.ucControlData ucRepairData1;
        private System.Windows.Forms.Label lblDate;
        public UserControls.ucDate dtTarikh;
        private Trade.Control.ucContractProperty ucContract;
        private UserControls.ucTrackingCode ucTrackingCode1;
        private UserControls.ucGridJanusProperty gridItems;
    }
}
