using ALSARIA.Static;

namespace ALSARIA.Common.Tools
{
    partial class FrmMenuAdd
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
            this.GroupBox_General = new System.Windows.Forms.GroupBox();
            this.tblGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.ComboBox_RowType = new ALSARIA.Controls.sComboBox();
            this.tblParent = new System.Windows.Forms.TableLayoutPanel();
            this.tbParent = new ALSARIA.Controls.sTextBox();
            this.lblParentName = new System.Windows.Forms.Label();
            this.lblParent = new System.Windows.Forms.Label();
            this.cbxIsActive = new ALSARIA.Controls.sCheckBox();
            this.tbTitle = new ALSARIA.Controls.sTextBox();
            this.tbIndex = new ALSARIA.Controls.sTextBox();
            this.lblIndex = new System.Windows.Forms.Label();
            this.cbxVisible = new ALSARIA.Controls.sCheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbCounts = new ALSARIA.Controls.sTextBox();
            this.lblCounts = new System.Windows.Forms.Label();
            this.lblRowType = new System.Windows.Forms.Label();
            this.lblUserTitle = new System.Windows.Forms.Label();
            this.tbUserTitle = new ALSARIA.Controls.sTextBox();
            this.GroupBox_Program = new System.Windows.Forms.GroupBox();
            this.tblUrl = new System.Windows.Forms.TableLayoutPanel();
            this.lblLinkFont = new System.Windows.Forms.Label();
            this.tbLinkFont = new ALSARIA.Controls.sTextBox();
            this.tbLinkColor = new ALSARIA.Controls.sTextBox();
            this.lblLinkColor = new System.Windows.Forms.Label();
            this.lblLinkURL = new System.Windows.Forms.Label();
            this.tbLinkURL = new ALSARIA.Controls.sTextBox();
            this.lblIcon = new System.Windows.Forms.Label();
            this.tblIcon = new System.Windows.Forms.TableLayoutPanel();
            this.pbxIcon = new System.Windows.Forms.PictureBox();
            this.lblImageName = new System.Windows.Forms.Label();
            this.btnSelectImage = new ALSARIA.Controls.sButton();
            this.lblForm = new System.Windows.Forms.Label();
            this.lblParameter = new System.Windows.Forms.Label();
            this.lblDLL = new System.Windows.Forms.Label();
            this.tbDLL = new ALSARIA.Controls.sTextBox();
            this.tbForm = new ALSARIA.Controls.sTextBox();
            this.tbParameter = new ALSARIA.Controls.sTextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.tbDesc = new ALSARIA.Controls.sTextBox();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.lblMedia = new System.Windows.Forms.Label();
            this.ComboBox_Media = new ALSARIA.Controls.sComboBox();
            this.tblMenuAdd = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBox_Link = new System.Windows.Forms.GroupBox();
            this.tblPath = new System.Windows.Forms.TableLayoutPanel();
            this.GroupBox_General.SuspendLayout();
            this.tblGeneral.SuspendLayout();
            this.tblParent.SuspendLayout();
            this.GroupBox_Program.SuspendLayout();
            this.tblUrl.SuspendLayout();
            this.tblIcon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).BeginInit();
            this.tblMenuAdd.SuspendLayout();
            this.GroupBox_Link.SuspendLayout();
            this.tblPath.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox_General
            // 
            this.tblMenuAdd.SetColumnSpan(this.GroupBox_General, 2);
            this.GroupBox_General.Controls.Add(this.tblGeneral);
            this.GroupBox_General.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_General.Location = new System.Drawing.Point(3, 35);
            this.GroupBox_General.Name = "GroupBox_General";
            this.GroupBox_General.Size = new System.Drawing.Size(705, 194);
            this.GroupBox_General.TabIndex = 1;
            this.GroupBox_General.TabStop = false;
            this.GroupBox_General.Text = "Menu";
            // 
            // tblGeneral
            // 
            this.tblGeneral.ColumnCount = 4;
            this.tblGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tblGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblGeneral.Controls.Add(this.ComboBox_RowType, 1, 1);
            this.tblGeneral.Controls.Add(this.tblParent, 1, 0);
            this.tblGeneral.Controls.Add(this.lblParent, 0, 0);
            this.tblGeneral.Controls.Add(this.cbxIsActive, 2, 1);
            this.tblGeneral.Controls.Add(this.tbTitle, 1, 2);
            this.tblGeneral.Controls.Add(this.tbIndex, 3, 4);
            this.tblGeneral.Controls.Add(this.lblIndex, 2, 4);
            this.tblGeneral.Controls.Add(this.cbxVisible, 3, 1);
            this.tblGeneral.Controls.Add(this.lblTitle, 0, 2);
            this.tblGeneral.Controls.Add(this.tbCounts, 1, 4);
            this.tblGeneral.Controls.Add(this.lblCounts, 0, 4);
            this.tblGeneral.Controls.Add(this.lblRowType, 0, 1);
            this.tblGeneral.Controls.Add(this.lblUserTitle, 0, 3);
            this.tblGeneral.Controls.Add(this.tbUserTitle, 1, 3);
            this.tblGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblGeneral.Location = new System.Drawing.Point(3, 19);
            this.tblGeneral.Name = "tblGeneral";
            this.tblGeneral.RowCount = 6;
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblGeneral.Size = new System.Drawing.Size(699, 172);
            this.tblGeneral.TabIndex = 0;
            // 
            // ComboBox_RowType
            // 
            this.ComboBox_RowType.DisplayMember = "Title";
            this.ComboBox_RowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBox_RowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_RowType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ComboBox_RowType.FormattingEnabled = true;
            this.ComboBox_RowType.Location = new System.Drawing.Point(343, 35);
            this.ComboBox_RowType.Name = "ComboBox_RowType";
            this.ComboBox_RowType.Size = new System.Drawing.Size(213, 26);
            this.ComboBox_RowType.TabIndex = 1;
            this.ComboBox_RowType.Tag = "1";
            this.ComboBox_RowType.ValueMember = Fields.ID;
            // 
            // tblParent
            // 
            this.tblParent.ColumnCount = 2;
            this.tblGeneral.SetColumnSpan(this.tblParent, 3);
            this.tblParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tblParent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblParent.Controls.Add(this.tbParent, 0, 0);
            this.tblParent.Controls.Add(this.lblParentName, 1, 0);
            this.tblParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblParent.Location = new System.Drawing.Point(0, 0);
            this.tblParent.Margin = new System.Windows.Forms.Padding(0);
            this.tblParent.Name = "tblParent";
            this.tblParent.RowCount = 1;
            this.tblParent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblParent.Size = new System.Drawing.Size(559, 32);
            this.tblParent.TabIndex = 0;
            // 
            // tbParent
            // 
            this.tbParent.DisabledReplacePersianChar = false;
            this.tbParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbParent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbParent.HelpIndex = null;
            this.tbParent.Location = new System.Drawing.Point(482, 3);
            this.tbParent.MaxLength = 100;
            this.tbParent.Multiline = true;
            this.tbParent.Name = "tbParent";
            this.tbParent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbParent.Size = new System.Drawing.Size(74, 26);
            this.tbParent.TabIndex = 0;
            this.tbParent.Tag = "1";
            this.tbParent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbParent.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.tbParent.Leave += new System.EventHandler(this.tbParent_Leave);
            // 
            // lblParentName
            // 
            this.lblParentName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParentName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblParentName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblParentName.Location = new System.Drawing.Point(3, 0);
            this.lblParentName.Name = "lblParentName";
            this.lblParentName.Size = new System.Drawing.Size(473, 32);
            this.lblParentName.TabIndex = 17;
            this.lblParentName.Text = "NotSelect";
            this.lblParentName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParent
            // 
            this.lblParent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParent.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblParent.Location = new System.Drawing.Point(562, 0);
            this.lblParent.Name = "lblParent";
            this.lblParent.Size = new System.Drawing.Size(134, 32);
            this.lblParent.TabIndex = 16;
            this.lblParent.Text = "Parent";
            this.lblParent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxIsActive
            // 
            this.cbxIsActive.Checked = true;
            this.cbxIsActive.CheckedVisibleControl = null;
            this.cbxIsActive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxIsActive.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbxIsActive.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbxIsActive.Location = new System.Drawing.Point(223, 35);
            this.cbxIsActive.Name = "cbxIsActive";
            this.cbxIsActive.Size = new System.Drawing.Size(114, 26);
            this.cbxIsActive.TabIndex = 2;
            this.cbxIsActive.TabStop = false;
            this.cbxIsActive.Text = "Active";
            this.cbxIsActive.UseVisualStyleBackColor = true;
            // 
            // tbTitle
            // 
            this.tblGeneral.SetColumnSpan(this.tbTitle, 3);
            this.tbTitle.DisabledReplacePersianChar = false;
            this.tbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbTitle.HelpIndex = null;
            this.tbTitle.Location = new System.Drawing.Point(3, 67);
            this.tbTitle.MaxLength = 100;
            this.tbTitle.Multiline = true;
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbTitle.Size = new System.Drawing.Size(553, 26);
            this.tbTitle.TabIndex = 4;
            this.tbTitle.Tag = "1";
            this.tbTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            // 
            // tbIndex
            // 
            this.tbIndex.DisabledReplacePersianChar = false;
            this.tbIndex.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbIndex.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbIndex.HelpIndex = null;
            this.tbIndex.Location = new System.Drawing.Point(142, 131);
            this.tbIndex.MaxLength = 100;
            this.tbIndex.Multiline = true;
            this.tbIndex.Name = "tbIndex";
            this.tbIndex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbIndex.Size = new System.Drawing.Size(75, 26);
            this.tbIndex.TabIndex = 7;
            this.tbIndex.Tag = "1";
            this.tbIndex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbIndex.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            // 
            // lblIndex
            // 
            this.lblIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIndex.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblIndex.Location = new System.Drawing.Point(223, 128);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(114, 32);
            this.lblIndex.TabIndex = 16;
            this.lblIndex.Text = "Priority";
            this.lblIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbxVisible
            // 
            this.cbxVisible.Checked = true;
            this.cbxVisible.CheckedVisibleControl = null;
            this.cbxVisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxVisible.Dock = System.Windows.Forms.DockStyle.Left;
            this.cbxVisible.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbxVisible.Location = new System.Drawing.Point(58, 35);
            this.cbxVisible.Name = "cbxVisible";
            this.cbxVisible.Size = new System.Drawing.Size(159, 26);
            this.cbxVisible.TabIndex = 3;
            this.cbxVisible.TabStop = false;
            this.cbxVisible.Text = "Visible";
            this.cbxVisible.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.Location = new System.Drawing.Point(562, 64);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(134, 32);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbCounts
            // 
            this.tbCounts.DisabledReplacePersianChar = false;
            this.tbCounts.Dock = System.Windows.Forms.DockStyle.Left;
            this.tbCounts.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbCounts.HelpIndex = null;
            this.tbCounts.Location = new System.Drawing.Point(480, 131);
            this.tbCounts.MaxLength = 100;
            this.tbCounts.Multiline = true;
            this.tbCounts.Name = "tbCounts";
            this.tbCounts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbCounts.Size = new System.Drawing.Size(76, 26);
            this.tbCounts.TabIndex = 6;
            this.tbCounts.Tag = "1";
            this.tbCounts.Text = "1";
            this.tbCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbCounts.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            // 
            // lblCounts
            // 
            this.lblCounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCounts.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCounts.Location = new System.Drawing.Point(562, 128);
            this.lblCounts.Name = "lblCounts";
            this.lblCounts.Size = new System.Drawing.Size(134, 32);
            this.lblCounts.TabIndex = 16;
            this.lblCounts.Text = "Max forms";
            this.lblCounts.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRowType
            // 
            this.lblRowType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRowType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblRowType.Location = new System.Drawing.Point(562, 32);
            this.lblRowType.Name = "lblRowType";
            this.lblRowType.Size = new System.Drawing.Size(134, 32);
            this.lblRowType.TabIndex = 1;
            this.lblRowType.Text = "Row type";
            this.lblRowType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserTitle
            // 
            this.lblUserTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblUserTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblUserTitle.Location = new System.Drawing.Point(562, 96);
            this.lblUserTitle.Name = "lblUserTitle";
            this.lblUserTitle.Size = new System.Drawing.Size(134, 32);
            this.lblUserTitle.TabIndex = 1;
            this.lblUserTitle.Text = "User title";
            this.lblUserTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbUserTitle
            // 
            this.tblGeneral.SetColumnSpan(this.tbUserTitle, 3);
            this.tbUserTitle.DisabledReplacePersianChar = false;
            this.tbUserTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbUserTitle.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbUserTitle.HelpIndex = null;
            this.tbUserTitle.Location = new System.Drawing.Point(3, 99);
            this.tbUserTitle.MaxLength = 100;
            this.tbUserTitle.Multiline = true;
            this.tbUserTitle.Name = "tbUserTitle";
            this.tbUserTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbUserTitle.Size = new System.Drawing.Size(553, 26);
            this.tbUserTitle.TabIndex = 5;
            this.tbUserTitle.Tag = "1";
            this.tbUserTitle.WaterMark = "";
            // 
            // GroupBox_Program
            // 
            this.tblMenuAdd.SetColumnSpan(this.GroupBox_Program, 2);
            this.GroupBox_Program.Controls.Add(this.tblUrl);
            this.GroupBox_Program.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_Program.Location = new System.Drawing.Point(3, 395);
            this.GroupBox_Program.Name = "GroupBox_Program";
            this.GroupBox_Program.Size = new System.Drawing.Size(705, 89);
            this.GroupBox_Program.TabIndex = 3;
            this.GroupBox_Program.TabStop = false;
            this.GroupBox_Program.Text = "Link";
            // 
            // tblUrl
            // 
            this.tblUrl.ColumnCount = 4;
            this.tblUrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tblUrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblUrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblUrl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblUrl.Controls.Add(this.lblLinkFont, 0, 0);
            this.tblUrl.Controls.Add(this.tbLinkFont, 1, 0);
            this.tblUrl.Controls.Add(this.tbLinkColor, 3, 0);
            this.tblUrl.Controls.Add(this.lblLinkColor, 2, 0);
            this.tblUrl.Controls.Add(this.lblLinkURL, 0, 1);
            this.tblUrl.Controls.Add(this.tbLinkURL, 1, 1);
            this.tblUrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblUrl.Location = new System.Drawing.Point(3, 19);
            this.tblUrl.Name = "tblUrl";
            this.tblUrl.RowCount = 3;
            this.tblUrl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblUrl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblUrl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblUrl.Size = new System.Drawing.Size(699, 67);
            this.tblUrl.TabIndex = 0;
            // 
            // lblLinkFont
            // 
            this.lblLinkFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLinkFont.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLinkFont.Location = new System.Drawing.Point(557, 0);
            this.lblLinkFont.Name = "lblLinkFont";
            this.lblLinkFont.Size = new System.Drawing.Size(139, 32);
            this.lblLinkFont.TabIndex = 17;
            this.lblLinkFont.Text = "Icon font";
            this.lblLinkFont.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLinkFont
            // 
            this.tbLinkFont.DisabledReplacePersianChar = false;
            this.tbLinkFont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLinkFont.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbLinkFont.HelpIndex = null;
            this.tbLinkFont.Location = new System.Drawing.Point(340, 3);
            this.tbLinkFont.MaxLength = 100;
            this.tbLinkFont.Multiline = true;
            this.tbLinkFont.Name = "tbLinkFont";
            this.tbLinkFont.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbLinkFont.ShowlblClear = false;
            this.tbLinkFont.Size = new System.Drawing.Size(211, 26);
            this.tbLinkFont.TabIndex = 0;
            this.tbLinkFont.Tag = "1";
            this.tbLinkFont.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLinkFont.WaterMark = "";
            // 
            // tbLinkColor
            // 
            this.tbLinkColor.DisabledReplacePersianChar = false;
            this.tbLinkColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLinkColor.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbLinkColor.HelpIndex = null;
            this.tbLinkColor.Location = new System.Drawing.Point(3, 3);
            this.tbLinkColor.MaxLength = 100;
            this.tbLinkColor.Multiline = true;
            this.tbLinkColor.Name = "tbLinkColor";
            this.tbLinkColor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbLinkColor.ShowlblClear = false;
            this.tbLinkColor.Size = new System.Drawing.Size(211, 26);
            this.tbLinkColor.TabIndex = 1;
            this.tbLinkColor.Tag = "1";
            this.tbLinkColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLinkColor.WaterMark = "";
            // 
            // lblLinkColor
            // 
            this.lblLinkColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLinkColor.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLinkColor.Location = new System.Drawing.Point(220, 0);
            this.lblLinkColor.Name = "lblLinkColor";
            this.lblLinkColor.Size = new System.Drawing.Size(114, 32);
            this.lblLinkColor.TabIndex = 17;
            this.lblLinkColor.Text = "Icon color";
            this.lblLinkColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLinkURL
            // 
            this.lblLinkURL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLinkURL.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblLinkURL.Location = new System.Drawing.Point(557, 32);
            this.lblLinkURL.Name = "lblLinkURL";
            this.lblLinkURL.Size = new System.Drawing.Size(139, 32);
            this.lblLinkURL.TabIndex = 17;
            this.lblLinkURL.Text = "URL";
            this.lblLinkURL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbLinkURL
            // 
            this.tblUrl.SetColumnSpan(this.tbLinkURL, 3);
            this.tbLinkURL.DisabledReplacePersianChar = false;
            this.tbLinkURL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLinkURL.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbLinkURL.HelpIndex = null;
            this.tbLinkURL.Location = new System.Drawing.Point(3, 35);
            this.tbLinkURL.MaxLength = 100;
            this.tbLinkURL.Multiline = true;
            this.tbLinkURL.Name = "tbLinkURL";
            this.tbLinkURL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbLinkURL.ShowlblClear = false;
            this.tbLinkURL.Size = new System.Drawing.Size(548, 26);
            this.tbLinkURL.TabIndex = 2;
            this.tbLinkURL.Tag = "1";
            this.tbLinkURL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblIcon
            // 
            this.lblIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIcon.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblIcon.Location = new System.Drawing.Point(557, 0);
            this.lblIcon.Name = "lblIcon";
            this.lblIcon.Size = new System.Drawing.Size(139, 32);
            this.lblIcon.TabIndex = 15;
            this.lblIcon.Text = "Icon";
            this.lblIcon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tblIcon
            // 
            this.tblIcon.ColumnCount = 3;
            this.tblIcon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblIcon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tblIcon.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblIcon.Controls.Add(this.pbxIcon, 1, 0);
            this.tblIcon.Controls.Add(this.lblImageName, 2, 0);
            this.tblIcon.Controls.Add(this.btnSelectImage, 0, 0);
            this.tblIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblIcon.Location = new System.Drawing.Point(0, 0);
            this.tblIcon.Margin = new System.Windows.Forms.Padding(0);
            this.tblIcon.Name = "tblIcon";
            this.tblIcon.RowCount = 1;
            this.tblIcon.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblIcon.Size = new System.Drawing.Size(554, 32);
            this.tblIcon.TabIndex = 1;
            // 
            // pbxIcon
            // 
            this.pbxIcon.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbxIcon.Location = new System.Drawing.Point(487, 3);
            this.pbxIcon.Name = "pbxIcon";
            this.pbxIcon.Size = new System.Drawing.Size(29, 26);
            this.pbxIcon.TabIndex = 12;
            this.pbxIcon.TabStop = false;
            // 
            // lblImageName
            // 
            this.lblImageName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblImageName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblImageName.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblImageName.Location = new System.Drawing.Point(3, 0);
            this.lblImageName.Name = "lblImageName";
            this.lblImageName.Size = new System.Drawing.Size(478, 32);
            this.lblImageName.TabIndex = 1;
            this.lblImageName.Text = "NotSelect";
            this.lblImageName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectImage
            // 
            this.btnSelectImage.Location = new System.Drawing.Point(522, 3);
            this.btnSelectImage.Name = "btnSelectImage";
            this.btnSelectImage.Size = new System.Drawing.Size(29, 26);
            this.btnSelectImage.TabIndex = 0;
            this.btnSelectImage.Text = "...";
            this.btnSelectImage.ThemeIconID = null;
            this.btnSelectImage.UseVisualStyleBackColor = true;
            this.btnSelectImage.Click += new System.EventHandler(this.btnSelectimage_Click);
            // 
            // lblForm
            // 
            this.lblForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblForm.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblForm.Location = new System.Drawing.Point(557, 64);
            this.lblForm.Name = "lblForm";
            this.lblForm.Size = new System.Drawing.Size(139, 32);
            this.lblForm.TabIndex = 16;
            this.lblForm.Text = "Form";
            this.lblForm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblParameter
            // 
            this.lblParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblParameter.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblParameter.Location = new System.Drawing.Point(557, 96);
            this.lblParameter.Name = "lblParameter";
            this.lblParameter.Size = new System.Drawing.Size(139, 32);
            this.lblParameter.TabIndex = 16;
            this.lblParameter.Text = "Parameter";
            this.lblParameter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDLL
            // 
            this.lblDLL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDLL.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDLL.Location = new System.Drawing.Point(557, 32);
            this.lblDLL.Name = "lblDLL";
            this.lblDLL.Size = new System.Drawing.Size(139, 32);
            this.lblDLL.TabIndex = 16;
            this.lblDLL.Text = "DLL";
            this.lblDLL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDLL
            // 
            this.tbDLL.DisabledReplacePersianChar = false;
            this.tbDLL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDLL.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbDLL.HelpIndex = null;
            this.tbDLL.Location = new System.Drawing.Point(3, 35);
            this.tbDLL.MaxLength = 100;
            this.tbDLL.Multiline = true;
            this.tbDLL.Name = "tbDLL";
            this.tbDLL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDLL.Size = new System.Drawing.Size(548, 26);
            this.tbDLL.TabIndex = 2;
            this.tbDLL.Tag = "1";
            this.tbDLL.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            // 
            // tbForm
            // 
            this.tbForm.DisabledReplacePersianChar = false;
            this.tbForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbForm.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbForm.HelpIndex = null;
            this.tbForm.Location = new System.Drawing.Point(3, 67);
            this.tbForm.MaxLength = 100;
            this.tbForm.Multiline = true;
            this.tbForm.Name = "tbForm";
            this.tbForm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbForm.Size = new System.Drawing.Size(548, 26);
            this.tbForm.TabIndex = 3;
            this.tbForm.Tag = "1";
            this.tbForm.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            // 
            // tbParameter
            // 
            this.tbParameter.DisabledReplacePersianChar = false;
            this.tbParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbParameter.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbParameter.HelpIndex = null;
            this.tbParameter.Location = new System.Drawing.Point(3, 99);
            this.tbParameter.MaxLength = 100;
            this.tbParameter.Multiline = true;
            this.tbParameter.Name = "tbParameter";
            this.tbParameter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbParameter.Size = new System.Drawing.Size(548, 26);
            this.tbParameter.TabIndex = 4;
            this.tbParameter.Tag = "1";
            this.tbParameter.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            // 
            // lblDesc
            // 
            this.lblDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDesc.Location = new System.Drawing.Point(564, 487);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(144, 75);
            this.lblDesc.TabIndex = 16;
            this.lblDesc.Text = "Description";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tbDesc
            // 
            this.tbDesc.DisabledReplacePersianChar = false;
            this.tbDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbDesc.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbDesc.HelpIndex = null;
            this.tbDesc.Location = new System.Drawing.Point(3, 490);
            this.tbDesc.MaxLength = 100;
            this.tbDesc.Multiline = true;
            this.tbDesc.Name = "tbDesc";
            this.tbDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbDesc.Size = new System.Drawing.Size(555, 69);
            this.tbDesc.TabIndex = 4;
            this.tbDesc.Tag = "1";
            this.tbDesc.WaterMark = "";
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 562);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(711, 34);
            this.ucToolbar.TabIndex = 1;
            // 
            // lblMedia
            // 
            this.lblMedia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMedia.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblMedia.Location = new System.Drawing.Point(564, 0);
            this.lblMedia.Name = "lblMedia";
            this.lblMedia.Size = new System.Drawing.Size(144, 32);
            this.lblMedia.TabIndex = 17;
            this.lblMedia.Text = "Media";
            this.lblMedia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ComboBox_Media
            // 
            this.ComboBox_Media.DisplayMember = "Title";
            this.ComboBox_Media.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComboBox_Media.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_Media.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ComboBox_Media.FormattingEnabled = true;
            this.ComboBox_Media.Location = new System.Drawing.Point(3, 3);
            this.ComboBox_Media.Name = "ComboBox_Media";
            this.ComboBox_Media.Size = new System.Drawing.Size(555, 26);
            this.ComboBox_Media.TabIndex = 0;
            this.ComboBox_Media.Tag = "1";
            this.ComboBox_Media.ValueMember = Fields.ID;
            this.ComboBox_Media.SelectedValueChanged += new System.EventHandler(this.ComboBox_Media_SelectedValueChanged);
            // 
            // tblMenuAdd
            // 
            this.tblMenuAdd.ColumnCount = 2;
            this.tblMenuAdd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tblMenuAdd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMenuAdd.Controls.Add(this.GroupBox_General, 0, 1);
            this.tblMenuAdd.Controls.Add(this.ComboBox_Media, 1, 0);
            this.tblMenuAdd.Controls.Add(this.lblMedia, 0, 0);
            this.tblMenuAdd.Controls.Add(this.lblDesc, 0, 4);
            this.tblMenuAdd.Controls.Add(this.tbDesc, 1, 4);
            this.tblMenuAdd.Controls.Add(this.GroupBox_Program, 0, 3);
            this.tblMenuAdd.Controls.Add(this.GroupBox_Link, 0, 2);
            this.tblMenuAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMenuAdd.Location = new System.Drawing.Point(0, 0);
            this.tblMenuAdd.Name = "tblMenuAdd";
            this.tblMenuAdd.RowCount = 5;
            this.tblMenuAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMenuAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tblMenuAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tblMenuAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tblMenuAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMenuAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMenuAdd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMenuAdd.Size = new System.Drawing.Size(711, 562);
            this.tblMenuAdd.TabIndex = 0;
            // 
            // GroupBox_Link
            // 
            this.tblMenuAdd.SetColumnSpan(this.GroupBox_Link, 2);
            this.GroupBox_Link.Controls.Add(this.tblPath);
            this.GroupBox_Link.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox_Link.Location = new System.Drawing.Point(3, 235);
            this.GroupBox_Link.Name = "GroupBox_Link";
            this.GroupBox_Link.Size = new System.Drawing.Size(705, 154);
            this.GroupBox_Link.TabIndex = 2;
            this.GroupBox_Link.TabStop = false;
            this.GroupBox_Link.Text = "Program";
            // 
            // tblPath
            // 
            this.tblPath.ColumnCount = 2;
            this.tblPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 145F));
            this.tblPath.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPath.Controls.Add(this.lblIcon, 0, 0);
            this.tblPath.Controls.Add(this.lblDLL, 0, 1);
            this.tblPath.Controls.Add(this.lblForm, 0, 2);
            this.tblPath.Controls.Add(this.tblIcon, 1, 0);
            this.tblPath.Controls.Add(this.lblParameter, 0, 3);
            this.tblPath.Controls.Add(this.tbParameter, 1, 3);
            this.tblPath.Controls.Add(this.tbForm, 1, 2);
            this.tblPath.Controls.Add(this.tbDLL, 1, 1);
            this.tblPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblPath.Location = new System.Drawing.Point(3, 19);
            this.tblPath.Name = "tblPath";
            this.tblPath.RowCount = 5;
            this.tblPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblPath.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblPath.Size = new System.Drawing.Size(699, 132);
            this.tblPath.TabIndex = 0;
            // 
            // FrmMenuAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 596);
            this.Controls.Add(this.tblMenuAdd);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmMenuAdd";
            this.Text = "FrmMenuAdd";
            this.Load += new System.EventHandler(this.FrmEdit_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMenuAdd_KeyDown);
            this.GroupBox_General.ResumeLayout(false);
            this.tblGeneral.ResumeLayout(false);
            this.tblGeneral.PerformLayout();
            this.tblParent.ResumeLayout(false);
            this.tblParent.PerformLayout();
            this.GroupBox_Program.ResumeLayout(false);
            this.tblUrl.ResumeLayout(false);
            this.tblUrl.PerformLayout();
            this.tblIcon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxIcon)).EndInit();
            this.tblMenuAdd.ResumeLayout(false);
            this.tblMenuAdd.PerformLayout();
            this.GroupBox_Link.ResumeLayout(false);
            this.tblPath.ResumeLayout(false);
            this.tblPath.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox GroupBox_General;
        private System.Windows.Forms.TableLayoutPanel tblGeneral;
        private System.Windows.Forms.Label lblParentName;
        private System.Windows.Forms.Label lblParent;
        private System.Windows.Forms.Label lblIcon;
        private System.Windows.Forms.TableLayoutPanel tblIcon;
        private System.Windows.Forms.PictureBox pbxIcon;
        private ALSARIA.Controls.sButton btnSelectImage;
        private ALSARIA.Controls.sTextBox tbTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblForm;
        private System.Windows.Forms.Label lblParameter;
        private System.Windows.Forms.Label lblDLL;
        private ALSARIA.Controls.sTextBox tbDLL;
        private ALSARIA.Controls.sTextBox tbForm;
        private ALSARIA.Controls.sTextBox tbParameter;
        private System.Windows.Forms.Label lblDesc;
        private ALSARIA.Controls.sTextBox tbDesc;
        private ALSARIA.Controls.sCheckBox cbxIsActive;
        private ALSARIA.Controls.sCheckBox cbxVisible;
        private System.Windows.Forms.TableLayoutPanel tblParent;
        private ALSARIA.Controls.sTextBox tbParent;
        private System.Windows.Forms.Label lblIndex;
        private ALSARIA.Controls.sTextBox tbIndex;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.Label lblImageName;
        private ALSARIA.Controls.sTextBox tbCounts;
        private System.Windows.Forms.Label lblCounts;
        private System.Windows.Forms.GroupBox GroupBox_Program;
        private System.Windows.Forms.TableLayoutPanel tblUrl;
        private System.Windows.Forms.Label lblLinkFont;
        private System.Windows.Forms.Label lblLinkColor;
        private ALSARIA.Controls.sTextBox tbLinkFont;
        private ALSARIA.Controls.sTextBox tbLinkColor;
        private ALSARIA.Controls.sComboBox ComboBox_RowType;
        private System.Windows.Forms.Label lblRowType;
        private System.Windows.Forms.Label lblUserTitle;
        private ALSARIA.Controls.sTextBox tbUserTitle;
        private System.Windows.Forms.Label lblMedia;
        private ALSARIA.Controls.sComboBox ComboBox_Media;
        private System.Windows.Forms.TableLayoutPanel tblMenuAdd;
        private System.Windows.Forms.GroupBox GroupBox_Link;
        private System.Windows.Forms.TableLayoutPanel tblPath;
        private System.Windows.Forms.Label lblLinkURL;
        private ALSARIA.Controls.sTextBox tbLinkURL;
    }
}
