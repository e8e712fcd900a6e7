namespace ALSARIA.PcPos {
    partial class frmPosAdd {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPosAdd));
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkBoxWarning = new ALSARIA.Controls.sCheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.sComboBox1 = new ALSARIA.Controls.sComboBox();
            this.txtTMS_Title = new ALSARIA.UserControls.ucTafsiliProperty();
            this.gbDetails = new System.Windows.Forms.GroupBox();
            this.chEnabled = new ALSARIA.Controls.sCheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(496), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 319);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = ResourceStrings.CommonStrings.GetDesignerText(56);
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(474, 32);
            this.ucToolbarProperty1.TabIndex = 38;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.checkBoxWarning, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.sComboBox1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTMS_Title, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbDetails, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.chEnabled, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = ResourceStrings.CommonStrings.GetDesignerText(66);
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(474, 319);
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // checkBoxWarning
            // 
            this.checkBoxWarning.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxWarning.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(496), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.checkBoxWarning.Location = new System.Drawing.Point(347, 67);
            this.checkBoxWarning.Name = ResourceStrings.CommonStrings.GetDesignerText(914);
            this.checkBoxWarning.Size = new System.Drawing.Size(124, 26);
            this.checkBoxWarning.TabIndex = 29;
            this.checkBoxWarning.Tag = ResourceStrings.CommonStrings.GetDesignerText(944);
            this.checkBoxWarning.Text = ResourceStrings.CommonStrings.GetDesignerText(950);
            this.checkBoxWarning.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(496), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(347, 32);
            this.label1.Name = ResourceStrings.CommonStrings.GetDesignerText(980);
            this.label1.Size = new System.Drawing.Size(124, 32);
            this.label1.TabIndex = 25;
            this.label1.Tag = ResourceStrings.CommonStrings.GetDesignerText(944);
            this.label1.Text = ResourceStrings.CommonStrings.GetDesignerText(996);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sComboBox1
            // 
            this.sComboBox1.DisplayMember = ResourceStrings.CommonStrings.GetDesignerText(1026);
            this.sComboBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sComboBox1.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(496), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sComboBox1.FormattingEnabled = true;
            this.sComboBox1.Location = new System.Drawing.Point(3, 35);
            this.sComboBox1.Name = ResourceStrings.CommonStrings.GetDesignerText(1040);
            this.sComboBox1.Size = new System.Drawing.Size(338, 26);
            this.sComboBox1.TabIndex = 26;
            this.sComboBox1.Tag = ResourceStrings.CommonStrings.GetDesignerText(1058);
            this.sComboBox1.ValueMember = ResourceStrings.CommonStrings.GetDesignerText(1064);
            this.sComboBox1.SelectedValueChanged += new System.EventHandler(this.sComboBox1_SelectedValueChanged);
            // 
            // txtTMS_Title
            // 
            this.txtTMS_Title.btnText = ResourceStrings.CommonStrings.GetDesignerText(1072);
            this.txtTMS_Title.Changed = false;
            this.txtTMS_Title.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.txtTMS_Title, 2);
            this.txtTMS_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTMS_Title.FC_ID = 0;
            this.txtTMS_Title.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(496), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtTMS_Title.LabelText = ResourceStrings.CommonStrings.GetDesignerText(1080);
            this.txtTMS_Title.lblText = "";
            this.txtTMS_Title.Location = new System.Drawing.Point(3, 3);
            this.txtTMS_Title.lstColumnsSize = new int[] { 130, 100, 50 };
            this.txtTMS_Title.MyBankAccount = null;
            this.txtTMS_Title.MyCompany = null;
            this.txtTMS_Title.MyCost = null;
            this.txtTMS_Title.MyPeople = null;
            this.txtTMS_Title.MySandoogh = null;
            this.txtTMS_Title.MyService = null;
            this.txtTMS_Title.MyTafsili = null;
            this.txtTMS_Title.Name = ResourceStrings.CommonStrings.GetDesignerText(1098);
            this.txtTMS_Title.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Tafsili;
            this.txtTMS_Title.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Tafsili;
            this.txtTMS_Title.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject(ResourceStrings.CommonStrings.GetDesignerText(1114))));
            this.txtTMS_Title.Pro_ID_VahedMali = 0;
            this.txtTMS_Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTMS_Title.ShowRemind = false;
            this.txtTMS_Title.Size = new System.Drawing.Size(468, 26);
            this.txtTMS_Title.TabIndex = 27;
            this.txtTMS_Title.ToDate = 0;
            this.txtTMS_Title.txtText = "";
            this.txtTMS_Title.txtWaterMarkText = ResourceStrings.CommonStrings.GetDesignerText(1170);
            // 
            // gbDetails
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.gbDetails, 2);
            this.gbDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbDetails.Location = new System.Drawing.Point(3, 99);
            this.gbDetails.Name = ResourceStrings.CommonStrings.GetDesignerText(84);
            this.gbDetails.Size = new System.Drawing.Size(468, 217);
            this.gbDetails.TabIndex = 28;
            this.gbDetails.TabStop = false;
            this.gbDetails.Text = ResourceStrings.CommonStrings.GetDesignerText(1176);
            // 
            // chEnabled
            // 
            this.chEnabled.Checked = true;
            this.chEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chEnabled.Dock = System.Windows.Forms.DockStyle.Left;
            this.chEnabled.Font = new System.Drawing.Font(ResourceStrings.CommonStrings.GetDesignerText(496), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chEnabled.Location = new System.Drawing.Point(217, 67);
            this.chEnabled.Name = ResourceStrings.CommonStrings.GetDesignerText(1210);
            this.chEnabled.Size = new System.Drawing.Size(124, 26);
            this.chEnabled.TabIndex = 29;
            this.chEnabled.Tag = ResourceStrings.CommonStrings.GetDesignerText(944);
            this.chEnabled.Text = ResourceStrings.CommonStrings.GetDesignerText(1232);
            this.chEnabled.UseVisualStyleBackColor = true;
            // 
            // frmPosAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 351);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(490, 390);
            this.Name = ResourceStrings.CommonStrings.GetDesignerText(1244);
            this.Text = ResourceStrings.CommonStrings.GetDesignerText(1266);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPosAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sComboBox sComboBox1;
        private ALSARIA.UserControls.ucTafsiliProperty txtTMS_Title;
        private System.Windows.Forms.GroupBox gbDetails;
        private ALSARIA.Controls.sCheckBox checkBoxWarning;
        private ALSARIA.Controls.sCheckBox chEnabled;
    }
}
