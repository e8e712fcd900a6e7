namespace ALSARIA.Support
{
    partial class FrmSupportItemView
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
            this.ucKarbaranPanelSearch = new ALSARIA.UserControls.ucKarbaranProperty();
            this.tableLayoutPanelDate = new System.Windows.Forms.TableLayoutPanel();
            this.lblToDate = new System.Windows.Forms.Label();
            this.chkDate = new ALSARIA.Controls.sCheckBox();
            this.ucDateFrom = new ALSARIA.UserControls.ucDate();
            this.ucDateTo = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.dg = new ALSARIA.UserControls.ucGridJanusProperty();
            this.B_ServerPower = new ucSupportProperty();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanelDate.SuspendLayout();
            this.tableLayoutPanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucKarbaranPanelSearch
            // 
            this.ucKarbaranPanelSearch.AddBlankRow = true;
            this.ucKarbaranPanelSearch.Location = new System.Drawing.Point(197, 83);
            this.ucKarbaranPanelSearch.Name = "ucKarbaranPanelSearch";
            this.ucKarbaranPanelSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKarbaranPanelSearch.SelectedIndex = -1;
            this.ucKarbaranPanelSearch.SelectedItem = null;
            this.ucKarbaranPanelSearch.SelectedText = "";
            this.ucKarbaranPanelSearch.SelectedValue = 0;
            this.ucKarbaranPanelSearch.Size = new System.Drawing.Size(184, 26);
            this.ucKarbaranPanelSearch.TabIndex = 21;
            // 
            // tableLayoutPanelDate
            // 
            this.tableLayoutPanelDate.ColumnCount = 4;
            this.tableLayoutPanelDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanelDate.Controls.Add(this.lblToDate, 2, 0);
            this.tableLayoutPanelDate.Controls.Add(this.chkDate, 0, 0);
            this.tableLayoutPanelDate.Controls.Add(this.ucDateFrom, 1, 0);
            this.tableLayoutPanelDate.Controls.Add(this.ucDateTo, 3, 0);
            this.tableLayoutPanelDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDate.Location = new System.Drawing.Point(384, 80);
            this.tableLayoutPanelDate.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelDate.Name = "tableLayoutPanelDate";
            this.tableLayoutPanelDate.RowCount = 1;
            this.tableLayoutPanelDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDate.Size = new System.Drawing.Size(400, 32);
            this.tableLayoutPanelDate.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblToDate.Location = new System.Drawing.Point(133, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(54, 32);
            this.lblToDate.TabIndex = 2;
            this.lblToDate.Text = "تا تاریخ";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            this.chkDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDate.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chkDate.Location = new System.Drawing.Point(323, 3);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(74, 26);
            this.chkDate.TabIndex = 0;
            this.chkDate.Text = "از تاریخ";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chjasnewcontrol_MinMaxHour_CheckedChanged);
            // 
            // ucDateFrom
            // 
            this.ucDateFrom.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateFrom.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateFrom.Enabled = false;
            this.ucDateFrom.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDateFrom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDateFrom.Location = new System.Drawing.Point(193, 3);
            this.ucDateFrom.Name = "ucDateFrom";
            this.ucDateFrom.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateFrom.Size = new System.Drawing.Size(124, 26);
            this.ucDateFrom.TabIndex = 1;
            // 
            // ucDateTo
            // 
            this.ucDateTo.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateTo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDateTo.Enabled = false;
            this.ucDateTo.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDateTo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ucDateTo.Location = new System.Drawing.Point(3, 3);
            this.ucDateTo.Name = "ucDateTo";
            this.ucDateTo.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateTo.Size = new System.Drawing.Size(124, 26);
            this.ucDateTo.TabIndex = 3;
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 3;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 190F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelMain.Controls.Add(this.dg, 0, 2);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelDate, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.B_ServerPower, 0, 0);
            this.tableLayoutPanelMain.Controls.Add(this.ucKarbaranPanelSearch, 1, 1);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 34);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 3;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(784, 508);
            this.tableLayoutPanelMain.TabIndex = 20;
            // 
            // dg
            // 
            this.tableLayoutPanelMain.SetColumnSpan(this.dg, 3);
            this.dg.DataSource = null;
            this.dg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dg.Location = new System.Drawing.Point(3, 115);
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
            this.dg.Size = new System.Drawing.Size(778, 390);
            this.dg.TabIndex = 19;
            // 
            // B_ServerPower
            // 
            this.B_ServerPower.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.B_ServerPower.btnText = "F5";
            this.B_ServerPower.Changed = false;
            this.B_ServerPower.ChangedSupport = false;
            this.tableLayoutPanelMain.SetColumnSpan(this.B_ServerPower, 3);
            this.B_ServerPower.Dock = System.Windows.Forms.DockStyle.Fill;
            this.B_ServerPower.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.B_ServerPower.lblText = "";
            this.B_ServerPower.Location = new System.Drawing.Point(3, 3);
            this.B_ServerPower.MySupport = null;
            this.B_ServerPower.Name = "B_ServerPower";
            this.B_ServerPower.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.B_ServerPower.Size = new System.Drawing.Size(778, 74);
            this.B_ServerPower.TabIndex = 22;
            this.B_ServerPower.txtText = "";
            this.B_ServerPower.txtWaterMarkText = "جستجو";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(784, 34);
            this.ucToolbar.TabIndex = 43;
            // 
            // FrmSupportItemView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(784, 542);
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmSupportItemView";
            this.Text = "لیست پشتیبان ها";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SupportItemView_FormClosing);
            this.Load += new System.EventHandler(this.SupportItemView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dg_KeyDown);
            this.tableLayoutPanelDate.ResumeLayout(false);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucKarbaranProperty ucKarbaranPanelSearch;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDate;
        private System.Windows.Forms.Label lblToDate;
        private ALSARIA.Controls.sCheckBox chkDate;
        private ALSARIA.UserControls.ucDate ucDateFrom;
        private ALSARIA.UserControls.ucDate ucDateTo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private ALSARIA.UserControls.ucGridJanusProperty dg;
        private ucSupportProperty B_ServerPower;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
