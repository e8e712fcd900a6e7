using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.UserControls
{
    partial class ucKalaProperty
    {
        private IContainer components = null;

        public TableLayoutPanel tbl;
        public sButton btnSearch;
        public Label LabelName;
        public Label lblName;
        private sComboBox cmbRestoration;
        private sToolTip toolTip;
        public sButton btnAttachment;
        private sComboBox cmbSize;
        private sComboBox cmbColor;
        public Label lblRemind;
        public aSplitContainer splMain;
        public sTextBox txtCode;

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ucKalaProperty));
            this.tbl = new TableLayoutPanel();
            this.txtCode = new sTextBox();
            this.cmbRestoration = new sComboBox();
            this.btnSearch = new sButton();
            this.LabelName = new Label();
            this.btnAttachment = new sButton();
            this.cmbSize = new sComboBox();
            this.cmbColor = new sComboBox();
            this.splMain = new aSplitContainer();
            this.lblName = new Label();
            this.lblRemind = new Label();
            this.toolTip = new sToolTip();
            this.tbl.SuspendLayout();
            ((ISupportInitialize)this.splMain).BeginInit();
            this.splMain.Panel1.SuspendLayout();
            this.splMain.Panel2.SuspendLayout();
            this.splMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbl
            // 
            this.tbl.ColumnCount = 8;
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 117F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 117F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 64F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 93F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 93F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 93F));
            this.tbl.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 47F));
            this.tbl.Controls.Add(this.txtCode, 1, 0);
            this.tbl.Controls.Add(this.cmbRestoration, 6, 0);
            this.tbl.Controls.Add(this.btnSearch, 2, 0);
            this.tbl.Controls.Add(this.LabelName, 0, 0);
            this.tbl.Controls.Add(this.btnAttachment, 7, 0);
            this.tbl.Controls.Add(this.cmbSize, 5, 0);
            this.tbl.Controls.Add(this.cmbColor, 4, 0);
            this.tbl.Controls.Add(this.splMain, 3, 0);
            this.tbl.Dock = DockStyle.Fill;
            this.tbl.Location = new Point(0, 0);
            this.tbl.Margin = new Padding(0);
            this.tbl.Name = "tbl";
            this.tbl.RowCount = 1;
            this.tbl.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tbl.Size = new Size(984, 28);
            this.tbl.TabIndex = 0;
            this.toolTip.SetToolTip(this.tbl, "");
            this.tbl.Resize += new System.EventHandler(this.ucKalaProperty_Resize);
            // 
            // txtCode
            // 
            this.txtCode.DisabledReplacePersianChar = false;
            this.txtCode.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.txtCode.HelpIndex = null;
            this.txtCode.Location = new Point(750, 0);
            this.txtCode.Margin = new Padding(0);
            this.txtCode.MaxLength = 15;
            this.txtCode.Multiline = true;
            this.txtCode.Name = "txtCode";
            this.txtCode.RightToLeft = RightToLeft.Yes;
            this.txtCode.Size = new Size(117, 28);
            this.txtCode.TabIndex = 23;
            this.txtCode.Tag = "";
            this.txtCode.TextAlign = HorizontalAlignment.Right;
            this.txtCode.ValidationCheck = (ValidationStates)2;
            this.txtCode.WaterMark = "";
            this.txtCode.SearchFor += new sTextBox.delSearchFor(this.txtCode_SearchFor);
            this.txtCode.KeyDown += new KeyEventHandler(this.txtCode_KeyDown);
            this.txtCode.Leave += new System.EventHandler(this.txtCode_Leave);
            // 
            // cmbRestoration
            // 
            this.cmbRestoration.DisplayMember = "Title";
            this.cmbRestoration.Dock = DockStyle.Fill;
            this.cmbRestoration.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRestoration.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.cmbRestoration.FormattingEnabled = true;
            this.cmbRestoration.Location = new Point(47, 0);
            this.cmbRestoration.Margin = new Padding(0);
            this.cmbRestoration.Name = "cmbRestoration";
            this.cmbRestoration.Size = new Size(93, 26);
            this.cmbRestoration.TabIndex = 7;
            this.cmbRestoration.Tag = "";
            this.cmbRestoration.ValueMember = "ID";
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = DockStyle.Fill;
            this.btnSearch.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnSearch.Image = (Image)resources.GetObject("btnSearch.Image");
            this.btnSearch.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSearch.Location = new Point(686, 0);
            this.btnSearch.Margin = new Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(64, 28);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.TabStop = false;
            this.btnSearch.Tag = "";
            this.btnSearch.Text = "";
            this.btnSearch.TextAlign = ContentAlignment.MiddleRight;
            this.btnSearch.ThemeIconID = "";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // LabelName
            // 
            this.LabelName.Dock = DockStyle.Fill;
            this.LabelName.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.LabelName.Location = new Point(867, 0);
            this.LabelName.Margin = new Padding(0);
            this.LabelName.Name = "LabelName";
            this.LabelName.Size = new Size(117, 28);
            this.LabelName.TabIndex = 1;
            this.LabelName.Tag = "";
            this.LabelName.Text = "--";
            this.LabelName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnAttachment
            // 
            this.btnAttachment.Dock = DockStyle.Fill;
            this.btnAttachment.Font = new Font("", 8.25F, FontStyle.Bold, GraphicsUnit.Point);
            this.btnAttachment.Location = new Point(0, 0);
            this.btnAttachment.Margin = new Padding(0);
            this.btnAttachment.Name = "btnAttachment";
            this.btnAttachment.Size = new Size(47, 28);
            this.btnAttachment.TabIndex = 8;
            this.btnAttachment.TabStop = false;
            this.btnAttachment.Tag = "";
            this.btnAttachment.TextAlign = ContentAlignment.MiddleRight;
            this.btnAttachment.ThemeIconID = "";
            this.btnAttachment.UseVisualStyleBackColor = true;
            this.btnAttachment.Click += new System.EventHandler(this.btnAttchment_Click);
            // 
            // cmbSize
            // 
            this.cmbSize.DisplayMember = "Title";
            this.cmbSize.Dock = DockStyle.Fill;
            this.cmbSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSize.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.cmbSize.FormattingEnabled = true;
            this.cmbSize.Location = new Point(140, 0);
            this.cmbSize.Margin = new Padding(0);
            this.cmbSize.Name = "cmbSize";
            this.cmbSize.Size = new Size(93, 26);
            this.cmbSize.TabIndex = 6;
            this.cmbSize.Tag = "";
            this.cmbSize.ValueMember = "ID";
            // 
            // cmbColor
            // 
            this.cmbColor.DisplayMember = "Title";
            this.cmbColor.Dock = DockStyle.Fill;
            this.cmbColor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbColor.Font = new Font("", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            this.cmbColor.FormattingEnabled = true;
            this.cmbColor.Location = new Point(233, 0);
            this.cmbColor.Margin = new Padding(0);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Size = new Size(93, 26);
            this.cmbColor.TabIndex = 5;
            this.cmbColor.Tag = "";
            this.cmbColor.ValueMember = "ID";
            // 
            // splMain
            // 
            this.splMain.Dock = DockStyle.Fill;
            this.splMain.FixedPanel = FixedPanel.Panel1;
            this.splMain.Location = new Point(329, 3);
            this.splMain.Name = "splMain";
            this.splMain.Panel1.Controls.Add(this.lblName);
            this.splMain.Panel1.RightToLeft = RightToLeft.Yes;
            this.splMain.Panel2.Controls.Add(this.lblRemind);
            this.splMain.Panel2.RightToLeft = RightToLeft.Yes;
            this.splMain.Panel2Collapsed = true;
            this.splMain.SaveSize = true;
            this.splMain.Size = new Size(354, 22);
            this.splMain.SplitterDistance = 130;
            this.splMain.SplitterWidth = 10;
            this.splMain.TabIndex = 4;
            this.splMain.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.AutoEllipsis = true;
            this.lblName.Dock = DockStyle.Fill;
            this.lblName.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblName.ForeColor = Color.MediumBlue;
            this.lblName.Image = (Image)resources.GetObject("lblName.Image");
            this.lblName.ImageAlign = ContentAlignment.MiddleRight;
            this.lblName.Location = new Point(0, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(354, 22);
            this.lblName.TabIndex = 0;
            this.lblName.Tag = "";
            this.lblName.Text = "--";
            this.lblName.TextAlign = ContentAlignment.MiddleLeft;
            this.toolTip.SetToolTip(this.lblName, "");
            this.lblName.Click += new System.EventHandler(this.lblName_Click);
            this.lblName.MouseLeave += new System.EventHandler(this.lblName_MouseLeave);
            this.lblName.MouseHover += new System.EventHandler(this.lblName_MouseHover);
            // 
            // lblRemind
            // 
            this.lblRemind.AutoEllipsis = true;
            this.lblRemind.Dock = DockStyle.Fill;
            this.lblRemind.Font = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point);
            this.lblRemind.ForeColor = Color.MediumBlue;
            this.lblRemind.ImageAlign = ContentAlignment.MiddleRight;
            this.lblRemind.Location = new Point(0, 0);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new Size(96, 100);
            this.lblRemind.TabIndex = 4;
            this.lblRemind.Tag = "";
            this.lblRemind.Text = "";
            this.lblRemind.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // ucKalaProperty
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.tbl);
            this.Margin = new Padding(4, 3, 4, 3);
            this.Name = "ucKalaProperty";
            this.Size = new Size(984, 28);
            this.tbl.ResumeLayout(false);
            this.tbl.PerformLayout();
            this.splMain.Panel1.ResumeLayout(false);
            this.splMain.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splMain).EndInit();
            this.splMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
