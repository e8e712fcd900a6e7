namespace ALSARIA.Store.Base.Controls
{
    partial class ucStoreFilterLevels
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucStoreFilterLevels));
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.clbRestoration = new ALSARIA.UserControls.ucCheckedListBox();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblRestoration = new System.Windows.Forms.Label();
            this.lblKala = new System.Windows.Forms.Label();
            this.lblGroupKala = new System.Windows.Forms.Label();
            this.lblStore = new System.Windows.Forms.Label();
            this.chkFilterTarikh = new ALSARIA.Controls.sCheckBox();
            this.chkFilterCode = new ALSARIA.Controls.sCheckBox();
            this.chkFilterKala = new ALSARIA.Controls.sCheckBox();
            this.chkFilterGroupKala = new ALSARIA.Controls.sCheckBox();
            this.rdoTarikh = new ALSARIA.Controls.sRadioButton();
            this.rdoCode = new ALSARIA.Controls.sRadioButton();
            this.rdoRestoration = new ALSARIA.Controls.sRadioButton();
            this.rdoKala = new ALSARIA.Controls.sRadioButton();
            this.rdoGroupKala = new ALSARIA.Controls.sRadioButton();
            this.rdoStore = new ALSARIA.Controls.sRadioButton();
            this.chkTarikh = new ALSARIA.Controls.sCheckBox();
            this.chkCode = new ALSARIA.Controls.sCheckBox();
            this.chkRestoration = new ALSARIA.Controls.sCheckBox();
            this.chkKala = new ALSARIA.Controls.sCheckBox();
            this.chkGroupKala = new ALSARIA.Controls.sCheckBox();
            this.chkStore = new ALSARIA.Controls.sCheckBox();
            this.tlpTarikh = new System.Windows.Forms.TableLayoutPanel();
            this.dateTarikhAz = new ALSARIA.UserControls.ucDate();
            this.dateTarikhEla = new ALSARIA.UserControls.ucDate();
            this.txtTarikhList = new ALSARIA.Controls.sTextBox();
            this.tlpCode = new System.Windows.Forms.TableLayoutPanel();
            this.txtCodeAz = new ALSARIA.Controls.sTextBox();
            this.txtCodeEla = new ALSARIA.Controls.sTextBox();
            this.txtCodeList = new ALSARIA.Controls.sTextBox();
            this.tlpKala = new System.Windows.Forms.TableLayoutPanel();
            this.txtKalaAz = new ALSARIA.Controls.sTextBox();
            this.txtKalaEla = new ALSARIA.Controls.sTextBox();
            this.txtKalaList = new ALSARIA.Controls.sTextBox();
            this.tlpGroupKala = new System.Windows.Forms.TableLayoutPanel();
            this.txtGroupKalaAz = new ALSARIA.Controls.sTextBox();
            this.txtGroupKalaEla = new ALSARIA.Controls.sTextBox();
            this.txtGroupKalaList = new ALSARIA.Controls.sTextBox();
            this.clbStore = new ALSARIA.UserControls.ucCheckedListBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tlpMain.SuspendLayout();
            this.tlpTarikh.SuspendLayout();
            this.tlpCode.SuspendLayout();
            this.tlpKala.SuspendLayout();
            this.tlpGroupKala.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 7;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.clbRestoration, 3, 1);
            this.tlpMain.Controls.Add(this.lblTarikh, 5, 0);
            this.tlpMain.Controls.Add(this.lblCode, 4, 0);
            this.tlpMain.Controls.Add(this.lblRestoration, 3, 0);
            this.tlpMain.Controls.Add(this.lblKala, 2, 0);
            this.tlpMain.Controls.Add(this.lblGroupKala, 1, 0);
            this.tlpMain.Controls.Add(this.lblStore, 0, 0);
            this.tlpMain.Controls.Add(this.chkFilterTarikh, 5, 3);
            this.tlpMain.Controls.Add(this.chkFilterCode, 4, 3);
            this.tlpMain.Controls.Add(this.chkFilterKala, 2, 3);
            this.tlpMain.Controls.Add(this.chkFilterGroupKala, 1, 3);
            this.tlpMain.Controls.Add(this.rdoTarikh, 5, 5);
            this.tlpMain.Controls.Add(this.rdoCode, 4, 5);
            this.tlpMain.Controls.Add(this.rdoRestoration, 3, 5);
            this.tlpMain.Controls.Add(this.rdoKala, 2, 5);
            this.tlpMain.Controls.Add(this.rdoGroupKala, 1, 5);
            this.tlpMain.Controls.Add(this.rdoStore, 0, 5);
            this.tlpMain.Controls.Add(this.chkTarikh, 5, 4);
            this.tlpMain.Controls.Add(this.chkCode, 4, 4);
            this.tlpMain.Controls.Add(this.chkRestoration, 3, 4);
            this.tlpMain.Controls.Add(this.chkKala, 2, 4);
            this.tlpMain.Controls.Add(this.chkGroupKala, 1, 4);
            this.tlpMain.Controls.Add(this.chkStore, 0, 4);
            this.tlpMain.Controls.Add(this.tlpTarikh, 5, 1);
            this.tlpMain.Controls.Add(this.tlpCode, 4, 1);
            this.tlpMain.Controls.Add(this.tlpKala, 2, 1);
            this.tlpMain.Controls.Add(this.tlpGroupKala, 1, 1);
            this.tlpMain.Controls.Add(this.clbStore, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 7;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Size = new System.Drawing.Size(595, 173);
            this.tlpMain.TabIndex = 0;
            // 
            // clbRestoration
            // 
            this.clbRestoration.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("clbRestoration.CheckedItemsInt")));
            this.clbRestoration.CheckedItemsString = "";
            this.clbRestoration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbRestoration.Location = new System.Drawing.Point(195, 26);
            this.clbRestoration.Margin = new System.Windows.Forms.Padding(0);
            this.clbRestoration.Name = "clbRestoration";
            this.clbRestoration.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpMain.SetRowSpan(this.clbRestoration, 3);
            this.clbRestoration.SaveSetting = false;
            this.clbRestoration.ShowToolbar = false;
            this.clbRestoration.Size = new System.Drawing.Size(120, 96);
            this.clbRestoration.TabIndex = 50;
            this.clbRestoration.Title = "";
            // 
            // lblTarikh
            // 
            this.lblTarikh.AutoEllipsis = true;
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTarikh.Location = new System.Drawing.Point(8, 0);
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Size = new System.Drawing.Size(114, 26);
            this.lblTarikh.TabIndex = 22;
            this.lblTarikh.Tag = "Caption";
            this.lblTarikh.Text = "Date";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCode
            // 
            this.lblCode.AutoEllipsis = true;
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCode.Location = new System.Drawing.Point(128, 0);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(64, 26);
            this.lblCode.TabIndex = 22;
            this.lblCode.Tag = "Caption";
            this.lblCode.Text = "Code";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRestoration
            // 
            this.lblRestoration.AutoEllipsis = true;
            this.lblRestoration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRestoration.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRestoration.Location = new System.Drawing.Point(198, 0);
            this.lblRestoration.Name = "lblRestoration";
            this.lblRestoration.Size = new System.Drawing.Size(114, 26);
            this.lblRestoration.TabIndex = 22;
            this.lblRestoration.Tag = "Caption";
            this.lblRestoration.Text = "Restoration";
            this.lblRestoration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblKala
            // 
            this.lblKala.AutoEllipsis = true;
            this.lblKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblKala.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblKala.Location = new System.Drawing.Point(318, 0);
            this.lblKala.Name = "lblKala";
            this.lblKala.Size = new System.Drawing.Size(94, 26);
            this.lblKala.TabIndex = 22;
            this.lblKala.Tag = "Caption";
            this.lblKala.Text = "Goods";
            this.lblKala.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblGroupKala
            // 
            this.lblGroupKala.AutoEllipsis = true;
            this.lblGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGroupKala.Location = new System.Drawing.Point(418, 0);
            this.lblGroupKala.Name = "lblGroupKala";
            this.lblGroupKala.Size = new System.Drawing.Size(54, 26);
            this.lblGroupKala.TabIndex = 22;
            this.lblGroupKala.Tag = "Caption";
            this.lblGroupKala.Text = "Group";
            this.lblGroupKala.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblStore
            // 
            this.lblStore.AutoEllipsis = true;
            this.lblStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStore.Location = new System.Drawing.Point(478, 0);
            this.lblStore.Name = "lblStore";
            this.lblStore.Size = new System.Drawing.Size(114, 26);
            this.lblStore.TabIndex = 22;
            this.lblStore.Tag = "Caption";
            this.lblStore.Text = "Warehouse";
            this.lblStore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkFilterTarikh
            // 
            this.chkFilterTarikh.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterTarikh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkFilterTarikh.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterTarikh.Image")));
            this.chkFilterTarikh.Location = new System.Drawing.Point(8, 93);
            this.chkFilterTarikh.Name = "chkFilterTarikh";
            this.chkFilterTarikh.Size = new System.Drawing.Size(114, 26);
            this.chkFilterTarikh.TabIndex = 24;
            this.chkFilterTarikh.TabStop = false;
            this.chkFilterTarikh.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkFilterTarikh, "Select from list");
            this.chkFilterTarikh.UseVisualStyleBackColor = true;
            this.chkFilterTarikh.Visible = false;
            this.chkFilterTarikh.CheckedChanged += new System.EventHandler(this.chkFilterTarikh_CheckedChanged);
            // 
            // chkFilterCode
            // 
            this.chkFilterCode.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkFilterCode.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterCode.Image")));
            this.chkFilterCode.Location = new System.Drawing.Point(128, 93);
            this.chkFilterCode.Name = "chkFilterCode";
            this.chkFilterCode.Size = new System.Drawing.Size(64, 26);
            this.chkFilterCode.TabIndex = 24;
            this.chkFilterCode.TabStop = false;
            this.chkFilterCode.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkFilterCode, "Select from list");
            this.chkFilterCode.UseVisualStyleBackColor = true;
            this.chkFilterCode.CheckedChanged += new System.EventHandler(this.chkFilterCode_CheckedChanged);
            // 
            // chkFilterKala
            // 
            this.chkFilterKala.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkFilterKala.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterKala.Image")));
            this.chkFilterKala.Location = new System.Drawing.Point(318, 93);
            this.chkFilterKala.Name = "chkFilterKala";
            this.chkFilterKala.Size = new System.Drawing.Size(94, 26);
            this.chkFilterKala.TabIndex = 24;
            this.chkFilterKala.TabStop = false;
            this.chkFilterKala.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkFilterKala, "Select from list");
            this.chkFilterKala.UseVisualStyleBackColor = true;
            this.chkFilterKala.CheckedChanged += new System.EventHandler(this.chkFilterKala_CheckedChanged);
            // 
            // chkFilterGroupKala
            // 
            this.chkFilterGroupKala.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkFilterGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkFilterGroupKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkFilterGroupKala.Image = ((System.Drawing.Image)(resources.GetObject("chkFilterGroupKala.Image")));
            this.chkFilterGroupKala.Location = new System.Drawing.Point(418, 93);
            this.chkFilterGroupKala.Name = "chkFilterGroupKala";
            this.chkFilterGroupKala.Size = new System.Drawing.Size(54, 26);
            this.chkFilterGroupKala.TabIndex = 24;
            this.chkFilterGroupKala.TabStop = false;
            this.chkFilterGroupKala.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkFilterGroupKala, "Select from list");
            this.chkFilterGroupKala.UseVisualStyleBackColor = true;
            this.chkFilterGroupKala.CheckedChanged += new System.EventHandler(this.chkFilterGroupKala_CheckedChanged);
            // 
            // rdoTarikh
            // 
            this.rdoTarikh.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoTarikh.Location = new System.Drawing.Point(8, 151);
            this.rdoTarikh.Name = "rdoTarikh";
            this.rdoTarikh.Size = new System.Drawing.Size(114, 20);
            this.rdoTarikh.TabIndex = 38;
            this.toolTip.SetToolTip(this.rdoTarikh, "Describe by date");
            this.rdoTarikh.UseVisualStyleBackColor = true;
            // 
            // rdoCode
            // 
            this.rdoCode.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoCode.Location = new System.Drawing.Point(128, 151);
            this.rdoCode.Name = "rdoCode";
            this.rdoCode.Size = new System.Drawing.Size(64, 20);
            this.rdoCode.TabIndex = 38;
            this.toolTip.SetToolTip(this.rdoCode, "Describe by code");
            this.rdoCode.UseVisualStyleBackColor = true;
            // 
            // rdoRestoration
            // 
            this.rdoRestoration.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoRestoration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoRestoration.Location = new System.Drawing.Point(198, 151);
            this.rdoRestoration.Name = "rdoRestoration";
            this.rdoRestoration.Size = new System.Drawing.Size(114, 20);
            this.rdoRestoration.TabIndex = 38;
            this.toolTip.SetToolTip(this.rdoRestoration, "Describe by restoration");
            this.rdoRestoration.UseVisualStyleBackColor = true;
            // 
            // rdoKala
            // 
            this.rdoKala.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoKala.Location = new System.Drawing.Point(318, 151);
            this.rdoKala.Name = "rdoKala";
            this.rdoKala.Size = new System.Drawing.Size(94, 20);
            this.rdoKala.TabIndex = 38;
            this.toolTip.SetToolTip(this.rdoKala, "Describe by goods");
            this.rdoKala.UseVisualStyleBackColor = true;
            // 
            // rdoGroupKala
            // 
            this.rdoGroupKala.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoGroupKala.Location = new System.Drawing.Point(418, 151);
            this.rdoGroupKala.Name = "rdoGroupKala";
            this.rdoGroupKala.Size = new System.Drawing.Size(54, 20);
            this.rdoGroupKala.TabIndex = 38;
            this.toolTip.SetToolTip(this.rdoGroupKala, "Describe by group");
            this.rdoGroupKala.UseVisualStyleBackColor = true;
            // 
            // rdoStore
            // 
            this.rdoStore.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoStore.Checked = true;
            this.rdoStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoStore.Location = new System.Drawing.Point(478, 151);
            this.rdoStore.Name = "rdoStore";
            this.rdoStore.Size = new System.Drawing.Size(114, 20);
            this.rdoStore.TabIndex = 38;
            this.rdoStore.TabStop = true;
            this.toolTip.SetToolTip(this.rdoStore, "Describe by warehouse");
            this.rdoStore.UseVisualStyleBackColor = true;
            // 
            // chkTarikh
            // 
            this.chkTarikh.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTarikh.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkTarikh.Location = new System.Drawing.Point(8, 125);
            this.chkTarikh.Name = "chkTarikh";
            this.chkTarikh.Size = new System.Drawing.Size(114, 20);
            this.chkTarikh.TabIndex = 24;
            this.chkTarikh.TabStop = false;
            this.chkTarikh.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkTarikh, "Group by date");
            this.chkTarikh.UseVisualStyleBackColor = true;
            // 
            // chkCode
            // 
            this.chkCode.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkCode.Location = new System.Drawing.Point(128, 125);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(64, 20);
            this.chkCode.TabIndex = 24;
            this.chkCode.TabStop = false;
            this.chkCode.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkCode, "Group by code");
            this.chkCode.UseVisualStyleBackColor = true;
            // 
            // chkRestoration
            // 
            this.chkRestoration.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkRestoration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkRestoration.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkRestoration.Location = new System.Drawing.Point(198, 125);
            this.chkRestoration.Name = "chkRestoration";
            this.chkRestoration.Size = new System.Drawing.Size(114, 20);
            this.chkRestoration.TabIndex = 24;
            this.chkRestoration.TabStop = false;
            this.chkRestoration.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkRestoration, "Group by restoration");
            this.chkRestoration.UseVisualStyleBackColor = true;
            // 
            // chkKala
            // 
            this.chkKala.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkKala.Location = new System.Drawing.Point(318, 125);
            this.chkKala.Name = "chkKala";
            this.chkKala.Size = new System.Drawing.Size(94, 20);
            this.chkKala.TabIndex = 24;
            this.chkKala.TabStop = false;
            this.chkKala.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkKala, "Group by goods");
            this.chkKala.UseVisualStyleBackColor = true;
            // 
            // chkGroupKala
            // 
            this.chkGroupKala.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkGroupKala.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkGroupKala.Location = new System.Drawing.Point(418, 125);
            this.chkGroupKala.Name = "chkGroupKala";
            this.chkGroupKala.Size = new System.Drawing.Size(54, 20);
            this.chkGroupKala.TabIndex = 24;
            this.chkGroupKala.TabStop = false;
            this.chkGroupKala.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkGroupKala, "Group by goods group");
            this.chkGroupKala.UseVisualStyleBackColor = true;
            // 
            // chkStore
            // 
            this.chkStore.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chkStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkStore.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkStore.Location = new System.Drawing.Point(478, 125);
            this.chkStore.Name = "chkStore";
            this.chkStore.Size = new System.Drawing.Size(114, 20);
            this.chkStore.TabIndex = 24;
            this.chkStore.TabStop = false;
            this.chkStore.Tag = "Caption";
            this.toolTip.SetToolTip(this.chkStore, "Group by warehouse");
            this.chkStore.UseVisualStyleBackColor = true;
            // 
            // tlpTarikh
            // 
            this.tlpTarikh.ColumnCount = 1;
            this.tlpTarikh.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpTarikh.Controls.Add(this.dateTarikhAz, 0, 0);
            this.tlpTarikh.Controls.Add(this.dateTarikhEla, 0, 1);
            this.tlpTarikh.Controls.Add(this.txtTarikhList, 0, 2);
            this.tlpTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpTarikh.Location = new System.Drawing.Point(6, 27);
            this.tlpTarikh.Margin = new System.Windows.Forms.Padding(1);
            this.tlpTarikh.Name = "tlpTarikh";
            this.tlpTarikh.RowCount = 3;
            this.tlpMain.SetRowSpan(this.tlpTarikh, 2);
            this.tlpTarikh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpTarikh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpTarikh.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpTarikh.Size = new System.Drawing.Size(118, 62);
            this.tlpTarikh.TabIndex = 6;
            // 
            // dateTarikhAz
            // 
            this.dateTarikhAz.BackColor = System.Drawing.Color.LightSlateGray;
            this.dateTarikhAz.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateTarikhAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTarikhAz.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateTarikhAz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateTarikhAz.Location = new System.Drawing.Point(3, 3);
            this.dateTarikhAz.Name = "dateTarikhAz";
            this.dateTarikhAz.Padding = new System.Windows.Forms.Padding(1);
            this.dateTarikhAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTarikhAz.Size = new System.Drawing.Size(112, 26);
            this.dateTarikhAz.TabIndex = 0;
            this.dateTarikhAz.Tag = "Input";
            // 
            // dateTarikhEla
            // 
            this.dateTarikhEla.BackColor = System.Drawing.Color.LightSlateGray;
            this.dateTarikhEla.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dateTarikhEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTarikhEla.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateTarikhEla.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dateTarikhEla.Location = new System.Drawing.Point(3, 35);
            this.dateTarikhEla.Name = "dateTarikhEla";
            this.dateTarikhEla.Padding = new System.Windows.Forms.Padding(1);
            this.dateTarikhEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTarikhEla.Size = new System.Drawing.Size(112, 26);
            this.dateTarikhEla.TabIndex = 1;
            this.dateTarikhEla.Tag = "Input";
            // 
            // txtTarikhList
            // 
            this.txtTarikhList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTarikhList.Enabled = false;
            this.txtTarikhList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTarikhList.HelpIndex = null;
            this.txtTarikhList.Location = new System.Drawing.Point(0, 64);
            this.txtTarikhList.Margin = new System.Windows.Forms.Padding(0);
            this.txtTarikhList.Multiline = true;
            this.txtTarikhList.Name = "txtTarikhList";
            this.txtTarikhList.ReadOnly = true;
            this.txtTarikhList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTarikhList.Size = new System.Drawing.Size(118, 26);
            this.txtTarikhList.TabIndex = 2;
            this.txtTarikhList.Tag = "Input";
            this.txtTarikhList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTarikhList.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtTarikhList.WaterMark = "";
            // 
            // tlpCode
            // 
            this.tlpCode.ColumnCount = 1;
            this.tlpCode.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpCode.Controls.Add(this.txtCodeAz, 0, 0);
            this.tlpCode.Controls.Add(this.txtCodeEla, 0, 1);
            this.tlpCode.Controls.Add(this.txtCodeList, 0, 2);
            this.tlpCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpCode.Location = new System.Drawing.Point(126, 27);
            this.tlpCode.Margin = new System.Windows.Forms.Padding(1);
            this.tlpCode.Name = "tlpCode";
            this.tlpCode.RowCount = 3;
            this.tlpMain.SetRowSpan(this.tlpCode, 2);
            this.tlpCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpCode.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpCode.Size = new System.Drawing.Size(68, 62);
            this.tlpCode.TabIndex = 5;
            // 
            // txtCodeAz
            // 
            this.txtCodeAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeAz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeAz.HelpIndex = null;
            this.txtCodeAz.Location = new System.Drawing.Point(3, 3);
            this.txtCodeAz.Multiline = true;
            this.txtCodeAz.Name = "txtCodeAz";
            this.txtCodeAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeAz.ShowlblClear = false;
            this.txtCodeAz.Size = new System.Drawing.Size(62, 26);
            this.txtCodeAz.TabIndex = 0;
            this.txtCodeAz.Tag = "Input";
            this.txtCodeAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCodeAz.WaterMark = "From";
            // 
            // txtCodeEla
            // 
            this.txtCodeEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeEla.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeEla.HelpIndex = null;
            this.txtCodeEla.Location = new System.Drawing.Point(3, 35);
            this.txtCodeEla.Multiline = true;
            this.txtCodeEla.Name = "txtCodeEla";
            this.txtCodeEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeEla.ShowlblClear = false;
            this.txtCodeEla.Size = new System.Drawing.Size(62, 26);
            this.txtCodeEla.TabIndex = 1;
            this.txtCodeEla.Tag = "Input";
            this.txtCodeEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCodeEla.WaterMark = "To";
            // 
            // txtCodeList
            // 
            this.txtCodeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCodeList.Enabled = false;
            this.txtCodeList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCodeList.HelpIndex = null;
            this.txtCodeList.Location = new System.Drawing.Point(0, 64);
            this.txtCodeList.Margin = new System.Windows.Forms.Padding(0);
            this.txtCodeList.Multiline = true;
            this.txtCodeList.Name = "txtCodeList";
            this.txtCodeList.ReadOnly = true;
            this.txtCodeList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCodeList.Size = new System.Drawing.Size(68, 26);
            this.txtCodeList.TabIndex = 2;
            this.txtCodeList.Tag = "Input";
            this.txtCodeList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCodeList.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtCodeList.WaterMark = "";
            // 
            // tlpKala
            // 
            this.tlpKala.ColumnCount = 1;
            this.tlpKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpKala.Controls.Add(this.txtKalaAz, 0, 0);
            this.tlpKala.Controls.Add(this.txtKalaEla, 0, 1);
            this.tlpKala.Controls.Add(this.txtKalaList, 0, 2);
            this.tlpKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpKala.Location = new System.Drawing.Point(316, 27);
            this.tlpKala.Margin = new System.Windows.Forms.Padding(1);
            this.tlpKala.Name = "tlpKala";
            this.tlpKala.RowCount = 3;
            this.tlpMain.SetRowSpan(this.tlpKala, 2);
            this.tlpKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpKala.Size = new System.Drawing.Size(98, 62);
            this.tlpKala.TabIndex = 3;
            // 
            // txtKalaAz
            // 
            this.txtKalaAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKalaAz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtKalaAz.HelpIndex = null;
            this.txtKalaAz.Location = new System.Drawing.Point(3, 3);
            this.txtKalaAz.Multiline = true;
            this.txtKalaAz.Name = "txtKalaAz";
            this.txtKalaAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKalaAz.ShowlblClear = false;
            this.txtKalaAz.Size = new System.Drawing.Size(92, 26);
            this.txtKalaAz.TabIndex = 0;
            this.txtKalaAz.Tag = "Input";
            this.txtKalaAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKalaAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtKalaAz.WaterMark = "From";
            // 
            // txtKalaEla
            // 
            this.txtKalaEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKalaEla.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtKalaEla.HelpIndex = null;
            this.txtKalaEla.Location = new System.Drawing.Point(3, 35);
            this.txtKalaEla.Multiline = true;
            this.txtKalaEla.Name = "txtKalaEla";
            this.txtKalaEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKalaEla.ShowlblClear = false;
            this.txtKalaEla.Size = new System.Drawing.Size(92, 26);
            this.txtKalaEla.TabIndex = 1;
            this.txtKalaEla.Tag = "Input";
            this.txtKalaEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKalaEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtKalaEla.WaterMark = "To";
            // 
            // txtKalaList
            // 
            this.txtKalaList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKalaList.Enabled = false;
            this.txtKalaList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtKalaList.HelpIndex = null;
            this.txtKalaList.Location = new System.Drawing.Point(0, 64);
            this.txtKalaList.Margin = new System.Windows.Forms.Padding(0);
            this.txtKalaList.Multiline = true;
            this.txtKalaList.Name = "txtKalaList";
            this.txtKalaList.ReadOnly = true;
            this.txtKalaList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKalaList.Size = new System.Drawing.Size(98, 26);
            this.txtKalaList.TabIndex = 2;
            this.txtKalaList.Tag = "Input";
            this.txtKalaList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtKalaList.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtKalaList.WaterMark = "";
            // 
            // tlpGroupKala
            // 
            this.tlpGroupKala.ColumnCount = 1;
            this.tlpGroupKala.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGroupKala.Controls.Add(this.txtGroupKalaAz, 0, 0);
            this.tlpGroupKala.Controls.Add(this.txtGroupKalaEla, 0, 1);
            this.tlpGroupKala.Controls.Add(this.txtGroupKalaList, 0, 2);
            this.tlpGroupKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGroupKala.Location = new System.Drawing.Point(416, 27);
            this.tlpGroupKala.Margin = new System.Windows.Forms.Padding(1);
            this.tlpGroupKala.Name = "tlpGroupKala";
            this.tlpGroupKala.RowCount = 3;
            this.tlpMain.SetRowSpan(this.tlpGroupKala, 2);
            this.tlpGroupKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpGroupKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpGroupKala.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tlpGroupKala.Size = new System.Drawing.Size(58, 62);
            this.tlpGroupKala.TabIndex = 2;
            // 
            // txtGroupKalaAz
            // 
            this.txtGroupKalaAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupKalaAz.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtGroupKalaAz.HelpIndex = null;
            this.txtGroupKalaAz.Location = new System.Drawing.Point(3, 3);
            this.txtGroupKalaAz.Multiline = true;
            this.txtGroupKalaAz.Name = "txtGroupKalaAz";
            this.txtGroupKalaAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupKalaAz.ShowlblClear = false;
            this.txtGroupKalaAz.Size = new System.Drawing.Size(52, 26);
            this.txtGroupKalaAz.TabIndex = 0;
            this.txtGroupKalaAz.Tag = "Input";
            this.txtGroupKalaAz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGroupKalaAz.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtGroupKalaAz.WaterMark = "From";
            // 
            // txtGroupKalaEla
            // 
            this.txtGroupKalaEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupKalaEla.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtGroupKalaEla.HelpIndex = null;
            this.txtGroupKalaEla.Location = new System.Drawing.Point(3, 35);
            this.txtGroupKalaEla.Multiline = true;
            this.txtGroupKalaEla.Name = "txtGroupKalaEla";
            this.txtGroupKalaEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupKalaEla.ShowlblClear = false;
            this.txtGroupKalaEla.Size = new System.Drawing.Size(52, 26);
            this.txtGroupKalaEla.TabIndex = 1;
            this.txtGroupKalaEla.Tag = "Input";
            this.txtGroupKalaEla.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGroupKalaEla.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtGroupKalaEla.WaterMark = "To";
            // 
            // txtGroupKalaList
            // 
            this.txtGroupKalaList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupKalaList.Enabled = false;
            this.txtGroupKalaList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtGroupKalaList.HelpIndex = null;
            this.txtGroupKalaList.Location = new System.Drawing.Point(0, 64);
            this.txtGroupKalaList.Margin = new System.Windows.Forms.Padding(0);
            this.txtGroupKalaList.Multiline = true;
            this.txtGroupKalaList.Name = "txtGroupKalaList";
            this.txtGroupKalaList.ReadOnly = true;
            this.txtGroupKalaList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupKalaList.Size = new System.Drawing.Size(58, 26);
            this.txtGroupKalaList.TabIndex = 2;
            this.txtGroupKalaList.Tag = "Input";
            this.txtGroupKalaList.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGroupKalaList.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtGroupKalaList.WaterMark = "";
            // 
            // clbStore
            // 
            this.clbStore.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("clbStore.CheckedItemsInt")));
            this.clbStore.CheckedItemsString = "";
            this.clbStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbStore.Location = new System.Drawing.Point(475, 26);
            this.clbStore.Margin = new System.Windows.Forms.Padding(0);
            this.clbStore.Name = "clbStore";
            this.clbStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpMain.SetRowSpan(this.clbStore, 3);
            this.clbStore.SaveSetting = false;
            this.clbStore.ShowToolbar = false;
            this.clbStore.Size = new System.Drawing.Size(120, 96);
            this.clbStore.TabIndex = 50;
            this.clbStore.Title = "";
            // 
            // ucStoreFilterLevels
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpMain);
            this.Name = "ucStoreFilterLevels";
            this.Size = new System.Drawing.Size(595, 173);
            this.tlpMain.ResumeLayout(false);
            this.tlpTarikh.ResumeLayout(false);
            this.tlpTarikh.PerformLayout();
            this.tlpCode.ResumeLayout(false);
            this.tlpCode.PerformLayout();
            this.tlpKala.ResumeLayout(false);
            this.tlpKala.PerformLayout();
            this.tlpGroupKala.ResumeLayout(false);
            this.tlpGroupKala.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private System.Windows.Forms.Label lblTarikh;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblKala;
        private System.Windows.Forms.Label lblGroupKala;
        private System.Windows.Forms.Label lblStore;
        public ALSARIA.Controls.sCheckBox chkFilterTarikh;
        public ALSARIA.Controls.sCheckBox chkFilterCode;
        public ALSARIA.Controls.sCheckBox chkFilterKala;
        public ALSARIA.Controls.sCheckBox chkFilterGroupKala;
        private ALSARIA.Controls.sRadioButton rdoTarikh;
        private ALSARIA.Controls.sRadioButton rdoCode;
        private ALSARIA.Controls.sRadioButton rdoRestoration;
        private ALSARIA.Controls.sRadioButton rdoKala;
        private ALSARIA.Controls.sRadioButton rdoGroupKala;
        private ALSARIA.Controls.sRadioButton rdoStore;
        public ALSARIA.Controls.sCheckBox chkTarikh;
        public ALSARIA.Controls.sCheckBox chkCode;
        public ALSARIA.Controls.sCheckBox chkRestoration;
        public ALSARIA.Controls.sCheckBox chkKala;
        public ALSARIA.Controls.sCheckBox chkGroupKala;
        public ALSARIA.Controls.sCheckBox chkStore;
        private System.Windows.Forms.TableLayoutPanel tlpTarikh;
        private ALSARIA.Controls.sTextBox txtTarikhList;
        private System.Windows.Forms.TableLayoutPanel tlpCode;
        private ALSARIA.Controls.sTextBox txtCodeAz;
        private ALSARIA.Controls.sTextBox txtCodeEla;
        private System.Windows.Forms.TableLayoutPanel tlpKala;
        private ALSARIA.Controls.sTextBox txtKalaAz;
        private ALSARIA.Controls.sTextBox txtKalaEla;
        private ALSARIA.Controls.sTextBox txtKalaList;
        private System.Windows.Forms.TableLayoutPanel tlpGroupKala;
        private ALSARIA.Controls.sTextBox txtGroupKalaAz;
        private ALSARIA.Controls.sTextBox txtGroupKalaEla;
        private ALSARIA.Controls.sTextBox txtGroupKalaList;
        private System.Windows.Forms.ToolTip toolTip;
        private ALSARIA.UserControls.ucDate dateTarikhAz;
        private ALSARIA.UserControls.ucDate dateTarikhEla;
        private System.Windows.Forms.Label lblRestoration;
        private ALSARIA.UserControls.ucCheckedListBox clbRestoration;
        private ALSARIA.UserControls.ucCheckedListBox clbStore;
        private ALSARIA.Controls.sTextBox txtCodeList;
    }
}
