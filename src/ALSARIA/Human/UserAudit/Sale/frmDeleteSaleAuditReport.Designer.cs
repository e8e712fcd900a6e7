namespace ALSARIA.Human.UserAudit.Sale
{
    partial class frmDeleteSaleAuditReport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTabPage sTabPage1;
        private System.Windows.Forms.TabPage tabPage1;
        private ALSARIA.UserControls.ucGridJanusProperty dgMaster;
        private ALSARIA.UserControls.ucToolbarProperty toolbar;
        private ucUserAuditFilter ucUserAuditFilter;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucUserAuditFilter = new ucUserAuditFilter();
            this.dgMaster = new ALSARIA.UserControls.ucGridJanusProperty();
            this.sTabPage1 = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.sTabPage1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucUserAuditFilter, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dgMaster, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 584);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucUserAuditFilter
            // 
            this.ucUserAuditFilter.Changed = false;
            this.ucUserAuditFilter.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucUserAuditFilter.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucUserAuditFilter.Location = new System.Drawing.Point(311, 3);
            this.ucUserAuditFilter.Name = "ucUserAuditFilter";
            this.ucUserAuditFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucUserAuditFilter.Size = new System.Drawing.Size(466, 189);
            this.ucUserAuditFilter.TabIndex = 1;
            // 
            // dgMaster
            // 
            this.dgMaster.DataSource = null;
            this.dgMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMaster.Location = new System.Drawing.Point(4, 198);
            this.dgMaster.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dgMaster.Name = "dgMaster";
            this.dgMaster.NextControlForSendingFocuse = null;
            this.dgMaster.PrintSettings = null;
            this.dgMaster.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgMaster.ShowColumnHeader = true;
            this.dgMaster.ShowFilterBar = true;
            this.dgMaster.ShowGroupBox = true;
            this.dgMaster.ShowGroupTotal = true;
            this.dgMaster.ShowLblSelectAll = false;
            this.dgMaster.ShowRowHeader = true;
            this.dgMaster.ShowToolBar = true;
            this.dgMaster.ShowTotalRow = true;
            this.dgMaster.Size = new System.Drawing.Size(772, 383);
            this.dgMaster.TabIndex = 31;
            // 
            // sTabPage1
            // 
            this.sTabPage1.Controls.Add(this.tabPage1);
            this.sTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTabPage1.Location = new System.Drawing.Point(0, 0);
            this.sTabPage1.Name = "sTabPage1";
            this.sTabPage1.RightToLeftLayout = true;
            this.sTabPage1.SelectedIndex = 0;
            this.sTabPage1.Size = new System.Drawing.Size(794, 619);
            this.sTabPage1.TabIndex = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(786, 590);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "گزارش";
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Location = new System.Drawing.Point(0, 619);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(794, 34);
            this.toolbar.TabIndex = 41;
            // 
            // frmDeleteSaleAuditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 653);
            this.Controls.Add(this.sTabPage1);
            this.Controls.Add(this.toolbar);
            this.Name = "frmDeleteSaleAuditReport";
            this.Text = "گزارش حذف فروش";
            this.Load += new System.EventHandler(this.frmBanks_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBanks_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.sTabPage1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
