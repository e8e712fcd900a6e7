namespace ALSARIA.Sale.PeikFolder
{
    partial class frmPeikView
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
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.txtTafType = new ALSARIA.Controls.sTextBox();
            this.txtTafKol = new ALSARIA.Controls.sTextBox();
            this.tlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(583, 32);
            this.ucToolbar.TabIndex = 39;
            // 
            // ucGrid
            // 
            this.tlp.SetColumnSpan(this.ucGrid, 2);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(3, 3);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = true;
            this.ucGrid.ShowFilterBar = true;
            this.ucGrid.ShowGroupBox = true;
            this.ucGrid.ShowGroupTotal = true;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = true;
            this.ucGrid.ShowToolBar = true;
            this.ucGrid.ShowTotalRow = true;
            this.ucGrid.Size = new System.Drawing.Size(577, 350);
            this.ucGrid.TabIndex = 19;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 2;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.Controls.Add(this.txtTafKol, 1, 1);
            this.tlp.Controls.Add(this.txtTafType, 0, 1);
            this.tlp.Controls.Add(this.ucGrid, 0, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 32);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 2;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlp.Size = new System.Drawing.Size(583, 388);
            this.tlp.TabIndex = 40;
            // 
            // txtTafType
            // 
            this.txtTafType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTafType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTafType.HelpIndex = null;
            this.txtTafType.Location = new System.Drawing.Point(526, 359);
            this.txtTafType.MaxLength = 5;
            this.txtTafType.Multiline = true;
            this.txtTafType.Name = "txtTafType";
            this.txtTafType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTafType.Size = new System.Drawing.Size(54, 26);
            this.txtTafType.TabIndex = 20;
            this.txtTafType.Tag = "Number";
            this.txtTafType.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTafType.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtTafType.WaterMark = "Percent";
            // 
            // txtTafKol
            // 
            this.txtTafKol.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtTafKol.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtTafKol.HelpIndex = null;
            this.txtTafKol.Location = new System.Drawing.Point(378, 359);
            this.txtTafKol.Multiline = true;
            this.txtTafKol.Name = "txtTafKol";
            this.txtTafKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTafKol.Size = new System.Drawing.Size(142, 26);
            this.txtTafKol.TabIndex = 21;
            this.txtTafKol.Tag = "Number";
            this.txtTafKol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTafKol.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.txtTafKol.WaterMark = "Price";
            // 
            // frmPeikView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(583, 420);
            this.Controls.Add(this.tlp);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmPeikView";
            this.Text = "Couriers";
            this.Load += new System.EventHandler(this.frmTafsilyView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTafsilyView_KeyDown);
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        private System.Windows.Forms.TableLayoutPanel tlp;
        private ALSARIA.Controls.sTextBox txtTafType;
        private ALSARIA.Controls.sTextBox txtTafKol;
    }
}
