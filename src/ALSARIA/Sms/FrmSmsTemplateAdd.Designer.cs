namespace ALSARIA.Sms
{
    partial class FrmSmsTemplateAdd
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_mySmsTemplateTitleChar = new ALSARIA.Controls.sTextBox();
            this.ucToolbarProperty2 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.chkStatus = new ALSARIA.Controls.sCheckBox();
            this.cmbConformationType = new ALSARIA.Controls.sComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txt_mySmsTemplateOtpCode = new ALSARIA.Controls.sTextBox();
            this.rdChkKeyGenerator = new ALSARIA.Controls.sRadioButton();
            this.rbChkFixValue = new ALSARIA.Controls.sRadioButton();
            this.uCTextEditorScript = new ALSARIA.UserControls.ucTextEditor();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.sTabPage1 = new ALSARIA.Controls.sTabPage();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.sTabPage1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txt_mySmsTemplateTitleChar, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucToolbarProperty2, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkStatus, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbConformationType, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(653, 347);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txt_mySmsTemplateTitleChar
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txt_mySmsTemplateTitleChar, 2);
            this.txt_mySmsTemplateTitleChar.DisabledReplacePersianChar = false;
            this.txt_mySmsTemplateTitleChar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_mySmsTemplateTitleChar.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_mySmsTemplateTitleChar.HelpIndex = null;
            this.txt_mySmsTemplateTitleChar.Location = new System.Drawing.Point(3, 35);
            this.txt_mySmsTemplateTitleChar.MaxLength = 100;
            this.txt_mySmsTemplateTitleChar.Multiline = true;
            this.txt_mySmsTemplateTitleChar.Name = "txt_mySmsTemplateTitleChar";
            this.txt_mySmsTemplateTitleChar.Nullable = false;
            this.txt_mySmsTemplateTitleChar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_mySmsTemplateTitleChar.Size = new System.Drawing.Size(527, 26);
            this.txt_mySmsTemplateTitleChar.TabIndex = 41;
            this.txt_mySmsTemplateTitleChar.Tag = "";
            this.txt_mySmsTemplateTitleChar.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txt_mySmsTemplateTitleChar.WaterMark = "";
            // 
            // ucToolbarProperty2
            // 
            this.ucToolbarProperty2.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucToolbarProperty2, 3);
            this.ucToolbarProperty2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty2.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty2.Location = new System.Drawing.Point(0, 128);
            this.ucToolbarProperty2.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty2.Name = "ucToolbarProperty2";
            this.ucToolbarProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty2.Size = new System.Drawing.Size(653, 32);
            this.ucToolbarProperty2.TabIndex = 40;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 3);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(4, 163);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = false;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(645, 181);
            this.ucGridJanusProperty1.TabIndex = 26;
            // 
            // chkStatus
            // 
            this.chkStatus.Checked = true;
            this.chkStatus.CheckedVisibleControl = null;
            this.chkStatus.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkStatus.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkStatus.Location = new System.Drawing.Point(206, 3);
            this.chkStatus.Name = "chkStatus";
            this.chkStatus.Size = new System.Drawing.Size(74, 26);
            this.chkStatus.TabIndex = 25;
            this.chkStatus.Tag = "";
            this.chkStatus.Text = "";
            this.chkStatus.UseVisualStyleBackColor = true;
            // 
            // cmbConformationType
            // 
            this.cmbConformationType.DisplayMember = "";
            this.cmbConformationType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbConformationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConformationType.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbConformationType.FormattingEnabled = true;
            this.cmbConformationType.Location = new System.Drawing.Point(286, 3);
            this.cmbConformationType.Name = "cmbConformationType";
            this.cmbConformationType.Size = new System.Drawing.Size(244, 26);
            this.cmbConformationType.TabIndex = 24;
            this.cmbConformationType.Tag = "";
            this.cmbConformationType.ValueMember = "";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(536, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 32);
            this.label1.TabIndex = 21;
            this.label1.Tag = "";
            this.label1.Text = "";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(536, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(114, 32);
            this.label2.TabIndex = 21;
            this.label2.Tag = "";
            this.label2.Text = "";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 3);
            this.groupBox1.Controls.Add(this.txt_mySmsTemplateOtpCode);
            this.groupBox1.Controls.Add(this.rdChkKeyGenerator);
            this.groupBox1.Controls.Add(this.rbChkFixValue);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 67);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox1, 2);
            this.groupBox1.Size = new System.Drawing.Size(647, 58);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // txt_mySmsTemplateOtpCode
            // 
            this.txt_mySmsTemplateOtpCode.DisabledReplacePersianChar = false;
            this.txt_mySmsTemplateOtpCode.Enabled = false;
            this.txt_mySmsTemplateOtpCode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txt_mySmsTemplateOtpCode.HelpIndex = null;
            this.txt_mySmsTemplateOtpCode.Location = new System.Drawing.Point(6, 18);
            this.txt_mySmsTemplateOtpCode.MaxLength = 100;
            this.txt_mySmsTemplateOtpCode.Multiline = true;
            this.txt_mySmsTemplateOtpCode.Name = "txt_mySmsTemplateOtpCode";
            this.txt_mySmsTemplateOtpCode.Nullable = false;
            this.txt_mySmsTemplateOtpCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_mySmsTemplateOtpCode.Size = new System.Drawing.Size(368, 26);
            this.txt_mySmsTemplateOtpCode.TabIndex = 41;
            this.txt_mySmsTemplateOtpCode.Tag = "";
            this.txt_mySmsTemplateOtpCode.ValidationCheck = ALSARIA.Controls.ValidationStates.Required;
            this.txt_mySmsTemplateOtpCode.Visible = false;
            this.txt_mySmsTemplateOtpCode.WaterMark = "";
            // 
            // rdChkKeyGenerator
            // 
            this.rdChkKeyGenerator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdChkKeyGenerator.AutoSize = true;
            this.rdChkKeyGenerator.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rdChkKeyGenerator.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rdChkKeyGenerator.Location = new System.Drawing.Point(392, 22);
            this.rdChkKeyGenerator.Name = "rdChkKeyGenerator";
            this.rdChkKeyGenerator.Size = new System.Drawing.Size(136, 18);
            this.rdChkKeyGenerator.TabIndex = 44;
            this.rdChkKeyGenerator.Tag = "";
            this.rdChkKeyGenerator.Text = "";
            this.rdChkKeyGenerator.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rdChkKeyGenerator.UseVisualStyleBackColor = true;
            this.rdChkKeyGenerator.CheckedChanged += new System.EventHandler(this.rdChkKeyGenerator_CheckedChanged);
            // 
            // rbChkFixValue
            // 
            this.rbChkFixValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbChkFixValue.AutoSize = true;
            this.rbChkFixValue.Checked = true;
            this.rbChkFixValue.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.rbChkFixValue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbChkFixValue.Location = new System.Drawing.Point(548, 22);
            this.rbChkFixValue.Name = "rbChkFixValue";
            this.rbChkFixValue.Size = new System.Drawing.Size(78, 18);
            this.rbChkFixValue.TabIndex = 43;
            this.rbChkFixValue.TabStop = true;
            this.rbChkFixValue.Tag = "";
            this.rbChkFixValue.Text = "";
            this.rbChkFixValue.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbChkFixValue.UseVisualStyleBackColor = true;
            this.rbChkFixValue.CheckedChanged += new System.EventHandler(this.rbChkFixValue_CheckedChanged);
            // 
            // uCTextEditorScript
            // 
            this.uCTextEditorScript.Changed = false;
            this.uCTextEditorScript.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uCTextEditorScript.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.uCTextEditorScript.Language = ALSARIA.Enums.LanguageType.HTML;
            this.uCTextEditorScript.Location = new System.Drawing.Point(1, 71);
            this.uCTextEditorScript.Margin = new System.Windows.Forms.Padding(1);
            this.uCTextEditorScript.Name = "uCTextEditorScript";
            this.uCTextEditorScript.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uCTextEditorScript.SelectedText = "";
            this.uCTextEditorScript.SelectionLength = 0;
            this.uCTextEditorScript.SelectionStart = 0;
            this.uCTextEditorScript.ShowDropDownLanguage = true;
            this.uCTextEditorScript.Size = new System.Drawing.Size(651, 275);
            this.uCTextEditorScript.TabIndex = 3;
            this.uCTextEditorScript.Tag = "";
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 382);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(667, 32);
            this.ucToolbarProperty1.TabIndex = 39;
            // 
            // sTabPage1
            // 
            this.sTabPage1.Controls.Add(this.tabPage1);
            this.sTabPage1.Controls.Add(this.tabPage2);
            this.sTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTabPage1.Location = new System.Drawing.Point(0, 0);
            this.sTabPage1.Name = "sTabPage1";
            this.sTabPage1.RightToLeftLayout = true;
            this.sTabPage1.SelectedIndex = 0;
            this.sTabPage1.Size = new System.Drawing.Size(667, 382);
            this.sTabPage1.TabIndex = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(659, 353);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(659, 353);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.uCTextEditorScript, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(653, 347);
            this.tableLayoutPanel2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(647, 70);
            this.label3.TabIndex = 22;
            this.label3.Tag = "";
            this.label3.Text = "";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmSmsTemplateAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 414);
            this.Controls.Add(this.sTabPage1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmSmsTemplateAdd";
            this.Text = "";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormKeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.sTabPage1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private ALSARIA.UserControls.ucTextEditor uCTextEditorScript;
        private ALSARIA.Controls.sComboBox cmbConformationType;
        private System.Windows.Forms.Label label2;
        private ALSARIA.Controls.sCheckBox chkStatus;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.Controls.sTabPage sTabPage1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label3;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty2;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ALSARIA.Controls.sTextBox txt_mySmsTemplateTitleChar;
        private System.Windows.Forms.GroupBox groupBox1;
        private ALSARIA.Controls.sRadioButton rdChkKeyGenerator;
        private ALSARIA.Controls.sRadioButton rbChkFixValue;
        private ALSARIA.Controls.sTextBox txt_mySmsTemplateOtpCode;
    }
}
