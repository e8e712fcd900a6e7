namespace ALSARIA.UserControls
{
    partial class ucKalaSerialProperty
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucKalaSerialProperty));
            this.tbl = new System.Windows.Forms.TableLayoutPanel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnSearch = new ALSARIA.Controls.sButton();
            this.txtSerial = new ALSARIA.Controls.sTextBox();
            this.toolTip = new ALSARIA.Controls.sToolTip();
            this.tbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 2;
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tbl.Controls.Add(this.lblInfo, 0, 1);
            this.tbl.Controls.Add(this.btnSearch, 1, 0);
            this.tbl.Controls.Add(this.txtSerial, 0, 0);
            this.tbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbl.Location = new System.Drawing.Point(0, 0);
            this.tbl.Margin = new System.Windows.Forms.Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 2;
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tbl.Size = new System.Drawing.Size(373, 56);
            this.tbl.TabIndex = 1;
            this.toolTip.SetToolTip(this.tbl, "");
            // 
            // lblInfo
            // 
            this.lblInfo.AutoEllipsis = true;
            this.tbl.SetColumnSpan(this.lblInfo, 2);
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblInfo.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblInfo.Image = ((System.Drawing.Image)(resources.GetObject("lblInfo.Image")));
            this.lblInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblInfo.Location = new System.Drawing.Point(0, 28);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(373, 28);
            this.lblInfo.TabIndex = 5;
            this.lblInfo.Tag = "";
            this.lblInfo.Text = "راهنما";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lblInfo, "");
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSearch.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new System.Drawing.Point(0, 0);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(55, 28);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "";
            this.btnSearch.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // txtSerial
            // 
            this.txtSerial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSerial.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtSerial.HelpIndex = null;
            this.txtSerial.Location = new System.Drawing.Point(55, 0);
            this.txtSerial.Margin = new System.Windows.Forms.Padding(0);
            this.txtSerial.MaxLength = 15;
            this.txtSerial.Multiline = true;
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSerial.Size = new System.Drawing.Size(318, 28);
            this.txtSerial.TabIndex = 1;
            this.txtSerial.Tag = "";
            this.txtSerial.WaterMark = "";
            this.txtSerial.SearchFor += new ALSARIA.Controls.sTextBox.delSearchFor(this.txtSerial_SearchFor);
            this.txtSerial.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ucKalaSerialProperty_KeyDown);
            this.txtSerial.Leave += new System.EventHandler(this.txtSerial_Leave);
            // 
            // ucKalaSerialProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Name = "ucKalaSerialProperty";
            this.Size = new System.Drawing.Size(373, 56);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TableLayoutPanel tbl;
        public ALSARIA.Controls.sButton btnSearch;
        public ALSARIA.Controls.sTextBox txtSerial;
        private ALSARIA.Controls.sToolTip toolTip;
        public System.Windows.Forms.Label lblInfo;
    }
}
