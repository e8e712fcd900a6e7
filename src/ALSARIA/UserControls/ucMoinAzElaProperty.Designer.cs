namespace ALSARIA.UserControls
{
    partial class ucMoinAzElaProperty
    {
        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.TableLayoutPanel tblMain;
        public ALSARIA.Controls.sCheckBox chkMahdoodiat;
        public ucMoinProperty ucMoinAz;
        public ucMoinProperty ucMoinEla;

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
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.chkMahdoodiat = new ALSARIA.Controls.sCheckBox();
            this.ucMoinAz = new ucMoinProperty();
            this.ucMoinEla = new ucMoinProperty();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 3;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Controls.Add(this.chkMahdoodiat, 0, 0);
            this.tblMain.Controls.Add(this.ucMoinAz, 1, 0);
            this.tblMain.Controls.Add(this.ucMoinEla, 2, 0);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Margin = new System.Windows.Forms.Padding(0);
            this.tblMain.Name = "tblMain";
            this.tblMain.Padding = new System.Windows.Forms.Padding(1);
            this.tblMain.RowCount = 1;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Size = new System.Drawing.Size(571, 28);
            this.tblMain.TabIndex = 3;
            // 
            // chkMahdoodiat
            // 
            this.chkMahdoodiat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkMahdoodiat.Font = new System.Drawing.Font("DefaultFont", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkMahdoodiat.Location = new System.Drawing.Point(470, 1);
            this.chkMahdoodiat.Margin = new System.Windows.Forms.Padding(0);
            this.chkMahdoodiat.Name = "chkMahdoodiat";
            this.chkMahdoodiat.Size = new System.Drawing.Size(100, 26);
            this.chkMahdoodiat.TabIndex = 0;
            this.chkMahdoodiat.TabStop = false;
            this.chkMahdoodiat.Tag = "TagText";
            this.chkMahdoodiat.Text = "محدودیت";
            this.chkMahdoodiat.UseVisualStyleBackColor = true;
            this.chkMahdoodiat.CheckedChanged += new System.EventHandler(this.chkMahdoodiat_CheckedChanged);
            // 
            // ucMoinAz
            // 
            this.ucMoinAz.btnText = "ButtonTextAz";
            this.ucMoinAz.Changed = false;
            this.ucMoinAz.ChangedMoin = false;
            this.ucMoinAz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoinAz.Enabled = false;
            this.ucMoinAz.Font = new System.Drawing.Font("DefaultFont", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucMoinAz.LabelText = "از";
            this.ucMoinAz.lblText = "";
            this.ucMoinAz.Location = new System.Drawing.Point(236, 1);
            this.ucMoinAz.lstColumnsSize = new int[] { 40, 100, 50 };
            this.ucMoinAz.Margin = new System.Windows.Forms.Padding(0);
            this.ucMoinAz.MyMoin = null;
            this.ucMoinAz.Name = "ucMoinAz";
            this.ucMoinAz.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMoinAz.Size = new System.Drawing.Size(234, 26);
            this.ucMoinAz.TabIndex = 1;
            this.ucMoinAz.txtText = "";
            this.ucMoinAz.txtWaterMarkText = "WaterMarkText";
            // 
            // ucMoinEla
            // 
            this.ucMoinEla.btnText = "ButtonTextEla";
            this.ucMoinEla.Changed = false;
            this.ucMoinEla.ChangedMoin = false;
            this.ucMoinEla.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMoinEla.Enabled = false;
            this.ucMoinEla.Font = new System.Drawing.Font("DefaultFont", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucMoinEla.LabelText = "الی";
            this.ucMoinEla.lblText = "";
            this.ucMoinEla.Location = new System.Drawing.Point(1, 1);
            this.ucMoinEla.lstColumnsSize = new int[] { 40, 100, 50 };
            this.ucMoinEla.Margin = new System.Windows.Forms.Padding(0);
            this.ucMoinEla.MyMoin = null;
            this.ucMoinEla.Name = "ucMoinEla";
            this.ucMoinEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucMoinEla.Size = new System.Drawing.Size(235, 26);
            this.ucMoinEla.TabIndex = 1;
            this.ucMoinEla.txtText = "";
            this.ucMoinEla.txtWaterMarkText = "WaterMarkText";
            // 
            // ucMoinAzElaProperty
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tblMain);
            this.Name = "ucMoinAzElaProperty";
            this.Size = new System.Drawing.Size(571, 28);
            this.tblMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
