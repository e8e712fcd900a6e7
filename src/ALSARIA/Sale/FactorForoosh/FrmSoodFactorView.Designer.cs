namespace ALSARIA.Sale.FactorForoosh
{
    partial class FrmSoodFactorView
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
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblProg = new System.Windows.Forms.ToolStripStatusLabel();
            this.pgbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.toolpercent = new System.Windows.Forms.ToolStripStatusLabel();
            this.dg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbtnKharid = new ALSARIA.Controls.sRadioButton();
            this.rdbtnMoshtari = new ALSARIA.Controls.sRadioButton();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblProg,
            this.pgbProgress,
            this.toolpercent});
            this.statusStrip1.Location = new System.Drawing.Point(0, 489);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 15;
            this.statusStrip1.Text = "statusStrip1";
            this.statusStrip1.Visible = false;
            // 
            // lblProg
            // 
            this.lblProg.Name = "lblProg";
            this.lblProg.Size = new System.Drawing.Size(0, 17);
            // 
            // pgbProgress
            // 
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(100, 16);
            // 
            // toolpercent
            // 
            this.toolpercent.Name = "toolpercent";
            this.toolpercent.Size = new System.Drawing.Size(0, 17);
            // 
            // dg
            // 
            this.dg.DataSource = null;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(4, 73);
            this.dg.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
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
            this.dg.Size = new System.Drawing.Size(776, 401);
            this.dg.TabIndex = 20;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dg, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(784, 477);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbtnMoshtari);
            this.groupBox1.Controls.Add(this.rdbtnKharid);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(778, 64);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // rdbtnKharid
            // 
            this.rdbtnKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbtnKharid.Location = new System.Drawing.Point(672, 28);
            this.rdbtnKharid.Name = "rdbtnKharid";
            this.rdbtnKharid.Size = new System.Drawing.Size(76, 23);
            this.rdbtnKharid.TabIndex = 38;
            this.rdbtnKharid.TabStop = true;
            this.rdbtnKharid.Tag = "";
            this.rdbtnKharid.Text = "";
            this.rdbtnKharid.UseVisualStyleBackColor = true;
            // 
            // rdbtnMoshtari
            // 
            this.rdbtnMoshtari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdbtnMoshtari.Location = new System.Drawing.Point(475, 28);
            this.rdbtnMoshtari.Name = "rdbtnMoshtari";
            this.rdbtnMoshtari.Size = new System.Drawing.Size(188, 23);
            this.rdbtnMoshtari.TabIndex = 38;
            this.rdbtnMoshtari.TabStop = true;
            this.rdbtnMoshtari.Tag = "";
            this.rdbtnMoshtari.Text = "";
            this.rdbtnMoshtari.UseVisualStyleBackColor = true;
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbar.Location = new System.Drawing.Point(0, 477);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(784, 34);
            this.toolbar.TabIndex = 40;
            // 
            // FrmSoodFactorView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 511);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.statusStrip1);
            this.Name = "FrmSoodFactorView";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSoodFactorView_FormClosing);
            this.Load += new System.EventHandler(this.FrmSoodFactorView_Load);
            this.Shown += new System.EventHandler(this.form_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSoodFactorView_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblProg;
        private System.Windows.Forms.ToolStripProgressBar pgbProgress;
        private System.Windows.Forms.ToolStripStatusLabel toolpercent;
        private ALSARIA.UserControls.ucGridJanusProperty dg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private ALSARIA.Controls.sRadioButton rdbtnKharid;
        private ALSARIA.Controls.sRadioButton rdbtnMoshtari;
        private ALSARIA.UserControls.ucToolbarProperty toolbar;
    }
}
