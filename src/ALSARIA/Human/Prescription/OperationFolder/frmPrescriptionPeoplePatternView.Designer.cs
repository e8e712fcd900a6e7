namespace ALSARIA.Human.Prescription.OperationFolder
{
    partial class frmPrescriptionPeoplePatternView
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
            this.ucgrd = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tvPattern = new ALSARIA.Controls.sTreeView();
            this.ftb = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucgrd
            // 
            this.ucgrd.DataSource = null;
            this.ucgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucgrd.Location = new System.Drawing.Point(4, 37);
            this.ucgrd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucgrd.Name = "ucgrd";
            this.ucgrd.NextControlForSendingFocuse = null;
            this.ucgrd.PrintSettings = null;
            this.ucgrd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucgrd.ShowColumnHeader = true;
            this.ucgrd.ShowFilterBar = true;
            this.ucgrd.ShowGroupBox = false;
            this.ucgrd.ShowGroupTotal = false;
            this.ucgrd.ShowLblSelectAll = false;
            this.ucgrd.ShowRowHeader = true;
            this.ucgrd.ShowToolBar = true;
            this.ucgrd.ShowTotalRow = false;
            this.ucgrd.Size = new System.Drawing.Size(440, 484);
            this.ucgrd.TabIndex = 26;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tvPattern, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucgrd, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ftb, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(648, 524);
            this.tableLayoutPanel1.TabIndex = 29;
            // 
            // tvPattern
            // 
            this.tvPattern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvPattern.Location = new System.Drawing.Point(451, 3);
            this.tvPattern.Name = "tvPattern";
            this.tvPattern.RightToLeftLayout = true;
            this.tableLayoutPanel1.SetRowSpan(this.tvPattern, 2);
            this.tvPattern.Size = new System.Drawing.Size(194, 518);
            this.tvPattern.TabIndex = 30;
            this.tvPattern.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvKala_AfterSelect);
            // 
            // ftb
            // 
            this.ftb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ftb.Location = new System.Drawing.Point(0, 0);
            this.ftb.Margin = new System.Windows.Forms.Padding(0);
            this.ftb.Name = "ftb";
            this.ftb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ftb.Size = new System.Drawing.Size(448, 34);
            this.ftb.TabIndex = 41;
            // 
            // frmPrescriptionPeoplePatternView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 524);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmPrescriptionPeoplePatternView";
            this.Text = "Prescription people patterns";
            this.Load += new System.EventHandler(this.frmListPatilentEcgTestView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDrugSideEffectView_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucGridJanusProperty ucgrd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTreeView tvPattern;
        private ALSARIA.UserControls.ucToolbarProperty ftb;
    }
}
