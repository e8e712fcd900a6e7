namespace ALSARIA.Support
{
    partial class FrmSupportView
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSupportView));
            this.ucKarbaran = new ALSARIA.UserControls.ucKarbaranProperty();
            this.tlpDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblTo = new System.Windows.Forms.Label();
            this.chkNotCheckDate = new ALSARIA.Controls.sCheckBox();
            this.dt1 = new ALSARIA.UserControls.ucDate();
            this.dt2 = new ALSARIA.UserControls.ucDate();
            this.dgvList = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.cklCycle = new ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox();
            this.tbToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpDate.SuspendLayout();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucKarbaran
            // 
            this.ucKarbaran.AddBlankRow = true;
            this.ucKarbaran.Location = new System.Drawing.Point(17, 3);
            this.ucKarbaran.Name = "ucKarbaran";
            this.ucKarbaran.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaran.SelectedIndex = -1;
            this.ucKarbaran.SelectedItem = null;
            this.ucKarbaran.SelectedText = "";
            this.ucKarbaran.SelectedValue = 0;
            this.ucKarbaran.Size = new System.Drawing.Size(184, 26);
            this.ucKarbaran.TabIndex = 21;
            // 
            // tlpDate
            // 
            this.tlpDate.ColumnCount = 4;
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tlpDate.Controls.Add(this.lblTo, 2, 0);
            this.tlpDate.Controls.Add(this.chkNotCheckDate, 0, 0);
            this.tlpDate.Controls.Add(this.dt1, 1, 0);
            this.tlpDate.Controls.Add(this.dt2, 3, 0);
            this.tlpDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpDate.Location = new System.Drawing.Point(204, 0);
            this.tlpDate.Margin = new System.Windows.Forms.Padding(0);
            this.tlpDate.Name = "tlpDate";
            this.tlpDate.RowCount = 1;
            this.tlpDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpDate.Size = new System.Drawing.Size(400, 32);
            this.tlpDate.TabIndex = 3;
            // 
            // lblTo
            // 
            this.lblTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTo.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTo.Location = new System.Drawing.Point(133, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(54, 32);
            this.lblTo.TabIndex = 2;
            this.lblTo.Text = "";
            this.lblTo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkNotCheckDate
            // 
            this.chkNotCheckDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkNotCheckDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkNotCheckDate.Location = new System.Drawing.Point(323, 3);
            this.chkNotCheckDate.Name = "chkNotCheckDate";
            this.chkNotCheckDate.Size = new System.Drawing.Size(74, 26);
            this.chkNotCheckDate.TabIndex = 0;
            this.chkNotCheckDate.Text = "";
            this.chkNotCheckDate.UseVisualStyleBackColor = true;
            this.chkNotCheckDate.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // dt1
            // 
            this.dt1.BackColor = System.Drawing.Color.LightSlateGray;
            this.dt1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dt1.Enabled = false;
            this.dt1.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dt1.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dt1.Location = new System.Drawing.Point(193, 3);
            this.dt1.Name = "dt1";
            this.dt1.Padding = new System.Windows.Forms.Padding(1);
            this.dt1.Size = new System.Drawing.Size(124, 26);
            this.dt1.TabIndex = 1;
            // 
            // dt2
            // 
            this.dt2.BackColor = System.Drawing.Color.LightSlateGray;
            this.dt2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dt2.Enabled = false;
            this.dt2.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dt2.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dt2.Location = new System.Drawing.Point(3, 3);
            this.dt2.Name = "dt2";
            this.dt2.Padding = new System.Windows.Forms.Padding(1);
            this.dt2.Size = new System.Drawing.Size(124, 26);
            this.dt2.TabIndex = 3;
            // 
            // dgvList
            // 
            this.tlpMain.SetColumnSpan(this.dgvList, 4);
            this.dgvList.DataSource = null;
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(3, 99);
            this.dgvList.Name = "dgvList";
            this.dgvList.NextControlForSendingFocuse = null;
            this.dgvList.PrintSettings = null;
            this.dgvList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvList.ShowColumnHeader = true;
            this.dgvList.ShowFilterBar = true;
            this.dgvList.ShowGroupBox = true;
            this.dgvList.ShowGroupTotal = true;
            this.dgvList.ShowLblSelectAll = false;
            this.dgvList.ShowRowHeader = true;
            this.dgvList.ShowToolBar = true;
            this.dgvList.ShowTotalRow = true;
            this.dgvList.Size = new System.Drawing.Size(778, 406);
            this.dgvList.TabIndex = 19;
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 4;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.Controls.Add(this.cklCycle, 0, 0);
            this.tlpMain.Controls.Add(this.dgvList, 0, 3);
            this.tlpMain.Controls.Add(this.tlpDate, 1, 0);
            this.tlpMain.Controls.Add(this.ucKarbaran, 2, 0);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 34);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 4;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(784, 508);
            this.tlpMain.TabIndex = 20;
            // 
            // cklCycle
            // 
            this.cklCycle.CheckedItemsInt = ((System.Collections.Generic.List<int>)(resources.GetObject("cklCycle.CheckedItemsInt")));
            this.cklCycle.CheckedItemsString = "";
            this.cklCycle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cklCycle.Location = new System.Drawing.Point(604, 0);
            this.cklCycle.Margin = new System.Windows.Forms.Padding(0);
            this.cklCycle.Name = "cklCycle";
            this.cklCycle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlpMain.SetRowSpan(this.cklCycle, 3);
            this.cklCycle.Size = new System.Drawing.Size(180, 96);
            this.cklCycle.TabIndex = 20;
            this.cklCycle.Title = "";
            // 
            // tbToolbar
            // 
            this.tbToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbToolbar.Location = new System.Drawing.Point(0, 0);
            this.tbToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.tbToolbar.Name = "tbToolbar";
            this.tbToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbToolbar.Size = new System.Drawing.Size(784, 34);
            this.tbToolbar.TabIndex = 43;
            // 
            // FrmSupportView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 542);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.tbToolbar);
            this.Name = "FrmSupportView";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSupportView_FormClosing);
            this.Load += new System.EventHandler(this.ucFilter_ClearClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSupportView_KeyDown);
            this.tlpDate.ResumeLayout(false);
            this.tlpMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaran;
        private System.Windows.Forms.TableLayoutPanel tlpDate;
        private System.Windows.Forms.Label lblTo;
        private ALSARIA.Controls.sCheckBox chkNotCheckDate;
        private ALSARIA.UserControls.ucDate dt1;
        private ALSARIA.UserControls.ucDate dt2;
        private ALSARIA.UserControls.ucGridJanusProperty dgvList;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private ALSARIA.UserControls.ucFinance_Cycle_CheckedListBox cklCycle;
        private ALSARIA.UserControls.ucToolbarProperty tbToolbar;
    }
}
