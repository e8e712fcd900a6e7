using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Human.UserAudit
{
    partial class frmUserAuditReport
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucUserAuditFilter1 = new ucUserAuditFilter();
            this.ucGridJanusProperty1 = new ucGridJanusProperty();
            this.sTabPage1 = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.sTabPage1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucUserAuditFilter1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 584);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucUserAuditFilter1
            // 
            this.ucUserAuditFilter1.Changed = false;
            this.ucUserAuditFilter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucUserAuditFilter1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucUserAuditFilter1.Location = new System.Drawing.Point(311, 3);
            this.ucUserAuditFilter1.Name = "ucUserAuditFilter1";
            this.ucUserAuditFilter1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucUserAuditFilter1.Size = new System.Drawing.Size(466, 189);
            this.ucUserAuditFilter1.TabIndex = 1;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(4, 198);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = true;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(772, 383);
            this.ucGridJanusProperty1.TabIndex = 31;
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
            this.tabPage1.Text = "1";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 619);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(794, 34);
            this.ucToolbarProperty1.TabIndex = 41;
            // 
            // frmUserAuditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 653);
            this.Controls.Add(this.sTabPage1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmUserAuditReport";
            this.Text = "FrmInsures";
            this.Load += new System.EventHandler(this.FrmMyTeam_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMyTeam_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.sTabPage1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTabPage sTabPage1;
        private TabPage tabPage1;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ucToolbarProperty ucToolbarProperty1;
        private ucUserAuditFilter ucUserAuditFilter1;
    }
}
