namespace ALSARIA.Finance.Coding.uc
{
    partial class ucAccountLevels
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucAccountLevels));
            this.tlpFilter = new System.Windows.Forms.TableLayoutPanel();
            this.lblfilterTaf4 = new System.Windows.Forms.Label();
            this.lblfilterTaf3 = new System.Windows.Forms.Label();
            this.lblfilterTaf2 = new System.Windows.Forms.Label();
            this.lblfilterTaf1 = new System.Windows.Forms.Label();
            this.lblFilterMoin = new System.Windows.Forms.Label();
            this.lblFilterKol = new System.Windows.Forms.Label();
            this.chkFilterTaf4 = new ALSARIA.Controls.sCheckBox();
            this.chkFilterTaf3 = new ALSARIA.Controls.sCheckBox();
            this.chkFilterTaf2 = new ALSARIA.Controls.sCheckBox();
            this.chkFilterTaf1 = new ALSARIA.Controls.sCheckBox();
            this.chkFilterMoin = new ALSARIA.Controls.sCheckBox();
            this.chkFilterKol = new ALSARIA.Controls.sCheckBox();
            this.rbTaf4 = new ALSARIA.Controls.sRadioButton();
            this.rbTaf3 = new ALSARIA.Controls.sRadioButton();
            this.rbTaf2 = new ALSARIA.Controls.sRadioButton();
            this.rbTaf1 = new ALSARIA.Controls.sRadioButton();
            this.rbMoin = new ALSARIA.Controls.sRadioButton();
            this.rbKol = new ALSARIA.Controls.sRadioButton();
            this.chkGroupTaf4 = new ALSARIA.Controls.sCheckBox();
            this.chkGroupTaf3 = new ALSARIA.Controls.sCheckBox();
            this.chkGroupTaf2 = new ALSARIA.Controls.sCheckBox();
            this.chkGroupTaf1 = new ALSARIA.Controls.sCheckBox();
            this.chkGroupMoin = new ALSARIA.Controls.sCheckBox();
            this.chkGroupKol = new ALSARIA.Controls.sCheckBox();
            this.tlpTaf4Filter = new System.Windows.Forms.TableLayoutPanel();
            this.txtFaz4 = new ALSARIA.Controls.sTextBox();
            this.txtFEla4 = new ALSARIA.Controls.sTextBox();
            this.txtTaf4Select = new ALSARIA.Controls.sTextBox();
            this.tlpTaf3Filter = new System.Windows.Forms.TableLayoutPanel();
            this.txtFaz3 = new ALSARIA.Controls.sTextBox();
            this.txtFEla3 = new ALSARIA.Controls.sTextBox();
            this.txtTaf3Select = new ALSARIA.Controls.sTextBox();
            this.tlpTaf2Filter = new System.Windows.Forms.TableLayoutPanel();
            this.txtFaz2 = new ALSARIA.Controls.sTextBox();
            this.txtFEla2 = new ALSARIA.Controls.sTextBox();
            this.txtTaf2Select = new ALSARIA.Controls.sTextBox();
            this.tlpTaf1Filter = new System.Windows.Forms.TableLayoutPanel();
            this.txtFaz1 = new ALSARIA.Controls.sTextBox();
            this.txtFEla1 = new ALSARIA.Controls.sTextBox();
            this.txtTaf1Select = new ALSARIA.Controls.sTextBox();
            this.tlpFilterMoin = new System.Windows.Forms.TableLayoutPanel();
            this.txtFilterMoinAz = new ALSARIA.Controls.sTextBox();
            this.txtFilterMoinEla = new ALSARIA.Controls.sTextBox();
            this.txtFilterMoinSelect = new ALSARIA.Controls.sTextBox();
            this.tlpFilterKol = new System.Windows.Forms.TableLayoutPanel();
            this.txtFilterKolAz = new ALSARIA.Controls.sTextBox();
            this.txtFilterKolEla = new ALSARIA.Controls.sTextBox();
            this.txtFilterKolSelect = new ALSARIA.Controls.sTextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tlpFilter.SuspendLayout();
            this.tlpTaf4Filter.SuspendLayout();
            this.tlpTaf3Filter.SuspendLayout();
            this.tlpTaf2Filter.SuspendLayout();
            this.tlpTaf1Filter.SuspendLayout();
            this.tlpFilterMoin.SuspendLayout();
            this.tlpFilterKol.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpFilter
            // 
            this.tlpFilter.ColumnCount = 7;
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpFilter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tlpFilter.Controls.Add(this.lblfilterTaf4, 1, 0);
            this.tlpFilter.Controls.Add(this.lblfilterTaf3, 2, 0);
            this.tlpFilter.Controls.Add(this.lblfilterTaf2, 3, 0);
            this.tlpFilter.Controls.Add(this.lblfilterTaf1, 4, 0);
            this.tlpFilter.Controls.Add(this.lblFilterMoin, 5, 0);
            this.tlpFilter.Controls.Add(this.lblFilterKol, 6, 0);
            this.tlpFilter.Controls.Add(this.chkFilterTaf4, 1, 3);
            this.tlpFilter.Controls.Add(this.chkFilterTaf3, 2, 3);
            this.tlpFilter.Controls.Add(this.chkFilterTaf2, 3, 3);
            this.tlpFilter.Controls.Add(this.chkFilterTaf1, 4, 3);
            this.tlpFilter.Controls.Add(this.chkFilterMoin, 5, 3);
            this.tlpFilter.Controls.Add(this.chkFilterKol, 6, 3);
            this.tlpFilter.Controls.Add(this.rbTaf4, 1, 5);
            this.tlpFilter.Controls.Add(this.rbTaf3, 2, 5);
            this.tlpFilter.Controls.Add(this.rbTaf2, 3, 5);
            this.tlpFilter.Controls.Add(this.rbTaf1, 4, 5);
            this.tlpFilter.Controls.Add(this.rbMoin, 5, 5);
            this.tlpFilter.Controls.Add(this.rbKol, 6, 5);
            this.tlpFilter.Controls.Add(this.chkGroupTaf4, 1, 4);
            this.tlpFilter.Controls.Add(this.chkGroupTaf3, 2, 4);
            this.tlpFilter.Controls.Add(this.chkGroupTaf2, 3, 4);
            this.tlpFilter.Controls.Add(this.chkGroupTaf1, 4, 4);
            this.tlpFilter.Controls.Add(this.chkGroupMoin, 5, 4);
            this.tlpFilter.Controls.Add(this.chkGroupKol, 6, 4);
            this.tlpFilter.Controls.Add(this.tlpTaf4Filter, 1, 1);
            this.tlpFilter.Controls.Add(this.tlpTaf3Filter, 2, 1);
            this.tlpFilter.Controls.Add(this.tlpTaf2Filter, 3, 1);
            this.tlpFilter.Controls.Add(this.tlpTaf1Filter, 4, 1);
            this.tlpFilter.Controls.Add(this.tlpFilterMoin, 5, 1);
            this.tlpFilter.Controls.Add(this.tlpFilterKol, 6, 1);
            this.tlpFilter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFilter.Location = new System.Drawing.Point(0, 0);
            this.tlpFilter.Name = "tlpFilter";
            this.tlpFilter.RowCount = 7;
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilter.Size = new System.Drawing.Size(352, 157);
            this.tlpFilter.TabIndex = 0;
            // 
            // lblfilterTaf4
            // 
            this.lblfilterTaf4.AutoEllipsis = true;
            this.lblfilterTaf4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblfilterTaf4.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblfilterTaf4.Location = new System.Drawing.Point(291, 0);
            this.lblfilterTaf4.Name = "lblfilterTaf4";
            this.lblfilterTaf4.Size = new System.Drawing.Size(54, 26);
            this.lblfilterTaf4.TabIndex = 22;
            this.lblfilterTaf4.Tag = "";
            this.lblfilterTaf4.Text = "";
            this.lblfilterTaf4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfilterTaf3
            // 
            this.lblfilterTaf3.AutoEllipsis = true;
            this.lblfilterTaf3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblfilterTaf3.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblfilterTaf3.Location = new System.Drawing.Point(231, 0);
            this.lblfilterTaf3.Name = "lblfilterTaf3";
            this.lblfilterTaf3.Size = new System.Drawing.Size(54, 26);
            this.lblfilterTaf3.TabIndex = 22;
            this.lblfilterTaf3.Tag = "";
            this.lblfilterTaf3.Text = "";
            this.lblfilterTaf3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfilterTaf2
            // 
            this.lblfilterTaf2.AutoEllipsis = true;
            this.lblfilterTaf2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblfilterTaf2.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblfilterTaf2.Location = new System.Drawing.Point(171, 0);
            this.lblfilterTaf2.Name = "lblfilterTaf2";
            this.lblfilterTaf2.Size = new System.Drawing.Size(54, 26);
            this.lblfilterTaf2.TabIndex = 22;
            this.lblfilterTaf2.Tag = "";
            this.lblfilterTaf2.Text = "";
            this.lblfilterTaf2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblfilterTaf1
            // 
            this.lblfilterTaf1.AutoEllipsis = true;
            this.lblfilterTaf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblfilterTaf1.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblfilterTaf1.Location = new System.Drawing.Point(111, 0);
            this.lblfilterTaf1.Name = "lblfilterTaf1";
            this.lblfilterTaf1.Size = new System.Drawing.Size(54, 26);
            this.lblfilterTaf1.TabIndex = 22;
            this.lblfilterTaf1.Tag = "";
            this.lblfilterTaf1.Text = "";
            this.lblfilterTaf1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFilterMoin
            // 
            this.lblFilterMoin.AutoEllipsis = true;
            this.lblFilterMoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilterMoin.Location = new System.Drawing.Point(57, 0);
            this.lblFilterMoin.Name = "lblFilterMoin";
            this.lblFilterMoin.Size = new System.Drawing.Size(48, 26);
            this.lblFilterMoin.TabIndex = 22;
            this.lblFilterMoin.Tag = "";
            this.lblFilterMoin.Text = "";
            this.lblFilterMoin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFilterKol
            // 
            this.lblFilterKol.AutoEllipsis = true;
            this.lblFilterKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilterKol.Location = new System.Drawing.Point(3, 0);
            this.lblFilterKol.Name = "lblFilterKol";
            this.lblFilterKol.Size = new System.Drawing.Size(48, 26);
            this.lblFilterKol.TabIndex = 22;
            this.lblFilterKol.Tag = "";
            this.lblFilterKol.Text = "";
            this.lblFilterKol.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkFilterTaf4
            // 
            this.chkFilterTaf4.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterTaf4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterTaf4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFilterTaf4.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterTaf4.Image")));
            this.chkFilterTaf4.Location = new System.Drawing.Point(288, 78);
            this.chkFilterTaf4.Margin = new System.Windows.Forms.Padding(0);
            this.chkFilterTaf4.Name = "chkFilterTaf4";
            this.chkFilterTaf4.Size = new System.Drawing.Size(60, 26);
            this.chkFilterTaf4.TabIndex = 24;
            this.chkFilterTaf4.TabStop = false;
            this.chkFilterTaf4.Tag = "";
            this.toolTip1.SetToolTip(this.chkFilterTaf4, "");
            this.chkFilterTaf4.UseVisualStyleBackColor = true;
            this.chkFilterTaf4.CheckedChanged += new System.EventHandler(this.SelectItemTaf4);
            // 
            // chkFilterTaf3
            // 
            this.chkFilterTaf3.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterTaf3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterTaf3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFilterTaf3.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterTaf3.Image")));
            this.chkFilterTaf3.Location = new System.Drawing.Point(228, 78);
            this.chkFilterTaf3.Margin = new System.Windows.Forms.Padding(0);
            this.chkFilterTaf3.Name = "chkFilterTaf3";
            this.chkFilterTaf3.Size = new System.Drawing.Size(60, 26);
            this.chkFilterTaf3.TabIndex = 24;
            this.chkFilterTaf3.TabStop = false;
            this.chkFilterTaf3.Tag = "";
            this.toolTip1.SetToolTip(this.chkFilterTaf3, "");
            this.chkFilterTaf3.UseVisualStyleBackColor = true;
            this.chkFilterTaf3.CheckedChanged += new System.EventHandler(this.SelectItemTaf3);
            // 
            // chkFilterTaf2
            // 
            this.chkFilterTaf2.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterTaf2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterTaf2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFilterTaf2.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterTaf2.Image")));
            this.chkFilterTaf2.Location = new System.Drawing.Point(168, 78);
            this.chkFilterTaf2.Margin = new System.Windows.Forms.Padding(0);
            this.chkFilterTaf2.Name = "chkFilterTaf2";
            this.chkFilterTaf2.Size = new System.Drawing.Size(60, 26);
            this.chkFilterTaf2.TabIndex = 24;
            this.chkFilterTaf2.TabStop = false;
            this.chkFilterTaf2.Tag = "";
            this.toolTip1.SetToolTip(this.chkFilterTaf2, "");
            this.chkFilterTaf2.UseVisualStyleBackColor = true;
            this.chkFilterTaf2.CheckedChanged += new System.EventHandler(this.SelectItemTaf2);
            // 
            // chkFilterTaf1
            // 
            this.chkFilterTaf1.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterTaf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterTaf1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFilterTaf1.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterTaf1.Image")));
            this.chkFilterTaf1.Location = new System.Drawing.Point(108, 78);
            this.chkFilterTaf1.Margin = new System.Windows.Forms.Padding(0);
            this.chkFilterTaf1.Name = "chkFilterTaf1";
            this.chkFilterTaf1.Size = new System.Drawing.Size(60, 26);
            this.chkFilterTaf1.TabIndex = 24;
            this.chkFilterTaf1.TabStop = false;
            this.chkFilterTaf1.Tag = "";
            this.toolTip1.SetToolTip(this.chkFilterTaf1, "");
            this.chkFilterTaf1.UseVisualStyleBackColor = true;
            this.chkFilterTaf1.CheckedChanged += new System.EventHandler(this.SelectItemTaf1);
            // 
            // chkFilterMoin
            // 
            this.chkFilterMoin.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterMoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterMoin.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFilterMoin.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterMoin.Image")));
            this.chkFilterMoin.Location = new System.Drawing.Point(54, 78);
            this.chkFilterMoin.Margin = new System.Windows.Forms.Padding(0);
            this.chkFilterMoin.Name = "chkFilterMoin";
            this.chkFilterMoin.Size = new System.Drawing.Size(54, 26);
            this.chkFilterMoin.TabIndex = 24;
            this.chkFilterMoin.TabStop = false;
            this.chkFilterMoin.Tag = "";
            this.toolTip1.SetToolTip(this.chkFilterMoin, "");
            this.chkFilterMoin.UseVisualStyleBackColor = true;
            this.chkFilterMoin.CheckedChanged += new System.EventHandler(this.SelectItemMoin);
            // 
            // chkFilterKol
            // 
            this.chkFilterKol.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterKol.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkFilterKol.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterKol.Image")));
            this.chkFilterKol.Location = new System.Drawing.Point(0, 78);
            this.chkFilterKol.Margin = new System.Windows.Forms.Padding(0);
            this.chkFilterKol.Name = "chkFilterKol";
            this.chkFilterKol.Size = new System.Drawing.Size(54, 26);
            this.chkFilterKol.TabIndex = 24;
            this.chkFilterKol.TabStop = false;
            this.chkFilterKol.Tag = "";
            this.toolTip1.SetToolTip(this.chkFilterKol, "");
            this.chkFilterKol.UseVisualStyleBackColor = true;
            this.chkFilterKol.CheckedChanged += new System.EventHandler(this.SelectItemKol);
            // 
            // rbTaf4
            // 
            this.rbTaf4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTaf4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbTaf4.Location = new System.Drawing.Point(291, 133);
            this.rbTaf4.Name = "rbTaf4";
            this.rbTaf4.Size = new System.Drawing.Size(54, 20);
            this.rbTaf4.TabIndex = 38;
            this.toolTip1.SetToolTip(this.rbTaf4, "");
            this.rbTaf4.UseVisualStyleBackColor = true;
            // 
            // rbTaf3
            // 
            this.rbTaf3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTaf3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbTaf3.Location = new System.Drawing.Point(231, 133);
            this.rbTaf3.Name = "rbTaf3";
            this.rbTaf3.Size = new System.Drawing.Size(54, 20);
            this.rbTaf3.TabIndex = 38;
            this.toolTip1.SetToolTip(this.rbTaf3, "");
            this.rbTaf3.UseVisualStyleBackColor = true;
            // 
            // rbTaf2
            // 
            this.rbTaf2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTaf2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbTaf2.Location = new System.Drawing.Point(171, 133);
            this.rbTaf2.Name = "rbTaf2";
            this.rbTaf2.Size = new System.Drawing.Size(54, 20);
            this.rbTaf2.TabIndex = 38;
            this.toolTip1.SetToolTip(this.rbTaf2, "");
            this.rbTaf2.UseVisualStyleBackColor = true;
            // 
            // rbTaf1
            // 
            this.rbTaf1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbTaf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbTaf1.Location = new System.Drawing.Point(111, 133);
            this.rbTaf1.Name = "rbTaf1";
            this.rbTaf1.Size = new System.Drawing.Size(54, 20);
            this.rbTaf1.TabIndex = 38;
            this.toolTip1.SetToolTip(this.rbTaf1, "");
            this.rbTaf1.UseVisualStyleBackColor = true;
            // 
            // rbMoin
            // 
            this.rbMoin.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbMoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbMoin.Location = new System.Drawing.Point(57, 133);
            this.rbMoin.Name = "rbMoin";
            this.rbMoin.Size = new System.Drawing.Size(48, 20);
            this.rbMoin.TabIndex = 38;
            this.toolTip1.SetToolTip(this.rbMoin, "");
            this.rbMoin.UseVisualStyleBackColor = true;
            // 
            // rbKol
            // 
            this.rbKol.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rbKol.Checked = true;
            this.rbKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbKol.Location = new System.Drawing.Point(3, 133);
            this.rbKol.Name = "rbKol";
            this.rbKol.Size = new System.Drawing.Size(48, 20);
            this.rbKol.TabIndex = 38;
            this.rbKol.TabStop = true;
            this.toolTip1.SetToolTip(this.rbKol, "");
            this.rbKol.UseVisualStyleBackColor = true;
            // 
            // chkGroupTaf4
            // 
            this.chkGroupTaf4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGroupTaf4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupTaf4.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroupTaf4.Location = new System.Drawing.Point(291, 107);
            this.chkGroupTaf4.Name = "chkGroupTaf4";
            this.chkGroupTaf4.Size = new System.Drawing.Size(54, 20);
            this.chkGroupTaf4.TabIndex = 24;
            this.chkGroupTaf4.TabStop = false;
            this.chkGroupTaf4.Tag = "";
            this.toolTip1.SetToolTip(this.chkGroupTaf4, "");
            this.chkGroupTaf4.UseVisualStyleBackColor = true;
            // 
            // chkGroupTaf3
            // 
            this.chkGroupTaf3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGroupTaf3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupTaf3.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroupTaf3.Location = new System.Drawing.Point(231, 107);
            this.chkGroupTaf3.Name = "chkGroupTaf3";
            this.chkGroupTaf3.Size = new System.Drawing.Size(54, 20);
            this.chkGroupTaf3.TabIndex = 24;
            this.chkGroupTaf3.TabStop = false;
            this.chkGroupTaf3.Tag = "";
            this.toolTip1.SetToolTip(this.chkGroupTaf3, "");
            this.chkGroupTaf3.UseVisualStyleBackColor = true;
            // 
            // chkGroupTaf2
            // 
            this.chkGroupTaf2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGroupTaf2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupTaf2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroupTaf2.Location = new System.Drawing.Point(171, 107);
            this.chkGroupTaf2.Name = "chkGroupTaf2";
            this.chkGroupTaf2.Size = new System.Drawing.Size(54, 20);
            this.chkGroupTaf2.TabIndex = 24;
            this.chkGroupTaf2.TabStop = false;
            this.chkGroupTaf2.Tag = "";
            this.toolTip1.SetToolTip(this.chkGroupTaf2, "");
            this.chkGroupTaf2.UseVisualStyleBackColor = true;
            // 
            // chkGroupTaf1
            // 
            this.chkGroupTaf1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGroupTaf1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupTaf1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroupTaf1.Location = new System.Drawing.Point(111, 107);
            this.chkGroupTaf1.Name = "chkGroupTaf1";
            this.chkGroupTaf1.Size = new System.Drawing.Size(54, 20);
            this.chkGroupTaf1.TabIndex = 24;
            this.chkGroupTaf1.TabStop = false;
            this.chkGroupTaf1.Tag = "";
            this.toolTip1.SetToolTip(this.chkGroupTaf1, "");
            this.chkGroupTaf1.UseVisualStyleBackColor = true;
            // 
            // chkGroupMoin
            // 
            this.chkGroupMoin.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGroupMoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupMoin.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroupMoin.Location = new System.Drawing.Point(57, 107);
            this.chkGroupMoin.Name = "chkGroupMoin";
            this.chkGroupMoin.Size = new System.Drawing.Size(48, 20);
            this.chkGroupMoin.TabIndex = 24;
            this.chkGroupMoin.TabStop = false;
            this.chkGroupMoin.Tag = "";
            this.toolTip1.SetToolTip(this.chkGroupMoin, "");
            this.chkGroupMoin.UseVisualStyleBackColor = true;
            // 
            // chkGroupKol
            // 
            this.chkGroupKol.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGroupKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupKol.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkGroupKol.Location = new System.Drawing.Point(3, 107);
            this.chkGroupKol.Name = "chkGroupKol";
            this.chkGroupKol.Size = new System.Drawing.Size(48, 20);
            this.chkGroupKol.TabIndex = 24;
            this.chkGroupKol.TabStop = false;
            this.chkGroupKol.Tag = "";
            this.toolTip1.SetToolTip(this.chkGroupKol, "");
            this.chkGroupKol.UseVisualStyleBackColor = true;
            // 
            // tlpTaf4Filter
            // 
            this.tlpTaf4Filter.ColumnCount = 1;
            this.tlpTaf4Filter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTaf4Filter.Controls.Add(this.txtFaz4, 0, 0);
            this.tlpTaf4Filter.Controls.Add(this.txtFEla4, 0, 1);
            this.tlpTaf4Filter.Controls.Add(this.txtTaf4Select, 0, 2);
            this.tlpTaf4Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTaf4Filter.Location = new System.Drawing.Point(289, 27);
            this.tlpTaf4Filter.Margin = new System.Windows.Forms.Padding(1);
            this.tlpTaf4Filter.Name = "tlpTaf4Filter";
            this.tlpTaf4Filter.RowCount = 3;
            this.tlpFilter.SetRowSpan(this.tlpTaf4Filter, 2);
            this.tlpTaf4Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf4Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf4Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf4Filter.Size = new System.Drawing.Size(58, 50);
            this.tlpTaf4Filter.TabIndex = 6;
            // 
            // txtFaz4
            // 
            this.txtFaz4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFaz4.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFaz4.HelpIndex = null;
            this.txtFaz4.Location = new System.Drawing.Point(0, 0);
            this.txtFaz4.Margin = new System.Windows.Forms.Padding(0);
            this.txtFaz4.Multiline = true;
            this.txtFaz4.Name = "txtFaz4";
            this.txtFaz4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFaz4.ShowlblClear = false;
            this.txtFaz4.Size = new System.Drawing.Size(58, 26);
            this.txtFaz4.TabIndex = 0;
            this.txtFaz4.Tag = "";
            this.txtFaz4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaz4.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFaz4.WaterMark = "";
            // 
            // txtFEla4
            // 
            this.txtFEla4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFEla4.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFEla4.HelpIndex = null;
            this.txtFEla4.Location = new System.Drawing.Point(0, 26);
            this.txtFEla4.Margin = new System.Windows.Forms.Padding(0);
            this.txtFEla4.Multiline = true;
            this.txtFEla4.Name = "txtFEla4";
            this.txtFEla4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFEla4.ShowlblClear = false;
            this.txtFEla4.Size = new System.Drawing.Size(58, 26);
            this.txtFEla4.TabIndex = 1;
            this.txtFEla4.Tag = "";
            this.txtFEla4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFEla4.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFEla4.WaterMark = "";
            // 
            // txtTaf4Select
            // 
            this.txtTaf4Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaf4Select.Enabled = false;
            this.txtTaf4Select.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaf4Select.HelpIndex = null;
            this.txtTaf4Select.Location = new System.Drawing.Point(0, 52);
            this.txtTaf4Select.Margin = new System.Windows.Forms.Padding(0);
            this.txtTaf4Select.Multiline = true;
            this.txtTaf4Select.Name = "txtTaf4Select";
            this.txtTaf4Select.ReadOnly = true;
            this.txtTaf4Select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTaf4Select.Size = new System.Drawing.Size(58, 26);
            this.txtTaf4Select.TabIndex = 2;
            this.txtTaf4Select.Tag = "";
            this.txtTaf4Select.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaf4Select.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTaf4Select.WaterMark = "";
            // 
            // tlpTaf3Filter
            // 
            this.tlpTaf3Filter.ColumnCount = 1;
            this.tlpTaf3Filter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTaf3Filter.Controls.Add(this.txtFaz3, 0, 0);
            this.tlpTaf3Filter.Controls.Add(this.txtFEla3, 0, 1);
            this.tlpTaf3Filter.Controls.Add(this.txtTaf3Select, 0, 2);
            this.tlpTaf3Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTaf3Filter.Location = new System.Drawing.Point(229, 27);
            this.tlpTaf3Filter.Margin = new System.Windows.Forms.Padding(1);
            this.tlpTaf3Filter.Name = "tlpTaf3Filter";
            this.tlpTaf3Filter.RowCount = 3;
            this.tlpFilter.SetRowSpan(this.tlpTaf3Filter, 2);
            this.tlpTaf3Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf3Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf3Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf3Filter.Size = new System.Drawing.Size(58, 50);
            this.tlpTaf3Filter.TabIndex = 5;
            // 
            // txtFaz3
            // 
            this.txtFaz3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFaz3.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFaz3.HelpIndex = null;
            this.txtFaz3.Location = new System.Drawing.Point(0, 0);
            this.txtFaz3.Margin = new System.Windows.Forms.Padding(0);
            this.txtFaz3.Multiline = true;
            this.txtFaz3.Name = "txtFaz3";
            this.txtFaz3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFaz3.ShowlblClear = false;
            this.txtFaz3.Size = new System.Drawing.Size(58, 26);
            this.txtFaz3.TabIndex = 0;
            this.txtFaz3.Tag = "";
            this.txtFaz3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaz3.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFaz3.WaterMark = "";
            // 
            // txtFEla3
            // 
            this.txtFEla3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFEla3.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFEla3.HelpIndex = null;
            this.txtFEla3.Location = new System.Drawing.Point(0, 26);
            this.txtFEla3.Margin = new System.Windows.Forms.Padding(0);
            this.txtFEla3.Multiline = true;
            this.txtFEla3.Name = "txtFEla3";
            this.txtFEla3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFEla3.ShowlblClear = false;
            this.txtFEla3.Size = new System.Drawing.Size(58, 26);
            this.txtFEla3.TabIndex = 1;
            this.txtFEla3.Tag = "";
            this.txtFEla3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFEla3.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFEla3.WaterMark = "";
            // 
            // txtTaf3Select
            // 
            this.txtTaf3Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaf3Select.Enabled = false;
            this.txtTaf3Select.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaf3Select.HelpIndex = null;
            this.txtTaf3Select.Location = new System.Drawing.Point(0, 52);
            this.txtTaf3Select.Margin = new System.Windows.Forms.Padding(0);
            this.txtTaf3Select.Multiline = true;
            this.txtTaf3Select.Name = "txtTaf3Select";
            this.txtTaf3Select.ReadOnly = true;
            this.txtTaf3Select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTaf3Select.Size = new System.Drawing.Size(58, 26);
            this.txtTaf3Select.TabIndex = 2;
            this.txtTaf3Select.Tag = "";
            this.txtTaf3Select.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaf3Select.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTaf3Select.WaterMark = "";
            // 
            // tlpTaf2Filter
            // 
            this.tlpTaf2Filter.ColumnCount = 1;
            this.tlpTaf2Filter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTaf2Filter.Controls.Add(this.txtFaz2, 0, 0);
            this.tlpTaf2Filter.Controls.Add(this.txtFEla2, 0, 1);
            this.tlpTaf2Filter.Controls.Add(this.txtTaf2Select, 0, 2);
            this.tlpTaf2Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTaf2Filter.Location = new System.Drawing.Point(169, 27);
            this.tlpTaf2Filter.Margin = new System.Windows.Forms.Padding(1);
            this.tlpTaf2Filter.Name = "tlpTaf2Filter";
            this.tlpTaf2Filter.RowCount = 3;
            this.tlpFilter.SetRowSpan(this.tlpTaf2Filter, 2);
            this.tlpTaf2Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf2Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf2Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf2Filter.Size = new System.Drawing.Size(58, 50);
            this.tlpTaf2Filter.TabIndex = 4;
            // 
            // txtFaz2
            // 
            this.txtFaz2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFaz2.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFaz2.HelpIndex = null;
            this.txtFaz2.Location = new System.Drawing.Point(0, 0);
            this.txtFaz2.Margin = new System.Windows.Forms.Padding(0);
            this.txtFaz2.Multiline = true;
            this.txtFaz2.Name = "txtFaz2";
            this.txtFaz2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFaz2.ShowlblClear = false;
            this.txtFaz2.Size = new System.Drawing.Size(58, 26);
            this.txtFaz2.TabIndex = 0;
            this.txtFaz2.Tag = "";
            this.txtFaz2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaz2.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFaz2.WaterMark = "";
            // 
            // txtFEla2
            // 
            this.txtFEla2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFEla2.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFEla2.HelpIndex = null;
            this.txtFEla2.Location = new System.Drawing.Point(0, 26);
            this.txtFEla2.Margin = new System.Windows.Forms.Padding(0);
            this.txtFEla2.Multiline = true;
            this.txtFEla2.Name = "txtFEla2";
            this.txtFEla2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFEla2.ShowlblClear = false;
            this.txtFEla2.Size = new System.Drawing.Size(58, 26);
            this.txtFEla2.TabIndex = 1;
            this.txtFEla2.Tag = "";
            this.txtFEla2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFEla2.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFEla2.WaterMark = "";
            // 
            // txtTaf2Select
            // 
            this.txtTaf2Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaf2Select.Enabled = false;
            this.txtTaf2Select.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaf2Select.HelpIndex = null;
            this.txtTaf2Select.Location = new System.Drawing.Point(0, 52);
            this.txtTaf2Select.Margin = new System.Windows.Forms.Padding(0);
            this.txtTaf2Select.Multiline = true;
            this.txtTaf2Select.Name = "txtTaf2Select";
            this.txtTaf2Select.ReadOnly = true;
            this.txtTaf2Select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTaf2Select.Size = new System.Drawing.Size(58, 26);
            this.txtTaf2Select.TabIndex = 2;
            this.txtTaf2Select.Tag = "";
            this.txtTaf2Select.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaf2Select.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTaf2Select.WaterMark = "";
            // 
            // tlpTaf1Filter
            // 
            this.tlpTaf1Filter.ColumnCount = 1;
            this.tlpTaf1Filter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTaf1Filter.Controls.Add(this.txtFaz1, 0, 0);
            this.tlpTaf1Filter.Controls.Add(this.txtFEla1, 0, 1);
            this.tlpTaf1Filter.Controls.Add(this.txtTaf1Select, 0, 2);
            this.tlpTaf1Filter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTaf1Filter.Location = new System.Drawing.Point(109, 27);
            this.tlpTaf1Filter.Margin = new System.Windows.Forms.Padding(1);
            this.tlpTaf1Filter.Name = "tlpTaf1Filter";
            this.tlpTaf1Filter.RowCount = 3;
            this.tlpFilter.SetRowSpan(this.tlpTaf1Filter, 2);
            this.tlpTaf1Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf1Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf1Filter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTaf1Filter.Size = new System.Drawing.Size(58, 50);
            this.tlpTaf1Filter.TabIndex = 3;
            // 
            // txtFaz1
            // 
            this.txtFaz1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFaz1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFaz1.HelpIndex = null;
            this.txtFaz1.Location = new System.Drawing.Point(0, 0);
            this.txtFaz1.Margin = new System.Windows.Forms.Padding(0);
            this.txtFaz1.Multiline = true;
            this.txtFaz1.Name = "txtFaz1";
            this.txtFaz1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFaz1.ShowlblClear = false;
            this.txtFaz1.Size = new System.Drawing.Size(58, 26);
            this.txtFaz1.TabIndex = 0;
            this.txtFaz1.Tag = "";
            this.txtFaz1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaz1.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFaz1.WaterMark = "";
            // 
            // txtFEla1
            // 
            this.txtFEla1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFEla1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFEla1.HelpIndex = null;
            this.txtFEla1.Location = new System.Drawing.Point(0, 26);
            this.txtFEla1.Margin = new System.Windows.Forms.Padding(0);
            this.txtFEla1.Multiline = true;
            this.txtFEla1.Name = "txtFEla1";
            this.txtFEla1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFEla1.ShowlblClear = false;
            this.txtFEla1.Size = new System.Drawing.Size(58, 26);
            this.txtFEla1.TabIndex = 1;
            this.txtFEla1.Tag = "";
            this.txtFEla1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFEla1.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFEla1.WaterMark = "";
            // 
            // txtTaf1Select
            // 
            this.txtTaf1Select.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTaf1Select.Enabled = false;
            this.txtTaf1Select.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTaf1Select.HelpIndex = null;
            this.txtTaf1Select.Location = new System.Drawing.Point(0, 52);
            this.txtTaf1Select.Margin = new System.Windows.Forms.Padding(0);
            this.txtTaf1Select.Multiline = true;
            this.txtTaf1Select.Name = "txtTaf1Select";
            this.txtTaf1Select.ReadOnly = true;
            this.txtTaf1Select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTaf1Select.Size = new System.Drawing.Size(58, 26);
            this.txtTaf1Select.TabIndex = 2;
            this.txtTaf1Select.Tag = "";
            this.txtTaf1Select.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaf1Select.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtTaf1Select.WaterMark = "";
            // 
            // tlpFilterMoin
            // 
            this.tlpFilterMoin.ColumnCount = 1;
            this.tlpFilterMoin.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilterMoin.Controls.Add(this.txtFilterMoinAz, 0, 0);
            this.tlpFilterMoin.Controls.Add(this.txtFilterMoinEla, 0, 1);
            this.tlpFilterMoin.Controls.Add(this.txtFilterMoinSelect, 0, 2);
            this.tlpFilterMoin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFilterMoin.Location = new System.Drawing.Point(55, 27);
            this.tlpFilterMoin.Margin = new System.Windows.Forms.Padding(1);
            this.tlpFilterMoin.Name = "tlpFilterMoin";
            this.tlpFilterMoin.RowCount = 3;
            this.tlpFilter.SetRowSpan(this.tlpFilterMoin, 2);
            this.tlpFilterMoin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilterMoin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilterMoin.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilterMoin.Size = new System.Drawing.Size(52, 50);
            this.tlpFilterMoin.TabIndex = 2;
            // 
            // txtFilterMoinAz
            // 
            this.txtFilterMoinAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilterMoinAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFilterMoinAz.HelpIndex = null;
            this.txtFilterMoinAz.Location = new System.Drawing.Point(0, 0);
            this.txtFilterMoinAz.Margin = new System.Windows.Forms.Padding(0);
            this.txtFilterMoinAz.Multiline = true;
            this.txtFilterMoinAz.Name = "txtFilterMoinAz";
            this.txtFilterMoinAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterMoinAz.ShowlblClear = false;
            this.txtFilterMoinAz.Size = new System.Drawing.Size(52, 26);
            this.txtFilterMoinAz.TabIndex = 0;
            this.txtFilterMoinAz.Tag = "";
            this.txtFilterMoinAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilterMoinAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFilterMoinAz.WaterMark = "";
            // 
            // txtFilterMoinEla
            // 
            this.txtFilterMoinEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilterMoinEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFilterMoinEla.HelpIndex = null;
            this.txtFilterMoinEla.Location = new System.Drawing.Point(0, 26);
            this.txtFilterMoinEla.Margin = new System.Windows.Forms.Padding(0);
            this.txtFilterMoinEla.Multiline = true;
            this.txtFilterMoinEla.Name = "txtFilterMoinEla";
            this.txtFilterMoinEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterMoinEla.ShowlblClear = false;
            this.txtFilterMoinEla.Size = new System.Drawing.Size(52, 26);
            this.txtFilterMoinEla.TabIndex = 1;
            this.txtFilterMoinEla.Tag = "";
            this.txtFilterMoinEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilterMoinEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFilterMoinEla.WaterMark = "";
            // 
            // txtFilterMoinSelect
            // 
            this.txtFilterMoinSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilterMoinSelect.Enabled = false;
            this.txtFilterMoinSelect.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFilterMoinSelect.HelpIndex = null;
            this.txtFilterMoinSelect.Location = new System.Drawing.Point(0, 52);
            this.txtFilterMoinSelect.Margin = new System.Windows.Forms.Padding(0);
            this.txtFilterMoinSelect.Multiline = true;
            this.txtFilterMoinSelect.Name = "txtFilterMoinSelect";
            this.txtFilterMoinSelect.ReadOnly = true;
            this.txtFilterMoinSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterMoinSelect.Size = new System.Drawing.Size(52, 26);
            this.txtFilterMoinSelect.TabIndex = 2;
            this.txtFilterMoinSelect.Tag = "";
            this.txtFilterMoinSelect.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilterMoinSelect.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFilterMoinSelect.WaterMark = "";
            // 
            // tlpFilterKol
            // 
            this.tlpFilterKol.ColumnCount = 1;
            this.tlpFilterKol.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpFilterKol.Controls.Add(this.txtFilterKolAz, 0, 0);
            this.tlpFilterKol.Controls.Add(this.txtFilterKolEla, 0, 1);
            this.tlpFilterKol.Controls.Add(this.txtFilterKolSelect, 0, 2);
            this.tlpFilterKol.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpFilterKol.Location = new System.Drawing.Point(1, 27);
            this.tlpFilterKol.Margin = new System.Windows.Forms.Padding(1);
            this.tlpFilterKol.Name = "tlpFilterKol";
            this.tlpFilterKol.RowCount = 3;
            this.tlpFilter.SetRowSpan(this.tlpFilterKol, 2);
            this.tlpFilterKol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilterKol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilterKol.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpFilterKol.Size = new System.Drawing.Size(52, 50);
            this.tlpFilterKol.TabIndex = 1;
            // 
            // txtFilterKolAz
            // 
            this.txtFilterKolAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilterKolAz.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFilterKolAz.HelpIndex = null;
            this.txtFilterKolAz.Location = new System.Drawing.Point(0, 0);
            this.txtFilterKolAz.Margin = new System.Windows.Forms.Padding(0);
            this.txtFilterKolAz.Multiline = true;
            this.txtFilterKolAz.Name = "txtFilterKolAz";
            this.txtFilterKolAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterKolAz.ShowlblClear = false;
            this.txtFilterKolAz.Size = new System.Drawing.Size(52, 26);
            this.txtFilterKolAz.TabIndex = 0;
            this.txtFilterKolAz.Tag = "";
            this.txtFilterKolAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilterKolAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFilterKolAz.WaterMark = "";
            // 
            // txtFilterKolEla
            // 
            this.txtFilterKolEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilterKolEla.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFilterKolEla.HelpIndex = null;
            this.txtFilterKolEla.Location = new System.Drawing.Point(0, 26);
            this.txtFilterKolEla.Margin = new System.Windows.Forms.Padding(0);
            this.txtFilterKolEla.Multiline = true;
            this.txtFilterKolEla.Name = "txtFilterKolEla";
            this.txtFilterKolEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterKolEla.ShowlblClear = false;
            this.txtFilterKolEla.Size = new System.Drawing.Size(52, 26);
            this.txtFilterKolEla.TabIndex = 1;
            this.txtFilterKolEla.Tag = "";
            this.txtFilterKolEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilterKolEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFilterKolEla.WaterMark = "";
            // 
            // txtFilterKolSelect
            // 
            this.txtFilterKolSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilterKolSelect.Enabled = false;
            this.txtFilterKolSelect.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtFilterKolSelect.HelpIndex = null;
            this.txtFilterKolSelect.Location = new System.Drawing.Point(0, 52);
            this.txtFilterKolSelect.Margin = new System.Windows.Forms.Padding(0);
            this.txtFilterKolSelect.Multiline = true;
            this.txtFilterKolSelect.Name = "txtFilterKolSelect";
            this.txtFilterKolSelect.ReadOnly = true;
            this.txtFilterKolSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterKolSelect.Size = new System.Drawing.Size(52, 26);
            this.txtFilterKolSelect.TabIndex = 2;
            this.txtFilterKolSelect.Tag = "";
            this.txtFilterKolSelect.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFilterKolSelect.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtFilterKolSelect.WaterMark = "";
            // 
            // ucAccountLevels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpFilter);
            this.Name = "ucAccountLevels";
            this.Size = new System.Drawing.Size(352, 157);
            this.tlpFilter.ResumeLayout(false);
            this.tlpTaf4Filter.ResumeLayout(false);
            this.tlpTaf4Filter.PerformLayout();
            this.tlpTaf3Filter.ResumeLayout(false);
            this.tlpTaf3Filter.PerformLayout();
            this.tlpTaf2Filter.ResumeLayout(false);
            this.tlpTaf2Filter.PerformLayout();
            this.tlpTaf1Filter.ResumeLayout(false);
            this.tlpTaf1Filter.PerformLayout();
            this.tlpFilterMoin.ResumeLayout(false);
            this.tlpFilterMoin.PerformLayout();
            this.tlpFilterKol.ResumeLayout(false);
            this.tlpFilterKol.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpFilter;
        private System.Windows.Forms.Label lblfilterTaf4;
        private System.Windows.Forms.Label lblfilterTaf3;
        private System.Windows.Forms.Label lblfilterTaf2;
        private System.Windows.Forms.Label lblfilterTaf1;
        private System.Windows.Forms.Label lblFilterMoin;
        private System.Windows.Forms.Label lblFilterKol;
        private ALSARIA.Controls.sTextBox txtFaz4;
        private ALSARIA.Controls.sTextBox txtFEla4;
        public ALSARIA.Controls.sCheckBox chkFilterTaf4;
        public ALSARIA.Controls.sCheckBox chkFilterTaf3;
        public ALSARIA.Controls.sCheckBox chkFilterTaf2;
        public ALSARIA.Controls.sCheckBox chkFilterTaf1;
        public ALSARIA.Controls.sCheckBox chkFilterMoin;
        public ALSARIA.Controls.sCheckBox chkFilterKol;
        private ALSARIA.Controls.sRadioButton rbTaf4;
        private ALSARIA.Controls.sRadioButton rbTaf3;
        private ALSARIA.Controls.sRadioButton rbTaf2;
        private ALSARIA.Controls.sRadioButton rbTaf1;
        private ALSARIA.Controls.sRadioButton rbMoin;
        private ALSARIA.Controls.sRadioButton rbKol;
        public ALSARIA.Controls.sCheckBox chkGroupTaf4;
        public ALSARIA.Controls.sCheckBox chkGroupTaf3;
        public ALSARIA.Controls.sCheckBox chkGroupTaf2;
        public ALSARIA.Controls.sCheckBox chkGroupTaf1;
        public ALSARIA.Controls.sCheckBox chkGroupMoin;
        public ALSARIA.Controls.sCheckBox chkGroupKol;
        private System.Windows.Forms.TableLayoutPanel tlpTaf4Filter;
        private ALSARIA.Controls.sTextBox txtTaf4Select;
        private System.Windows.Forms.TableLayoutPanel tlpTaf3Filter;
        private ALSARIA.Controls.sTextBox txtFaz3;
        private ALSARIA.Controls.sTextBox txtFEla3;
        private ALSARIA.Controls.sTextBox txtTaf3Select;
        private System.Windows.Forms.TableLayoutPanel tlpTaf2Filter;
        private ALSARIA.Controls.sTextBox txtFaz2;
        private ALSARIA.Controls.sTextBox txtFEla2;
        private ALSARIA.Controls.sTextBox txtTaf2Select;
        private System.Windows.Forms.TableLayoutPanel tlpTaf1Filter;
        private ALSARIA.Controls.sTextBox txtFaz1;
        private ALSARIA.Controls.sTextBox txtFEla1;
        private ALSARIA.Controls.sTextBox txtTaf1Select;
        private System.Windows.Forms.TableLayoutPanel tlpFilterMoin;
        private ALSARIA.Controls.sTextBox txtFilterMoinAz;
        private ALSARIA.Controls.sTextBox txtFilterMoinEla;
        private ALSARIA.Controls.sTextBox txtFilterMoinSelect;
        private System.Windows.Forms.TableLayoutPanel tlpFilterKol;
        private ALSARIA.Controls.sTextBox txtFilterKolAz;
        private ALSARIA.Controls.sTextBox txtFilterKolEla;
        private ALSARIA.Controls.sTextBox txtFilterKolSelect;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
