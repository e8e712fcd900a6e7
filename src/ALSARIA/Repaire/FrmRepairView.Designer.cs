namespace ALSARIA.Repaire
{
    partial class FrmRepairView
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
            this.drpType = new ALSARIA.Controls.sComboBox();
            this.dg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.btnToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucOrg = new ALSARIA.UserControls.ucOrganizationProperty();
            this.ucFc = new ALSARIA.UserControls.ucFinance_CycleProperty();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.udtDateFrom = new ALSARIA.UserControls.ucDate();
            this.udtDateTo = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // drpType
            // 
            this.drpType.DisplayMember = "Title";
            this.drpType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.drpType.FormattingEnabled = true;
            this.drpType.Items.AddRange(new object[] {
            "Item 1",
            "Item 2",
            "Item 3",
            "Item 4"});
            this.drpType.Location = new System.Drawing.Point(417, 67);
            this.drpType.Name = "drpType";
            this.drpType.Size = new System.Drawing.Size(394, 26);
            this.drpType.TabIndex = 34;
            this.drpType.Tag = "INT";
            this.drpType.SelectedIndexChanged += new System.EventHandler(this.drpType_SelectedIndexChanged);
            this.drpType.SelectedValueChanged += new System.EventHandler(this.drpType_SelectedValueChanged);
            // 
            // dg
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dg, 3);
            this.dg.DataSource = null;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(-3, 99);
            this.dg.Name = "dg";
            this.dg.NextControlForSendingFocuse = null;
            this.dg.PrintSettings = null;
            this.dg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dg.ShowColumnHeader = true;
            this.dg.ShowFilterBar = true;
            this.dg.ShowGroupBox = true;
            this.dg.ShowGroupTotal = true;
            this.dg.ShowLblSelectAll = false;
            this.dg.ShowRowHeader = true;
            this.dg.ShowToolBar = true;
            this.dg.ShowTotalRow = true;
            this.dg.Size = new System.Drawing.Size(814, 299);
            this.dg.TabIndex = 35;
            // 
            // btnToolbar
            // 
            this.btnToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnToolbar.Location = new System.Drawing.Point(0, 0);
            this.btnToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.btnToolbar.Name = "btnToolbar";
            this.btnToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnToolbar.Size = new System.Drawing.Size(814, 34);
            this.btnToolbar.TabIndex = 43;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucOrg, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucFc, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.drpType, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dg, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(814, 401);
            this.tableLayoutPanel1.TabIndex = 44;
            // 
            // ucOrg
            // 
            this.ucOrg.AddBlankRow = false;
            this.ucOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucOrg.LableText = "Organization";
            this.ucOrg.Location = new System.Drawing.Point(417, 35);
            this.ucOrg.lstColumnsSize = new int[] {
        120,
        0};
            this.ucOrg.Name = "ucOrg";
            this.ucOrg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucOrg.SelectedOrganization = null;
            this.ucOrg.SelectedValue = null;
            this.ucOrg.Size = new System.Drawing.Size(394, 26);
            this.ucOrg.TabIndex = 37;
            // 
            // ucFc
            // 
            this.ucFc.AddBlankRow = false;
            this.ucFc.DisplayMember = "";
            this.ucFc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFc.LableText = "Financial year";
            this.ucFc.Location = new System.Drawing.Point(417, 3);
            this.ucFc.lstColumnsSize = new int[] {
        120,
        0};
            this.ucFc.Name = "ucFc";
            this.ucFc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucFc.SelectedValue = null;
            this.ucFc.SelectedYear = null;
            this.ucFc.Size = new System.Drawing.Size(394, 26);
            this.ucFc.TabIndex = 36;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.udtDateFrom, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.udtDateTo, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(14, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanel2.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(133, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 32);
            this.label1.TabIndex = 2;
            this.label1.Tag = "Label";
            this.label1.Text = "To";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkDate.Location = new System.Drawing.Point(323, 3);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(74, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Tag = "Label";
            this.chkDate.Text = "Date";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // udtDateFrom
            // 
            this.udtDateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.udtDateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.udtDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.udtDateFrom.Enabled = false;
            this.udtDateFrom.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.udtDateFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.udtDateFrom.Location = new System.Drawing.Point(193, 3);
            this.udtDateFrom.Name = "udtDateFrom";
            this.udtDateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.udtDateFrom.Size = new System.Drawing.Size(124, 26);
            this.udtDateFrom.TabIndex = 1;
            this.udtDateFrom.Tag = "Date";
            // 
            // udtDateTo
            // 
            this.udtDateTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.udtDateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.udtDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.udtDateTo.Enabled = false;
            this.udtDateTo.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.udtDateTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.udtDateTo.Location = new System.Drawing.Point(3, 3);
            this.udtDateTo.Name = "udtDateTo";
            this.udtDateTo.Padding = new System.Windows.Forms.Padding(1);
            this.udtDateTo.Size = new System.Drawing.Size(124, 26);
            this.udtDateTo.TabIndex = 3;
            this.udtDateTo.Tag = "Date";
            // 
            // FrmRepairView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(814, 435);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnToolbar);
            this.Name = "FrmRepairView";
            this.Text = "Repairs";
            this.Load += new System.EventHandler(this.FrmRepairView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRepairView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.Controls.sComboBox drpType;
        private ALSARIA.UserControls.ucGridJanusProperty dg;
        private ALSARIA.UserControls.ucToolbarProperty btnToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public ALSARIA.UserControls.ucFinance_CycleProperty ucFc;
        public ALSARIA.UserControls.ucOrganizationProperty ucOrg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sCheckBox chkDate;
        private ALSARIA.UserControls.ucDate udtDateFrom;
        private ALSARIA.UserControls.ucDate udtDateTo;
    }
}
