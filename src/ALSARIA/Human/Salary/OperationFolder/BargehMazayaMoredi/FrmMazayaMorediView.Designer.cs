using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Human.Salary.OperationFolder.BargehMazayaMoredi
{
    partial class FrmMazayaMorediView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.lblDateTo = new Label();
            this.chkDate = new sCheckBox();
            this.pcDateFrom = new ucDate();
            this.pcDateTo = new ucDate();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.lblSearch = new Label();
            this.txtSearch = new sTextBox();
            this.cboSearch = new sComboBox();
            this.cboCode = new sComboBox();
            this.cboStatus = new sComboBox();
            this.dgList = new ucGridJanusProperty();
            this.ucToolbar1 = new ucToolbarProperty();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Location = new Point(0, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(784, 95);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 490F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 185F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboStatus, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new Size(778, 73);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.lblDateTo, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.chkDate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.pcDateFrom, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.pcDateTo, 3, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Location = new Point(288, 0);
            this.tableLayoutPanel2.Margin = new Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new Size(490, 36);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // lblDateTo
            // 
            this.lblDateTo.Dock = DockStyle.Fill;
            this.lblDateTo.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblDateTo.Location = new Point(203, 0);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new Size(54, 36);
            this.lblDateTo.TabIndex = 2;
            this.lblDateTo.Tag = "";
            this.lblDateTo.Text = "";
            this.lblDateTo.TextAlign = ContentAlignment.MiddleRight;
            // 
            // chkDate
            // 
            this.chkDate.Dock = DockStyle.Fill;
            this.chkDate.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.chkDate.Location = new Point(413, 3);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new Size(74, 30);
            this.chkDate.TabIndex = 0;
            this.chkDate.Tag = "";
            this.chkDate.Text = "";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // pcDateFrom
            // 
            this.pcDateFrom.BackColor = Color.LightSlateGray;
            this.pcDateFrom.Cursor = Cursors.IBeam;
            this.pcDateFrom.Enabled = false;
            this.pcDateFrom.ErrorColor = Color.FromArgb(255, 0, 0);
            this.pcDateFrom.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.pcDateFrom.Location = new Point(263, 3);
            this.pcDateFrom.Name = "pcDateFrom";
            this.pcDateFrom.Padding = new Padding(1);
            this.pcDateFrom.Size = new Size(144, 26);
            this.pcDateFrom.TabIndex = 1;
            this.pcDateFrom.Tag = "";
            this.pcDateFrom.Leave += new System.EventHandler(this.pcDateFrom_Leave);
            // 
            // pcDateTo
            // 
            this.pcDateTo.BackColor = Color.LightSlateGray;
            this.pcDateTo.Cursor = Cursors.IBeam;
            this.pcDateTo.Enabled = false;
            this.pcDateTo.ErrorColor = Color.FromArgb(255, 0, 0);
            this.pcDateTo.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.pcDateTo.Location = new Point(53, 3);
            this.pcDateTo.Name = "pcDateTo";
            this.pcDateTo.Padding = new Padding(1);
            this.pcDateTo.Size = new Size(144, 26);
            this.pcDateTo.TabIndex = 3;
            this.pcDateTo.Tag = "";
            this.pcDateTo.Leave += new System.EventHandler(this.pcDateTo_Leave);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.lblSearch, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtSearch, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.cboSearch, 1, 0);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(288, 36);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new Size(490, 37);
            this.tableLayoutPanel3.TabIndex = 4;
            // 
            // lblSearch
            // 
            this.lblSearch.Dock = DockStyle.Fill;
            this.lblSearch.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.lblSearch.Location = new Point(413, 0);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(74, 37);
            this.lblSearch.TabIndex = 5;
            this.lblSearch.Tag = "";
            this.lblSearch.Text = "";
            this.lblSearch.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtSearch.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtSearch.HelpIndex = null;
            this.txtSearch.Location = new Point(3, 3);
            this.txtSearch.Multiline = true;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(254, 26);
            this.txtSearch.TabIndex = 4;
            this.txtSearch.Tag = "";
            this.txtSearch.WaterMark = "";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboSearch.DisplayMember = "";
            this.cboSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSearch.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.cboSearch.FormattingEnabled = true;
            this.cboSearch.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.cboSearch.Location = new Point(263, 3);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Size = new Size(144, 26);
            this.cboSearch.TabIndex = 0;
            this.cboSearch.Tag = "";
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.cboSearch_SelectedIndexChanged);
            // 
            // cboCode
            // 
            this.cboCode.Dock = DockStyle.Fill;
            this.cboCode.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCode.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.cboCode.FormattingEnabled = true;
            this.cboCode.Location = new Point(106, 39);
            this.cboCode.Name = "cboCode";
            this.cboCode.Size = new Size(179, 26);
            this.cboCode.TabIndex = 5;
            this.cboCode.Tag = "";
            this.cboCode.SelectedIndexChanged += new System.EventHandler(this.cboCode_SelectedIndexChanged);
            // 
            // cboStatus
            // 
            this.cboStatus.Dock = DockStyle.Fill;
            this.cboStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStatus.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.cboStatus.Location = new Point(106, 3);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new Size(179, 26);
            this.cboStatus.TabIndex = 8;
            this.cboStatus.Tag = "";
            this.cboStatus.SelectedIndexChanged += new System.EventHandler(this.cbo_SelectedIndexChanged);
            // 
            // dgList
            // 
            this.dgList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgList.DataSource = null;
            this.dgList.Location = new Point(0, 126);
            this.dgList.Margin = new Padding(3, 17, 3, 17);
            this.dgList.Name = "dgList";
            this.dgList.NextControlForSendingFocuse = null;
            this.dgList.PrintSettings = null;
            this.dgList.RightToLeft = RightToLeft.Yes;
            this.dgList.ShowColumnHeader = true;
            this.dgList.ShowFilterBar = true;
            this.dgList.ShowGroupBox = true;
            this.dgList.ShowGroupTotal = true;
            this.dgList.ShowLblSelectAll = false;
            this.dgList.ShowRowHeader = true;
            this.dgList.ShowToolBar = true;
            this.dgList.ShowTotalRow = true;
            this.dgList.Size = new Size(784, 386);
            this.dgList.TabIndex = 29;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = DockStyle.Top;
            this.ucToolbar1.Location = new Point(0, 0);
            this.ucToolbar1.Margin = new Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = RightToLeft.Yes;
            this.ucToolbar1.Size = new Size(784, 36);
            this.ucToolbar1.TabIndex = 30;
            // 
            // FrmMazayaMorediView
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(784, 512);
            this.Controls.Add(this.ucToolbar1);
            this.Controls.Add(this.dgList);
            this.Controls.Add(this.groupBox1);
            this.Name = "FrmMazayaMorediView";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmMazayaMorediView_Load);
            this.KeyDown += new KeyEventHandler(this.frmBargehHoghoghKarbarView_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sComboBox cboStatus;
        private TableLayoutPanel tableLayoutPanel2;
        private Label lblDateTo;
        private sCheckBox chkDate;
        private ucDate pcDateFrom;
        private ucDate pcDateTo;
        private TableLayoutPanel tableLayoutPanel3;
        private Label lblSearch;
        private sTextBox txtSearch;
        private sComboBox cboSearch;
        private sComboBox cboCode;
        private ucGridJanusProperty dgList;
        private ucToolbarProperty ucToolbar1;
    }
}
