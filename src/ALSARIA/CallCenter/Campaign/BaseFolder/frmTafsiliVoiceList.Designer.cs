namespace ALSARIA.CallCenter.Campaign.BaseFolder
{
    partial class frmTafsiliVoiceList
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
            this.dgCatCommunication = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlb = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgCatCommunication
            // 
            this.dgCatCommunication.Changed = false;
            this.dgCatCommunication.DataSource = null;
            this.dgCatCommunication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCatCommunication.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dgCatCommunication.Location = new System.Drawing.Point(3, 4);
            this.dgCatCommunication.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgCatCommunication.Name = "dgCatCommunication";
            this.dgCatCommunication.NextControlForSendingFocuse = null;
            this.dgCatCommunication.PrintSettings = null;
            this.dgCatCommunication.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgCatCommunication.ShowColumnHeader = true;
            this.dgCatCommunication.ShowFilterBar = true;
            this.dgCatCommunication.ShowGroupBox = false;
            this.dgCatCommunication.ShowGroupTotal = true;
            this.dgCatCommunication.ShowLblSelectAll = false;
            this.dgCatCommunication.ShowRowHeader = true;
            this.dgCatCommunication.ShowToolBar = true;
            this.dgCatCommunication.ShowTotalRow = true;
            this.dgCatCommunication.Size = new System.Drawing.Size(570, 383);
            this.dgCatCommunication.TabIndex = 41;
            // 
            // tlb
            // 
            this.tlb.Changed = false;
            this.tlb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlb.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlb.Location = new System.Drawing.Point(0, 0);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(576, 32);
            this.tlb.TabIndex = 42;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dgCatCommunication, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 32);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(576, 391);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // frmTafsiliVoiceList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 423);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlb);
            this.Name = "frmTafsiliVoiceList";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmCatCommunicationList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCatCommunicationList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucGridJanusProperty dgCatCommunication;
        public ALSARIA.UserControls.ucToolbarProperty tlb;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
