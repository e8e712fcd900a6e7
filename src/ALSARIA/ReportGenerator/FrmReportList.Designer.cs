namespace ALSARIA.ReportGenerator
{
    partial class FrmReportList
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
            this.fgrd = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.drpType = new ALSARIA.Controls.sComboBox();
            this.lblType = new System.Windows.Forms.Label();
            this.tlbMenu = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // fgrd
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.fgrd, 2);
            this.fgrd.DataSource = null;
            this.fgrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fgrd.Location = new System.Drawing.Point(3, 36);
            this.fgrd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fgrd.Name = "fgrd";
            this.fgrd.NextControlForSendingFocuse = null;
            this.fgrd.PrintSettings = null;
            this.fgrd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fgrd.ShowColumnHeader = true;
            this.fgrd.ShowFilterBar = false;
            this.fgrd.ShowGroupBox = false;
            this.fgrd.ShowGroupTotal = false;
            this.fgrd.ShowLblSelectAll = false;
            this.fgrd.ShowRowHeader = true;
            this.fgrd.ShowToolBar = true;
            this.fgrd.ShowTotalRow = false;
            this.fgrd.Size = new System.Drawing.Size(757, 370);
            this.fgrd.TabIndex = 6;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.drpType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblType, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.fgrd, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(763, 410);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // drpType
            // 
            this.drpType.DisplayMember = "Name";
            this.drpType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.drpType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.drpType.FormattingEnabled = true;
            this.drpType.Location = new System.Drawing.Point(3, 3);
            this.drpType.Name = "drpType";
            this.drpType.Size = new System.Drawing.Size(657, 26);
            this.drpType.TabIndex = 28;
            this.drpType.Tag = "";
            this.drpType.ValueMember = "ID";
            this.drpType.SelectedValueChanged += new System.EventHandler(this.drpReport_SelectedIndexChanged);
            // 
            // lblType
            // 
            this.lblType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblType.Location = new System.Drawing.Point(666, 0);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(94, 32);
            this.lblType.TabIndex = 28;
            this.lblType.Tag = "";
            this.lblType.Text = "";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tlbMenu
            // 
            this.tlbMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlbMenu.Location = new System.Drawing.Point(0, 0);
            this.tlbMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tlbMenu.Name = "tlbMenu";
            this.tlbMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlbMenu.Size = new System.Drawing.Size(763, 34);
            this.tlbMenu.TabIndex = 43;
            // 
            // FrmReportList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(763, 444);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tlbMenu);
            this.Name = "FrmReportList";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmBaseView_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBankList_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucGridJanusProperty fgrd;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sComboBox drpType;
        private System.Windows.Forms.Label lblType;
        private ALSARIA.UserControls.ucToolbarProperty tlbMenu;
    }
}
