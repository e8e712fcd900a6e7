namespace ALSARIA.Store.Account.Official
{
    partial class frmFreeGoodsForKartexAnbarOfficial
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
            this.components = new System.ComponentModel.Container();
            this.ucGridPricing = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucCycle = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrganization = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucTrackingCode = new ALSARIA.UserControls.ucTrackingCode();
            this.ucAnbar = new ALSARIA.UserControls.ucAnbarProperty();
            this.label3 = new System.Windows.Forms.Label();
            this.prgLoadingBarcode = new System.Windows.Forms.ProgressBar();
            this.lblLoading = new System.Windows.Forms.Label();
            this.ucDate = new ALSARIA.UserControls.ucDateTime();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridPricing
            // 
            this.ucGridPricing.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridPricing, 2);
            this.ucGridPricing.DataSource = null;
            this.ucGridPricing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridPricing.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridPricing.Location = new System.Drawing.Point(3, 167);
            this.ucGridPricing.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucGridPricing.Name = ResourceStrings.StoreAccountStrings.Get(1216);
            this.ucGridPricing.NextControlForSendingFocuse = null;
            this.ucGridPricing.PrintSettings = null;
            this.ucGridPricing.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridPricing.ShowColumnHeader = true;
            this.ucGridPricing.ShowFilterBar = true;
            this.ucGridPricing.ShowGroupBox = true;
            this.ucGridPricing.ShowGroupTotal = true;
            this.ucGridPricing.ShowLblSelectAll = true;
            this.ucGridPricing.ShowRowHeader = true;
            this.ucGridPricing.ShowToolBar = true;
            this.ucGridPricing.ShowTotalRow = true;
            this.ucGridPricing.Size = new System.Drawing.Size(772, 301);
            this.ucGridPricing.TabIndex = 43;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 470);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = ResourceStrings.StoreAccountStrings.Get(634);
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(778, 31);
            this.ucToolbar.TabIndex = 44;
            // 
            // ucCycle
            // 
            this.ucCycle.AddBlankRow = false;
            this.ucCycle.Changed = false;
            this.ucCycle.DisplayMember = "";
            this.ucCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCycle.Enabled = false;
            this.ucCycle.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucCycle.LableText = ResourceStrings.StoreAccountStrings.Get(960);
            this.ucCycle.Location = new System.Drawing.Point(420, 3);
            this.ucCycle.lstColumnsSize = new int[] { 100 };
            this.ucCycle.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucCycle.Name = ResourceStrings.StoreAccountStrings.Get(982);
            this.ucCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucCycle.SelectedValue = null;
            this.ucCycle.SelectedYear = null;
            this.ucCycle.Size = new System.Drawing.Size(342, 26);
            this.ucCycle.TabIndex = 50;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridPricing, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = ResourceStrings.StoreAccountStrings.Get(2364);
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(778, 470);
            this.tableLayoutPanel1.TabIndex = 51;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 2);
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = ResourceStrings.StoreAccountStrings.Get(644);
            this.groupBox1.Size = new System.Drawing.Size(772, 159);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = ResourceStrings.StoreAccountStrings.Get(2382);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel2.Controls.Add(this.ucOrganization, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucAutoCode, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucTrackingCode, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucCycle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucAnbar, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label3, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.prgLoadingBarcode, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblLoading, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.ucDate, 3, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = ResourceStrings.StoreAccountStrings.Get(2422);
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(766, 137);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ucOrganization
            // 
            this.ucOrganization.AddBlankRow = false;
            this.ucOrganization.Changed = false;
            this.ucOrganization.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganization.Enabled = false;
            this.ucOrganization.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganization.LableText = ResourceStrings.StoreAccountStrings.Get(870);
            this.ucOrganization.Location = new System.Drawing.Point(420, 35);
            this.ucOrganization.lstColumnsSize = new int[] { 100 };
            this.ucOrganization.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOrganization.Name = ResourceStrings.StoreAccountStrings.Get(892);
            this.ucOrganization.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganization.SelectedOrganization = null;
            this.ucOrganization.SelectedValue = null;
            this.ucOrganization.Size = new System.Drawing.Size(342, 26);
            this.ucOrganization.TabIndex = 58;
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucAutoCode, 2);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Enabled = false;
            this.ucAutoCode.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = ResourceStrings.StoreAccountStrings.Get(2460);
            this.ucAutoCode.Location = new System.Drawing.Point(3, 35);
            this.ucAutoCode.lstColumnsSize = new int[] { 100, 80, 80 };
            this.ucAutoCode.Name = ResourceStrings.StoreAccountStrings.Get(1060);
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = false;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.ShowOtherButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(324, 26);
            this.ucAutoCode.TabIndex = 53;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = ResourceStrings.StoreAccountStrings.Get(954);
            // 
            // ucTrackingCode
            // 
            this.ucTrackingCode.Changed = false;
            this.tableLayoutPanel2.SetColumnSpan(this.ucTrackingCode, 2);
            this.ucTrackingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTrackingCode.Enabled = false;
            this.ucTrackingCode.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTrackingCode.LabelText = ResourceStrings.StoreAccountStrings.Get(2470);
            this.ucTrackingCode.Location = new System.Drawing.Point(3, 3);
            this.ucTrackingCode.lstColumnsSize = new int[] { 100 };
            this.ucTrackingCode.Mat_ID = 0L;
            this.ucTrackingCode.Name = ResourceStrings.StoreAccountStrings.Get(2494);
            this.ucTrackingCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTrackingCode.Size = new System.Drawing.Size(324, 26);
            this.ucTrackingCode.TabIndex = 52;
            this.ucTrackingCode.txtText = ResourceStrings.StoreAccountStrings.Get(2518);
            // 
            // ucAnbar
            // 
            this.ucAnbar.btnText = ResourceStrings.StoreAccountStrings.Get(906);
            this.ucAnbar.Changed = false;
            this.ucAnbar.ChangedAnbar = false;
            this.ucAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAnbar.Enabled = false;
            this.ucAnbar.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAnbar.LabelText = ResourceStrings.StoreAccountStrings.Get(914);
            this.ucAnbar.lblText = "";
            this.ucAnbar.Location = new System.Drawing.Point(419, 67);
            this.ucAnbar.lstColumnsSize = new int[] { 100, 70, 50 };
            this.ucAnbar.MyAnbar = null;
            this.ucAnbar.Name = ResourceStrings.StoreAccountStrings.Get(936);
            this.ucAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAnbar.Size = new System.Drawing.Size(344, 26);
            this.ucAnbar.TabIndex = 51;
            this.ucAnbar.txtText = "";
            this.ucAnbar.txtWaterMarkText = ResourceStrings.StoreAccountStrings.Get(954);
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(233, 64);
            this.label3.Name = ResourceStrings.StoreAccountStrings.Get(2530);
            this.label3.Size = new System.Drawing.Size(94, 32);
            this.label3.TabIndex = 55;
            this.label3.Tag = ResourceStrings.StoreAccountStrings.Get(1100);
            this.label3.Text = ResourceStrings.StoreAccountStrings.Get(1140);
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prgLoadingBarcode
            // 
            this.prgLoadingBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prgLoadingBarcode.Location = new System.Drawing.Point(333, 99);
            this.prgLoadingBarcode.Name = ResourceStrings.StoreAccountStrings.Get(1252);
            this.prgLoadingBarcode.Size = new System.Drawing.Size(80, 35);
            this.prgLoadingBarcode.TabIndex = 56;
            this.prgLoadingBarcode.Visible = false;
            // 
            // lblLoading
            // 
            this.lblLoading.AutoEllipsis = true;
            this.lblLoading.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoading.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblLoading.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblLoading.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLoading.Location = new System.Drawing.Point(419, 96);
            this.lblLoading.Name = ResourceStrings.StoreAccountStrings.Get(1262);
            this.lblLoading.Size = new System.Drawing.Size(344, 41);
            this.lblLoading.TabIndex = 57;
            this.lblLoading.Tag = ResourceStrings.StoreAccountStrings.Get(2546);
            this.lblLoading.Visible = false;
            // 
            // ucDate
            // 
            this.ucDate.Changed = false;
            this.ucDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDate.Font = new System.Drawing.Font(ResourceStrings.StoreAccountStrings.Get(618), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate.Location = new System.Drawing.Point(3, 67);
            this.ucDate.lstColumnsSize = new int[] { 142, 80 };
            this.ucDate.Name = ResourceStrings.StoreAccountStrings.Get(704);
            this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(224, 26);
            this.ucDate.TabIndex = 59;
            this.ucDate.Tag = ResourceStrings.StoreAccountStrings.Get(720);
            // 
            // frmFreeGoodsForKartexAnbarOfficial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 501);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = ResourceStrings.StoreAccountStrings.Get(3308);
            this.Text = ResourceStrings.StoreAccountStrings.Get(2608);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccountFreeGoodsOfficialForKartexAnbar_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmClearance_FormClosed);
            this.Load += new System.EventHandler(this.frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty ucGridPricing;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucCycle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucAnbarProperty ucAnbar;
        public ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucTrackingCode ucTrackingCode;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.ProgressBar prgLoadingBarcode;
        private System.Windows.Forms.Label lblLoading;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganization;
        private ALSARIA.UserControls.ucDateTime ucDate;
    }
}
