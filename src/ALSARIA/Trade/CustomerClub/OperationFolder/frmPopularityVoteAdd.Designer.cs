using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.CustomerClub.OperationFolder
{
    partial class frmPopularityVoteAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label1;
        private sTextBox txtDescription;
        private System.Windows.Forms.Label label4;
        private sComboBox cmbDom_ID;
        private ucTafsiliProperty ucTafsili;
        private ucDateTime ucDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip toolTip1;
        private UserControls.ucGridJanusProperty ucGridJanusProperty1;
        private ucTrackingCode ucTrackingCode1;
        private sTextBox txtValue;
        private System.Windows.Forms.Label lblValue;
        private Trade.Base.ucBargehProperty bargehItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private sRadioButton sRadioButton_2;
        private sRadioButton sRadioButton_1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPopularityVoteAdd));
            ucToolbar = new ucToolbarProperty();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            bargehItem = new Trade.Base.ucBargehProperty();
            txtDescription = new sTextBox();
            ucGridJanusProperty1 = new ucGridJanusProperty();
            label4 = new System.Windows.Forms.Label();
            cmbDom_ID = new sComboBox();
            label1 = new System.Windows.Forms.Label();
            ucDate = new ucDateTime();
            ucTafsili = new ucTafsiliProperty();
            label7 = new System.Windows.Forms.Label();
            ucTrackingCode1 = new ucTrackingCode();
            txtValue = new sTextBox();
            lblValue = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            sRadioButton_2 = new sRadioButton();
            sRadioButton_1 = new sRadioButton();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            tableLayoutPanel2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            ucToolbar.Location = new System.Drawing.Point(0, 357);
            ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucToolbar.Size = new System.Drawing.Size(654, 32);
            ucToolbar.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            tableLayoutPanel2.Controls.Add(bargehItem, 0, 3);
            tableLayoutPanel2.Controls.Add(txtDescription, 1, 6);
            tableLayoutPanel2.Controls.Add(ucGridJanusProperty1, 2, 0);
            tableLayoutPanel2.Controls.Add(label4, 0, 2);
            tableLayoutPanel2.Controls.Add(cmbDom_ID, 1, 2);
            tableLayoutPanel2.Controls.Add(label1, 0, 0);
            tableLayoutPanel2.Controls.Add(ucDate, 1, 0);
            tableLayoutPanel2.Controls.Add(ucTafsili, 0, 4);
            tableLayoutPanel2.Controls.Add(label7, 0, 6);
            tableLayoutPanel2.Controls.Add(ucTrackingCode1, 3, 0);
            tableLayoutPanel2.Controls.Add(txtValue, 1, 5);
            tableLayoutPanel2.Controls.Add(lblValue, 0, 5);
            tableLayoutPanel2.Controls.Add(groupBox1, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 7;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(654, 357);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // bargehItem
            // 
            bargehItem.btnText = "...";
            bargehItem.Changed = false;
            bargehItem.ChangedBargeh = false;
            tableLayoutPanel2.SetColumnSpan(bargehItem, 4);
            bargehItem.Dock = System.Windows.Forms.DockStyle.Fill;
            bargehItem.Font = new System.Drawing.Font("B Yekan", 9F);
            bargehItem.ID = 0;
            bargehItem.lblText = "";
            bargehItem.Location = new System.Drawing.Point(3, 219);
            bargehItem.lstColumnsSize = new[] { 100, 100, 54 };
            bargehItem.MyBargeh = null;
            bargehItem.Name = "bargehItem";
            bargehItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            bargehItem.Size = new System.Drawing.Size(648, 54);
            bargehItem.TabIndex = 54;
            bargehItem.txtText = "";
            bargehItem.txtWaterMarkText = "نام شماره برگه";
            // 
            // txtDescription
            // 
            txtDescription.AcceptsReturn = true;
            tableLayoutPanel2.SetColumnSpan(txtDescription, 3);
            txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtDescription.HelpIndex = null;
            txtDescription.Location = new System.Drawing.Point(3, 340);
            txtDescription.MaxLength = 3000;
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtDescription.Size = new System.Drawing.Size(548, 14);
            txtDescription.TabIndex = 5;
            txtDescription.Tag = "s";
            txtDescription.ValidationCheck = ValidationStates.OnlyChar;
            txtDescription.WaterMark = "شرح";
            // 
            // ucGridJanusProperty1
            // 
            ucGridJanusProperty1.Changed = false;
            tableLayoutPanel2.SetColumnSpan(ucGridJanusProperty1, 4);
            ucGridJanusProperty1.DataSource = null;
            ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucGridJanusProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            ucGridJanusProperty1.Location = new System.Drawing.Point(3, 37);
            ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            ucGridJanusProperty1.NextControlForSendingFocuse = null;
            ucGridJanusProperty1.PrintSettings = null;
            ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucGridJanusProperty1.ShowColumnHeader = true;
            ucGridJanusProperty1.ShowFilterBar = false;
            ucGridJanusProperty1.ShowGroupBox = false;
            ucGridJanusProperty1.ShowGroupTotal = false;
            ucGridJanusProperty1.ShowLblSelectAll = false;
            ucGridJanusProperty1.ShowRowHeader = true;
            ucGridJanusProperty1.ShowToolBar = false;
            ucGridJanusProperty1.ShowTotalRow = false;
            ucGridJanusProperty1.Size = new System.Drawing.Size(648, 50);
            ucGridJanusProperty1.TabIndex = 52;
            ucGridJanusProperty1.Visible = false;
            ucGridJanusProperty1.Load += new System.EventHandler(ucGridJanusProperty1_Load);
            // 
            // label4
            // 
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Font = new System.Drawing.Font("B Yekan", 11.25F);
            label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label4.Location = new System.Drawing.Point(557, 184);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(94, 32);
            label4.TabIndex = 3;
            label4.Tag = "s";
            label4.Text = "نوع رای دهی : ";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbDom_ID
            // 
            cmbDom_ID.DisplayMember = "Name";
            cmbDom_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            cmbDom_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDom_ID.Font = new System.Drawing.Font("B Yekan", 11.25F);
            cmbDom_ID.FormattingEnabled = true;
            cmbDom_ID.Location = new System.Drawing.Point(357, 187);
            cmbDom_ID.Name = "cmbDom_ID";
            cmbDom_ID.Size = new System.Drawing.Size(194, 26);
            cmbDom_ID.TabIndex = 1;
            cmbDom_ID.Tag = "s";
            cmbDom_ID.ValueMember = "ID";
            cmbDom_ID.SelectedValueChanged += new System.EventHandler(cmbDom_ID_SelectedValueChanged);
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("B Yekan", 11.25F);
            label1.Location = new System.Drawing.Point(557, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 32);
            label1.TabIndex = 2;
            label1.Tag = "s";
            label1.Text = "تاریخ :";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDate
            // 
            ucDate.Changed = false;
            ucDate.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDate.Font = new System.Drawing.Font("B Yekan", 9F);
            ucDate.Location = new System.Drawing.Point(357, 2);
            ucDate.lstColumnsSize = new[] { 120, 70 };
            ucDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ucDate.Name = "ucDate";
            ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucDate.Size = new System.Drawing.Size(194, 28);
            ucDate.TabIndex = 0;
            // 
            // ucTafsili
            // 
            ucTafsili.btnText = "...";
            ucTafsili.Changed = false;
            ucTafsili.ChangedTafsili = false;
            tableLayoutPanel2.SetColumnSpan(ucTafsili, 4);
            ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            ucTafsili.Font = new System.Drawing.Font("B Yekan", 9F);
            ucTafsili.LabelText = "مشتری";
            ucTafsili.lblText = "";
            ucTafsili.Location = new System.Drawing.Point(3, 278);
            ucTafsili.lstColumnsSize = new[] { 100, 100, 50 };
            ucTafsili.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ucTafsili.MyBankAccount = null;
            ucTafsili.MyCompany = null;
            ucTafsili.MyCost = null;
            ucTafsili.MyPeople = null;
            ucTafsili.MySandoogh = null;
            ucTafsili.MyService = null;
            ucTafsili.MyTafsili = null;
            ucTafsili.Name = "ucTafsili";
            ucTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.اقلام;
            ucTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.اقلام;
            ucTafsili.NoeHesabTafsiliList = (System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)resources.GetObject("ucTafsili.NoeHesabTafsiliList");
            ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucTafsili.Size = new System.Drawing.Size(648, 37);
            ucTafsili.TabIndex = 3;
            ucTafsili.txtText = "";
            ucTafsili.txtWaterMarkText = "نام طرف حساب";
            ucTafsili.Load += new System.EventHandler(ucTafsili_Load);
            // 
            // label7
            // 
            label7.Dock = System.Windows.Forms.DockStyle.Fill;
            label7.Font = new System.Drawing.Font("B Yekan", 11.25F);
            label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label7.Location = new System.Drawing.Point(557, 337);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(94, 20);
            label7.TabIndex = 3;
            label7.Tag = "s";
            label7.Text = "توضیحات :";
            label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ucTrackingCode1
            // 
            ucTrackingCode1.Changed = false;
            ucTrackingCode1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucTrackingCode1.Font = new System.Drawing.Font("B Yekan", 9F);
            ucTrackingCode1.Location = new System.Drawing.Point(558, 95);
            ucTrackingCode1.lstColumnsSize = new[] { 90, 100, 40 };
            ucTrackingCode1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucTrackingCode1.Mat_ID = 0L;
            ucTrackingCode1.Name = "ucTrackingCode1";
            ucTrackingCode1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucTrackingCode1.Size = new System.Drawing.Size(92, 26);
            ucTrackingCode1.TabIndex = 53;
            ucTrackingCode1.txtText = "";
            // 
            // txtValue
            // 
            tableLayoutPanel2.SetColumnSpan(txtValue, 3);
            txtValue.Dock = System.Windows.Forms.DockStyle.Fill;
            txtValue.Font = new System.Drawing.Font("B Yekan", 27.75F, System.Drawing.FontStyle.Bold);
            txtValue.HelpIndex = null;
            txtValue.Location = new System.Drawing.Point(3, 320);
            txtValue.MaxLength = 10;
            txtValue.Multiline = true;
            txtValue.Name = "txtValue";
            txtValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtValue.Size = new System.Drawing.Size(548, 14);
            txtValue.TabIndex = 4;
            txtValue.Tag = "";
            txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValue.ValidationCheck = ValidationStates.OnlyNumberAndZeroAllowNull;
            txtValue.WaterMark = "ارزشیابی";
            // 
            // lblValue
            // 
            lblValue.Dock = System.Windows.Forms.DockStyle.Fill;
            lblValue.Font = new System.Drawing.Font("B Yekan", 11.25F);
            lblValue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblValue.Location = new System.Drawing.Point(557, 317);
            lblValue.Name = "lblValue";
            lblValue.Size = new System.Drawing.Size(94, 20);
            lblValue.TabIndex = 3;
            lblValue.Tag = "s";
            lblValue.Text = "ارزشیابی :";
            lblValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            tableLayoutPanel2.SetColumnSpan(groupBox1, 4);
            groupBox1.Controls.Add(sRadioButton_2);
            groupBox1.Controls.Add(sRadioButton_1);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Location = new System.Drawing.Point(3, 127);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(648, 54);
            groupBox1.TabIndex = 54;
            groupBox1.TabStop = false;
            groupBox1.Text = "ارزشیابی با استفاده از : ";
            // 
            // sRadioButton_2
            // 
            sRadioButton_2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sRadioButton_2.Location = new System.Drawing.Point(325, 22);
            sRadioButton_2.Name = "sRadioButton_2";
            sRadioButton_2.Size = new System.Drawing.Size(122, 23);
            sRadioButton_2.TabIndex = 38;
            sRadioButton_2.Tag = "s";
            sRadioButton_2.Text = "مبلغ فاکتور خالص";
            sRadioButton_2.UseVisualStyleBackColor = true;
            sRadioButton_2.CheckedChanged += new System.EventHandler(sRadioButton_2_CheckedChanged);
            // 
            // sRadioButton_1
            // 
            sRadioButton_1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            sRadioButton_1.Checked = true;
            sRadioButton_1.Location = new System.Drawing.Point(462, 22);
            sRadioButton_1.Name = "sRadioButton_1";
            sRadioButton_1.Size = new System.Drawing.Size(87, 23);
            sRadioButton_1.TabIndex = 38;
            sRadioButton_1.TabStop = true;
            sRadioButton_1.Tag = "s";
            sRadioButton_1.Text = "ضریب";
            sRadioButton_1.UseVisualStyleBackColor = true;
            sRadioButton_1.CheckedChanged += new System.EventHandler(sRadioButton_1_CheckedChanged);
            // 
            // frmPopularityVoteAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(654, 389);
            Controls.Add(tableLayoutPanel2);
            Controls.Add(ucToolbar);
            Name = "frmPopularityVoteAdd";
            Text = "ثبت ارزشیابی";
            Load += new System.EventHandler(frmPopularityVoteAdd_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmPopularityVoteAdd_KeyDown);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            groupBox1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
