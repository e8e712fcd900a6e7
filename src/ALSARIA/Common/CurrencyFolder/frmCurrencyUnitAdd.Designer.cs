namespace ALSARIA.Common.CurrencyFolder
{
    partial class frmCurrencyUnitAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencyUnitAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TitlesTextBox = new ALSARIA.Controls.sTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.CodesTextBox = new ALSARIA.Controls.sTextBox();
            this.checkBoxAutoCode = new ALSARIA.Controls.sCheckBox();
            this.lblSystemTitle = new System.Windows.Forms.Label();
            this.SystemTitlesTextBox = new ALSARIA.Controls.sTextBox();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.lblDomain = new System.Windows.Forms.Label();
            this.DomaincomboBox = new ALSARIA.Controls.sComboBox();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(431, 202);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.23529F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.76471F));
            this.tableLayoutPanel1.Controls.Add(this.TitlesTextBox, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSystemTitle, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.SystemTitlesTextBox, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblDomain, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.DomaincomboBox, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(425, 180);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // TitlesTextBox
            // 
            this.TitlesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitlesTextBox.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.TitlesTextBox.HelpIndex = null;
            this.TitlesTextBox.Location = new System.Drawing.Point(3, 67);
            this.TitlesTextBox.MaxLength = 100;
            this.TitlesTextBox.Multiline = true;
            this.TitlesTextBox.Name = "TitlesTextBox";
            this.TitlesTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TitlesTextBox.Size = new System.Drawing.Size(283, 26);
            this.TitlesTextBox.TabIndex = 1;
            this.TitlesTextBox.Tag = "";
            this.TitlesTextBox.ValidationCheck = ALSARIA.Controls.ValidationStates.Text;
            this.TitlesTextBox.WaterMark = "الزامی";
            // 
            // lblCode
            // 
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCode.Image = ((System.Drawing.Image)(resources.GetObject("lblCode.Image")));
            this.lblCode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblCode.Location = new System.Drawing.Point(292, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(130, 32);
            this.lblCode.TabIndex = 0;
            this.lblCode.Tag = "";
            this.lblCode.Text = "";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(292, 64);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(130, 32);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Tag = "";
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.CodesTextBox, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxAutoCode, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(289, 32);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // CodesTextBox
            // 
            this.CodesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.CodesTextBox.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.CodesTextBox.HelpIndex = null;
            this.CodesTextBox.Location = new System.Drawing.Point(172, 3);
            this.CodesTextBox.MaxLength = 10;
            this.CodesTextBox.Multiline = true;
            this.CodesTextBox.Name = "CodesTextBox";
            this.CodesTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CodesTextBox.Size = new System.Drawing.Size(114, 26);
            this.CodesTextBox.TabIndex = 0;
            this.CodesTextBox.Tag = "";
            this.CodesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.CodesTextBox.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.CodesTextBox.WaterMark = "الزامی";
            this.CodesTextBox.Leave += new System.EventHandler(this.CodesTextBox_Leave);
            // 
            // checkBoxAutoCode
            // 
            this.checkBoxAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxAutoCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBoxAutoCode.Location = new System.Drawing.Point(72, 3);
            this.checkBoxAutoCode.Name = "checkBoxAutoCode";
            this.checkBoxAutoCode.Size = new System.Drawing.Size(94, 26);
            this.checkBoxAutoCode.TabIndex = 1;
            this.checkBoxAutoCode.TabStop = false;
            this.checkBoxAutoCode.Tag = "";
            this.checkBoxAutoCode.Text = "";
            this.checkBoxAutoCode.UseVisualStyleBackColor = true;
            this.checkBoxAutoCode.CheckedChanged += new System.EventHandler(this.checkBoxAutoCode_CheckedChanged);
            // 
            // lblSystemTitle
            // 
            this.lblSystemTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSystemTitle.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblSystemTitle.Location = new System.Drawing.Point(292, 96);
            this.lblSystemTitle.Name = "lblSystemTitle";
            this.lblSystemTitle.Size = new System.Drawing.Size(130, 32);
            this.lblSystemTitle.TabIndex = 1;
            this.lblSystemTitle.Tag = "";
            this.lblSystemTitle.Text = "";
            this.lblSystemTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SystemTitlesTextBox
            // 
            this.SystemTitlesTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SystemTitlesTextBox.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.SystemTitlesTextBox.HelpIndex = null;
            this.SystemTitlesTextBox.Location = new System.Drawing.Point(3, 99);
            this.SystemTitlesTextBox.MaxLength = 100;
            this.SystemTitlesTextBox.Multiline = true;
            this.SystemTitlesTextBox.Name = "SystemTitlesTextBox";
            this.SystemTitlesTextBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SystemTitlesTextBox.Size = new System.Drawing.Size(283, 26);
            this.SystemTitlesTextBox.TabIndex = 1;
            this.SystemTitlesTextBox.Tag = "";
            this.SystemTitlesTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SystemTitlesTextBox.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.SystemTitlesTextBox.WaterMark = "";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 202);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(431, 34);
            this.ucToolbarProperty1.TabIndex = 44;
            // 
            // lblDomain
            // 
            this.lblDomain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDomain.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDomain.Location = new System.Drawing.Point(292, 32);
            this.lblDomain.Name = "lblDomain";
            this.lblDomain.Size = new System.Drawing.Size(130, 32);
            this.lblDomain.TabIndex = 1;
            this.lblDomain.Tag = "";
            this.lblDomain.Text = "";
            this.lblDomain.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // DomaincomboBox
            // 
            this.DomaincomboBox.DisplayMember = "Title";
            this.DomaincomboBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DomaincomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DomaincomboBox.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.DomaincomboBox.FormattingEnabled = true;
            this.DomaincomboBox.Location = new System.Drawing.Point(3, 35);
            this.DomaincomboBox.Name = "DomaincomboBox";
            this.DomaincomboBox.Size = new System.Drawing.Size(283, 26);
            this.DomaincomboBox.TabIndex = 21;
            this.DomaincomboBox.Tag = "";
            this.DomaincomboBox.ValueMember = "ID";
            // 
            // frmCurrencyUnitAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(431, 236);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmCurrencyUnitAdd";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccountMemberAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmAccountMemberAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccountMemberAdd_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox TitlesTextBox;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private ALSARIA.Controls.sTextBox CodesTextBox;
        private ALSARIA.Controls.sCheckBox checkBoxAutoCode;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.Label lblSystemTitle;
        private ALSARIA.Controls.sTextBox SystemTitlesTextBox;
        private System.Windows.Forms.Label lblDomain;
        private ALSARIA.Controls.sComboBox DomaincomboBox;
    }
}
