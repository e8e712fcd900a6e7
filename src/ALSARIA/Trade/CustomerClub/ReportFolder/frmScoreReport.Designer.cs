namespace ALSARIA.Trade.CustomerClub.ReportFolder
{
    partial class frmScoreReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            this.gridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlb = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();

            this.gridJanusProperty1.Changed = false;
            this.gridJanusProperty1.DataSource = null;
            this.gridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridJanusProperty1.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular);
            this.gridJanusProperty1.Location = new System.Drawing.Point(0, 0);
            this.gridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridJanusProperty1.Name = "gridJanusProperty1";
            this.gridJanusProperty1.NextControlForSendingFocuse = null;
            this.gridJanusProperty1.PrintSettings = null;
            this.gridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridJanusProperty1.ShowColumnHeader = true;
            this.gridJanusProperty1.ShowFilterBar = true;
            this.gridJanusProperty1.ShowGroupBox = true;
            this.gridJanusProperty1.ShowGroupTotal = true;
            this.gridJanusProperty1.ShowLblSelectAll = false;
            this.gridJanusProperty1.ShowRowHeader = true;
            this.gridJanusProperty1.ShowToolBar = true;
            this.gridJanusProperty1.ShowTotalRow = true;
            this.gridJanusProperty1.Size = new System.Drawing.Size(576, 391);
            this.gridJanusProperty1.TabIndex = 41;
            this.tlb.Changed = false;
            this.tlb.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlb.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular);
            this.tlb.Location = new System.Drawing.Point(0, 391);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(576, 32);
            this.tlb.TabIndex = 42;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 423);
            this.Controls.Add(this.gridJanusProperty1);
            this.Controls.Add(this.tlb);
            this.Name = "frmScoreReport";
            this.Text = "گزارش بسته حمایتی دستور تخفیف طرف های حساب ";
            this.Load += new System.EventHandler(this.frmTafsilSearch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTafsilSearch_KeyDown);

            this.ResumeLayout(false);

        }


        #endregion

        private UserControls.ucGridJanusProperty gridJanusProperty1;
        public ALSARIA.UserControls.ucToolbarProperty tlb;
    }

}
