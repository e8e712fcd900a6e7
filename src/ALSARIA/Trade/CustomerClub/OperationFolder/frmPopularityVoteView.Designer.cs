namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    partial class frmPopularityVoteView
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlb = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTarikhAzEla = new ALSARIA.UserControls.ucTarikhAzElaProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGrid
            // 
            this.ucGrid.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 2);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Font = new System.Drawing.Font("FONT_NAME", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGrid.Location = new System.Drawing.Point(3, 36);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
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
            this.ucGrid.Size = new System.Drawing.Size(570, 351);
            this.ucGrid.TabIndex = 41;
            // 
            // tlb
            // 
            this.tlb.Changed = false;
            this.tlb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlb.Font = new System.Drawing.Font("FONT_NAME", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlb.Location = new System.Drawing.Point(0, 0);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(576, 32);
            this.tlb.TabIndex = 42;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ucTarikhAzEla, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(576, 391);
            this.tableLayoutPanel1.TabIndex = 43;
            // 
            // ucTarikhAzEla
            // 
            this.ucTarikhAzEla.Changed = false;
            this.ucTarikhAzEla.ChkChecked = false;
            this.ucTarikhAzEla.ChkText = "CHK_TEXT";
            this.tableLayoutPanel1.SetColumnSpan(this.ucTarikhAzEla, 2);
            this.ucTarikhAzEla.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTarikhAzEla.Font = new System.Drawing.Font("FONT_NAME", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTarikhAzEla.Location = new System.Drawing.Point(109, 3);
            this.ucTarikhAzEla.lstColumnsSize = new int[] { 100, 40, 140, 40, 140 };
            this.ucTarikhAzEla.Name = "ucTarikhAzEla";
            this.ucTarikhAzEla.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTarikhAzEla.Size = new System.Drawing.Size(464, 26);
            this.ucTarikhAzEla.TabIndex = 44;
            // 
            // frmPopularityVoteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 423);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlb);
            this.Name = "frmPopularityVoteView";
            this.Text = "FORM_TITLE";
            this.Load += new System.EventHandler(this.frmGrid_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGrid_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty ucGrid;
        public ALSARIA.UserControls.ucToolbarProperty tlb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucTarikhAzElaProperty ucTarikhAzEla;
    }
}
