namespace ALSARIA.IndustrialAccounting.Tolid
{
    partial class FrmTolidView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTolidView));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.ucDateLowerRange = new ALSARIA.UserControls.ucDate();
            this.ucDateUpperRange = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtTitle1 = new ALSARIA.Controls.sTextBox();
            this.cmbSearchField1 = new ALSARIA.Controls.sComboBox();
            this.cmbSearchField5 = new ALSARIA.UserControls.ucKarbaranProperty();
            this.cmbSearchOption = new ALSARIA.Controls.sComboBox();
            this.gridEX1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnmavadAvalieh = new ALSARIA.Controls.sToolbarButton();
            this.btnEmalDastmozd = new ALSARIA.Controls.sToolbarButton();
            this.btnEmalSarbar = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnResidZayeat = new ALSARIA.Controls.sToolbarButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnResidTolid = new ALSARIA.Controls.sToolbarButton();
            this.ucToolbarProp1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new System.Drawing.Point(1, 36);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(779, 88);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "جستجو";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 490F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbSearchField5, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbSearchOption, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(773, 66);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucDateLowerRange, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.ucDateUpperRange, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(283, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(490, 32);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(203, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 32);
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkDate.Location = new System.Drawing.Point(413, 3);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(74, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Text = "از تاریخ";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // ucDateLowerRange
            // 
            this.ucDateLowerRange.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateLowerRange.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateLowerRange.Enabled = false;
            this.ucDateLowerRange.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDateLowerRange.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateLowerRange.Location = new System.Drawing.Point(263, 3);
            this.ucDateLowerRange.Name = "ucDateLowerRange";
            this.ucDateLowerRange.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateLowerRange.Size = new System.Drawing.Size(144, 26);
            this.ucDateLowerRange.TabIndex = 1;
            // 
            // ucDateUpperRange
            // 
            this.ucDateUpperRange.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateUpperRange.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateUpperRange.Enabled = false;
            this.ucDateUpperRange.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDateUpperRange.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateUpperRange.Location = new System.Drawing.Point(53, 3);
            this.ucDateUpperRange.Name = "ucDateUpperRange";
            this.ucDateUpperRange.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateUpperRange.Size = new System.Drawing.Size(144, 26);
            this.ucDateUpperRange.TabIndex = 3;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtTitle1, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cmbSearchField1, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(283, 32);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(490, 32);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(413, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 32);
            this.label1.TabIndex = 5;
            this.label1.Text = "جستجو در";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTitle1
            // 
            this.txtTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTitle1.HelpIndex = null;
            this.txtTitle1.Location = new System.Drawing.Point(3, 3);
            this.txtTitle1.Multiline = true;
            this.txtTitle1.Name = "txtTitle1";
            this.txtTitle1.Size = new System.Drawing.Size(254, 26);
            this.txtTitle1.TabIndex = 4;
            this.txtTitle1.WaterMark = "";
            // 
            // cmbSearchField1
            // 
            this.cmbSearchField1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbSearchField1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchField1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSearchField1.FormattingEnabled = true;
            this.cmbSearchField1.Items.AddRange(new object[] {
            "کد",
            "شماره سند",
            "تاریخ",
            "هزینه دستمزد",
            "کالای تولیدی"});
            this.cmbSearchField1.Location = new System.Drawing.Point(263, 3);
            this.cmbSearchField1.Name = "cmbSearchField1";
            this.cmbSearchField1.Size = new System.Drawing.Size(144, 26);
            this.cmbSearchField1.TabIndex = 0;
            // 
            // cmbSearchField5
            // 
            this.cmbSearchField5.AddBlankRow = true;
            this.cmbSearchField5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSearchField5.Location = new System.Drawing.Point(102, 3);
            this.cmbSearchField5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cmbSearchField5.Name = "cmbSearchField5";
            this.cmbSearchField5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbSearchField5.SelectedIndex = -1;
            this.cmbSearchField5.SelectedItem = null;
            this.cmbSearchField5.SelectedText = "";
            this.cmbSearchField5.SelectedValue = 0;
            this.cmbSearchField5.Size = new System.Drawing.Size(177, 26);
            this.cmbSearchField5.TabIndex = 9;
            // 
            // cmbSearchOption
            // 
            this.cmbSearchOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbSearchOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchOption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbSearchOption.FormattingEnabled = true;
            this.cmbSearchOption.Items.AddRange(new object[] {
            "همه",
            "در جریان",
            "اجرا شده",
            "ارسال شده",
            "سند شده"});
            this.cmbSearchOption.Location = new System.Drawing.Point(101, 35);
            this.cmbSearchOption.Name = "cmbSearchOption";
            this.cmbSearchOption.Size = new System.Drawing.Size(179, 26);
            this.cmbSearchOption.TabIndex = 8;
            // 
            // gridEX1
            // 
            this.gridEX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridEX1.DataSource = null;
            this.gridEX1.Location = new System.Drawing.Point(8, 129);
            this.gridEX1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridEX1.Name = "gridEX1";
            this.gridEX1.NextControlForSendingFocuse = null;
            this.gridEX1.PrintSettings = null;
            this.gridEX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridEX1.ShowColumnHeader = true;
            this.gridEX1.ShowFilterBar = true;
            this.gridEX1.ShowGroupBox = true;
            this.gridEX1.ShowGroupTotal = true;
            this.gridEX1.ShowLblSelectAll = false;
            this.gridEX1.ShowRowHeader = true;
            this.gridEX1.ShowToolBar = true;
            this.gridEX1.ShowTotalRow = true;
            this.gridEX1.Size = new System.Drawing.Size(776, 400);
            this.gridEX1.TabIndex = 20;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnmavadAvalieh,
            this.btnEmalDastmozd,
            this.btnEmalSarbar,
            this.toolStripSeparator1,
            this.btnResidZayeat,
            this.toolStripSeparator2,
            this.btnResidTolid});
            this.toolStrip1.Location = new System.Drawing.Point(0, 531);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Size = new System.Drawing.Size(784, 31);
            this.toolStrip1.TabIndex = 21;
            this.toolStrip1.Visible = false;
            // 
            // btnmavadAvalieh
            // 
            this.btnmavadAvalieh.Image = ((System.Drawing.Image)(resources.GetObject("btnmavadAvalieh.Image")));
            this.btnmavadAvalieh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnmavadAvalieh.Name = "btnmavadAvalieh";
            this.btnmavadAvalieh.Size = new System.Drawing.Size(209, 28);
            this.btnmavadAvalieh.Text = "ارسال مواد اولیه";
            this.btnmavadAvalieh.ToolTipText = "ارسال مواد اولیه";
            this.btnmavadAvalieh.Click += new System.EventHandler(this.btnmavadAvalieh_Click_1);
            // 
            // btnEmalDastmozd
            // 
            this.btnEmalDastmozd.Image = ((System.Drawing.Image)(resources.GetObject("btnEmalDastmozd.Image")));
            this.btnEmalDastmozd.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.btnEmalDastmozd.Name = "btnEmalDastmozd";
            this.btnEmalDastmozd.Size = new System.Drawing.Size(124, 28);
            this.btnEmalDastmozd.Text = "اعمال دستمزد";
            this.btnEmalDastmozd.ToolTipText = "اعمال دستمزد";
            this.btnEmalDastmozd.Click += new System.EventHandler(this.btnEmalDastmozd_Click);
            // 
            // btnEmalSarbar
            // 
            this.btnEmalSarbar.Image = ((System.Drawing.Image)(resources.GetObject("btnEmalSarbar.Image")));
            this.btnEmalSarbar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEmalSarbar.Margin = new System.Windows.Forms.Padding(0, 1, 4, 2);
            this.btnEmalSarbar.Name = "btnEmalSarbar";
            this.btnEmalSarbar.Size = new System.Drawing.Size(110, 28);
            this.btnEmalSarbar.Text = "اعمال سربار";
            this.btnEmalSarbar.ToolTipText = "اعمال سربار";
            this.btnEmalSarbar.Click += new System.EventHandler(this.btnEmalSarbar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btnResidZayeat
            // 
            this.btnResidZayeat.Image = ((System.Drawing.Image)(resources.GetObject("btnResidZayeat.Image")));
            this.btnResidZayeat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResidZayeat.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.btnResidZayeat.Name = "btnResidZayeat";
            this.btnResidZayeat.Size = new System.Drawing.Size(119, 28);
            this.btnResidZayeat.Text = "رسید ضایعات";
            this.btnResidZayeat.ToolTipText = "رسید ضایعات";
            this.btnResidZayeat.Click += new System.EventHandler(this.btnResidZayeat_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // btnResidTolid
            // 
            this.btnResidTolid.Image = ((System.Drawing.Image)(resources.GetObject("btnResidTolid.Image")));
            this.btnResidTolid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnResidTolid.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.btnResidTolid.Name = "btnResidTolid";
            this.btnResidTolid.Size = new System.Drawing.Size(161, 28);
            this.btnResidTolid.Text = "رسید تولید";
            this.btnResidTolid.ToolTipText = "رسید تولید";
            this.btnResidTolid.Click += new System.EventHandler(this.btnResidTolid_Click);
            // 
            // ucToolbarProp1
            // 
            this.ucToolbarProp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProp1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProp1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProp1.Name = "ucToolbarProp1";
            this.ucToolbarProp1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProp1.Size = new System.Drawing.Size(784, 34);
            this.ucToolbarProp1.TabIndex = 39;
            // 
            // FrmTolidView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.ucToolbarProp1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.gridEX1);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "FrmTolidView";
            this.Text = "لیست تولید";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTolidView_FormClosed);
            this.Load += new System.EventHandler(this.frmTolidView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTolidView_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sComboBox cmbSearchOption;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label2;
        private ALSARIA.Controls.sCheckBox chkDate;
        private ALSARIA.UserControls.ucDate ucDateLowerRange;
        private ALSARIA.UserControls.ucDate ucDateUpperRange;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sTextBox txtTitle1;
        private ALSARIA.Controls.sComboBox cmbSearchField1;
        private ALSARIA.UserControls.ucKarbaranProperty cmbSearchField5;
        private ALSARIA.UserControls.ucGridJanusProperty gridEX1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private ALSARIA.Controls.sToolbarButton btnmavadAvalieh;
        private ALSARIA.Controls.sToolbarButton btnEmalDastmozd;
        private ALSARIA.Controls.sToolbarButton btnEmalSarbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ALSARIA.Controls.sToolbarButton btnResidZayeat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private ALSARIA.Controls.sToolbarButton btnResidTolid;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProp1;
    }
}
