namespace ALSARIA.Base.Goods
{
    partial class frmKalaDarAnbarView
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucKalaProperty1 = new ALSARIA.UserControls.ucKalaProperty();
            this.ucOrganizationProperty1 = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFinance_CycleProperty1 = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGridJanusProperty = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(650, 94);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 350F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucKalaProperty1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucOrganizationProperty1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ucFinance_CycleProperty1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(644, 72);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ucKalaProperty1
            // 
            this.ucKalaProperty1.btnText = "";
            this.ucKalaProperty1.Changed = false;
            this.ucKalaProperty1.ChangedKala = false;
            this.ucKalaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty1.FC_ID = 0;
            this.ucKalaProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKalaProperty1.LabelText = "";
            this.ucKalaProperty1.lblText = "";
            this.ucKalaProperty1.Location = new System.Drawing.Point(4, 3);
            this.ucKalaProperty1.lstColumnsSize = new int[] { 70, 100, 50 };
            this.ucKalaProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKalaProperty1.MyKala = null;
            this.ucKalaProperty1.Name = "ucKalaProperty1";
            this.ucKalaProperty1.Pro_ID_Anbar = 0;
            this.ucKalaProperty1.Pro_ID_Color = 0;
            this.ucKalaProperty1.Pro_ID_Size = 0;
            this.ucKalaProperty1.Restoration_ID = 0;
            this.ucKalaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty1.ShowRemind = false;
            this.ucKalaProperty1.Size = new System.Drawing.Size(286, 26);
            this.ucKalaProperty1.TabIndex = 28;
            this.ucKalaProperty1.ToDate = 0;
            this.ucKalaProperty1.txtText = "";
            this.ucKalaProperty1.txtWaterMarkText = "";
            // 
            // ucOrganizationProperty1
            // 
            this.ucOrganizationProperty1.AddBlankRow = true;
            this.ucOrganizationProperty1.Changed = false;
            this.ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrganizationProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucOrganizationProperty1.LableText = "";
            this.ucOrganizationProperty1.Location = new System.Drawing.Point(297, 35);
            this.ucOrganizationProperty1.lstColumnsSize = new int[] { 100 };
            this.ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            this.ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrganizationProperty1.SelectedOrganization = null;
            this.ucOrganizationProperty1.SelectedValue = null;
            this.ucOrganizationProperty1.Size = new System.Drawing.Size(344, 26);
            this.ucOrganizationProperty1.TabIndex = 3;
            // 
            // ucFinance_CycleProperty1
            // 
            this.ucFinance_CycleProperty1.AddBlankRow = false;
            this.ucFinance_CycleProperty1.Changed = false;
            this.ucFinance_CycleProperty1.DisplayMember = "";
            this.ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFinance_CycleProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucFinance_CycleProperty1.LableText = "";
            this.ucFinance_CycleProperty1.Location = new System.Drawing.Point(298, 3);
            this.ucFinance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            this.ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            this.ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFinance_CycleProperty1.SelectedValue = null;
            this.ucFinance_CycleProperty1.SelectedYear = null;
            this.ucFinance_CycleProperty1.Size = new System.Drawing.Size(342, 26);
            this.ucFinance_CycleProperty1.TabIndex = 4;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(656, 399);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // ucGridJanusProperty
            // 
            this.ucGridJanusProperty.Changed = false;
            this.ucGridJanusProperty.DataSource = null;
            this.ucGridJanusProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty.Location = new System.Drawing.Point(3, 102);
            this.ucGridJanusProperty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucGridJanusProperty.Name = "ucGridJanusProperty";
            this.ucGridJanusProperty.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty.PrintSettings = null;
            this.ucGridJanusProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty.ShowColumnHeader = true;
            this.ucGridJanusProperty.ShowFilterBar = true;
            this.ucGridJanusProperty.ShowGroupBox = true;
            this.ucGridJanusProperty.ShowGroupTotal = true;
            this.ucGridJanusProperty.ShowLblSelectAll = false;
            this.ucGridJanusProperty.ShowRowHeader = true;
            this.ucGridJanusProperty.ShowToolBar = true;
            this.ucGridJanusProperty.ShowTotalRow = true;
            this.ucGridJanusProperty.Size = new System.Drawing.Size(650, 295);
            this.ucGridJanusProperty.TabIndex = 1;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(656, 34);
            this.ucToolbarProperty1.TabIndex = 43;
            // 
            // frmKalaDarAnbarView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 433);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmKalaDarAnbarView";
            this.Text = "";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmKalaDarAnbarView_FormClosed);
            this.Load += new System.EventHandler(this.frmkalaAnbarView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKalaDarAnbarView_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private ALSARIA.UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private ALSARIA.UserControls.ucKalaProperty ucKalaProperty1;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
    }
}
