using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.CorporateAccounting.ControlForms
{
    partial class frmAccountDependencyKol
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tblMaster;
        private ToolStrip tlsMasterBar;
        private sToolbarButton btnConfirm;
        private sToolbarButton btnExit;
        private ucGridJanusProperty grdMaster;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccountDependencyKol));
            this.tblMaster = new TableLayoutPanel();
            this.grdMaster = new ucGridJanusProperty();
            this.tlsMasterBar = new ToolStrip();
            this.btnConfirm = new sToolbarButton();
            this.btnExit = new sToolbarButton();
            this.tblMaster.SuspendLayout();
            this.tlsMasterBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMaster
            // 
            this.tblMaster.ColumnCount = 1;
            this.tblMaster.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tblMaster.Controls.Add(this.grdMaster, 0, 0);
            this.tblMaster.Controls.Add(this.tlsMasterBar, 0, 1);
            this.tblMaster.Dock = DockStyle.Fill;
            this.tblMaster.Location = new System.Drawing.Point(0, 0);
            this.tblMaster.Name = "tblMaster";
            this.tblMaster.RowCount = 2;
            this.tblMaster.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tblMaster.RowStyles.Add(new RowStyle(SizeType.Absolute, 26F));
            this.tblMaster.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tblMaster.Size = new System.Drawing.Size(220, 200);
            this.tblMaster.TabIndex = 10;
            // 
            // grdMaster
            // 
            this.grdMaster.DataSource = null;
            this.grdMaster.Dock = DockStyle.Fill;
            this.grdMaster.Location = new System.Drawing.Point(0, 0);
            this.grdMaster.Margin = new Padding(0);
            this.grdMaster.Name = "grdMaster";
            this.grdMaster.NextControlForSendingFocuse = null;
            this.grdMaster.PrintSettings = null;
            this.grdMaster.RightToLeft = RightToLeft.Yes;
            this.grdMaster.ShowColumnHeader = true;
            this.grdMaster.ShowFilterBar = true;
            this.grdMaster.ShowGroupBox = false;
            this.grdMaster.ShowGroupTotal = false;
            this.grdMaster.ShowLblSelectAll = false;
            this.grdMaster.ShowRowHeader = false;
            this.grdMaster.ShowToolBar = false;
            this.grdMaster.ShowTotalRow = false;
            this.grdMaster.Size = new System.Drawing.Size(220, 174);
            this.grdMaster.TabIndex = 13;
            // 
            // tlsMasterBar
            // 
            this.tlsMasterBar.BackColor = System.Drawing.Color.White;
            this.tlsMasterBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tlsMasterBar.BackgroundImage")));
            this.tlsMasterBar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.tlsMasterBar.GripStyle = ToolStripGripStyle.Hidden;
            this.tlsMasterBar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tlsMasterBar.Items.AddRange(new ToolStripItem[] {
            this.btnConfirm,
            this.btnExit});
            this.tlsMasterBar.Location = new System.Drawing.Point(0, 174);
            this.tlsMasterBar.Name = "tlsMasterBar";
            this.tlsMasterBar.Padding = new Padding(0, 0, 10, 0);
            this.tlsMasterBar.RenderMode = ToolStripRenderMode.System;
            this.tlsMasterBar.Size = new System.Drawing.Size(220, 26);
            this.tlsMasterBar.TabIndex = 11;
            // 
            // btnConfirm
            // 
            this.btnConfirm.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnConfirm.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirm.Image")));
            this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConfirm.Margin = new Padding(0);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(28, 26);
            this.btnConfirm.ThemeIconID = "btnAdd";
            this.btnConfirm.ToolTipText = "(ESC) انصراف";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Margin = new Padding(0);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(28, 26);
            this.btnExit.ThemeIconID = "btnAdd";
            this.btnExit.ToolTipText = "(ESC) انصراف";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // frmAccountDependencyKol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(220, 200);
            this.Controls.Add(this.tblMaster);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmAccountDependencyKol";
            this.SaveFormLocation = false;
            this.ShowIcon = false;
            this.Text = "گروه حسابهای وابسته";
            this.KeyDown += new KeyEventHandler(this.frmAccountDependencyKol_KeyDown);
            this.tblMaster.ResumeLayout(false);
            this.tblMaster.PerformLayout();
            this.tlsMasterBar.ResumeLayout(false);
            this.tlsMasterBar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
