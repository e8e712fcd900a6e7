namespace ALSARIA.Trade.Project.OperationFolder.ProjectCostFolder
{
    partial class frmProjectCostBillItemAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblAmount;
        private Controls.sTextBox txtAmount;
        private System.Windows.Forms.Label lblDescription;
        private Controls.sTextBox txtDescription;
        private UserControls.ucTafsiliProperty ucTafsiliProperty1;
        private UserControls.ucKalaProperty ucKalaProperty1;
        private System.Windows.Forms.GroupBox grpService;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Controls.sRadioButton rbKala;
        private System.Windows.Forms.Label lblPrice;
        private Controls.sTextBox txtPrice;
        private ALSARIA.Controls.sTextBox txtTitle;
        private Controls.sRadioButton rbTitle;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProjectCostBillItemAdd));
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucTafsiliProperty1 = new ALSARIA.UserControls.ucTafsiliProperty();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtAmount = new ALSARIA.Controls.sTextBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grpService = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ucKalaProperty1 = new ALSARIA.UserControls.ucKalaProperty();
            this.rbKala = new ALSARIA.Controls.sRadioButton();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.rbTitle = new ALSARIA.Controls.sRadioButton();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpService.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 201);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(524, 30);
            this.ucToolbar.TabIndex = 1;
            // 
            // ucTafsiliProperty1
            // 
            this.ucTafsiliProperty1.btnText = "جستجو";
            this.ucTafsiliProperty1.Changed = false;
            this.ucTafsiliProperty1.ChangedTafsili = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTafsiliProperty1, 5);
            this.ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsiliProperty1.FC_ID = 0;
            this.ucTafsiliProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucTafsiliProperty1.LabelText = "شماره حساب خدمت";
            this.ucTafsiliProperty1.lblText = "";
            this.ucTafsiliProperty1.Location = new System.Drawing.Point(4, 3);
            this.ucTafsiliProperty1.lstColumnsSize = new int[] {
        110,
        100,
        50};
            this.ucTafsiliProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTafsiliProperty1.MyBankAccount = null;
            this.ucTafsiliProperty1.MyCompany = null;
            this.ucTafsiliProperty1.MyCost = null;
            this.ucTafsiliProperty1.MyPeople = null;
            this.ucTafsiliProperty1.MySandoogh = null;
            this.ucTafsiliProperty1.MyService = null;
            this.ucTafsiliProperty1.MyTafsili = null;
            this.ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            this.ucTafsiliProperty1.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.Service;
            this.ucTafsiliProperty1.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.Service;
            this.ucTafsiliProperty1.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsiliProperty1.NoeHesabTafsiliList")));
            this.ucTafsiliProperty1.Pro_ID_VahedMali = 0;
            this.ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsiliProperty1.ShowRemind = false;
            this.ucTafsiliProperty1.Size = new System.Drawing.Size(516, 26);
            this.ucTafsiliProperty1.TabIndex = 2;
            this.ucTafsiliProperty1.ToDate = 0;
            this.ucTafsiliProperty1.txtText = "";
            this.ucTafsiliProperty1.txtWaterMarkText = "جستجو...";
            this.ucTafsiliProperty1.TafsiliChanged += new ALSARIA.UserControls.ucTafsiliProperty.delTafsiliChanged(this.ucTafsiliProperty1_TafsiliChanged);
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtDescription, 4);
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 167);
            this.txtDescription.MaxLength = 3000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(408, 31);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.Tag = "هزینه";
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.OnlyRequired;
            this.txtDescription.WaterMark = "توضیحات...";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblDescription.Location = new System.Drawing.Point(417, 132);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(104, 32);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.Tag = "lbl";
            this.lblDescription.Text = "توضیحات";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAmount
            // 
            this.txtAmount.DisabledReplacePersianChar = false;
            this.txtAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAmount.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtAmount.HelpIndex = null;
            this.txtAmount.Location = new System.Drawing.Point(317, 135);
            this.txtAmount.MaxLength = 100;
            this.txtAmount.Multiline = true;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(94, 26);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.Tag = "هزینه";
            this.txtAmount.Text = "هزینه";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.ValidationCheck = ALSARIA.Controls.ValidationStates.Numeric;
            this.txtAmount.WaterMark = "جستجو...";
            // 
            // lblAmount
            // 
            this.lblAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAmount.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblAmount.Location = new System.Drawing.Point(417, 164);
            this.lblAmount.Name = "lblAmount";
            this.lblAmount.Size = new System.Drawing.Size(104, 37);
            this.lblAmount.TabIndex = 31;
            this.lblAmount.Tag = "lbl";
            this.lblAmount.Text = "تعداد قرارداد:";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucTafsiliProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAmount, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDescription, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.grpService, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtAmount, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(524, 201);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grpService
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grpService, 5);
            this.grpService.Controls.Add(this.tableLayoutPanel2);
            this.grpService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpService.Location = new System.Drawing.Point(3, 35);
            this.grpService.Name = "grpService";
            this.grpService.Size = new System.Drawing.Size(518, 94);
            this.grpService.TabIndex = 1;
            this.grpService.TabStop = false;
            this.grpService.Text = "نام خدمت";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.ucKalaProperty1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.rbKala, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtTitle, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.rbTitle, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(512, 72);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // ucKalaProperty1
            // 
            this.ucKalaProperty1.btnText = "جستجو";
            this.ucKalaProperty1.Changed = false;
            this.ucKalaProperty1.ChangedKala = false;
            this.ucKalaProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKalaProperty1.Enabled = false;
            this.ucKalaProperty1.FC_ID = 0;
            this.ucKalaProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            this.ucKalaProperty1.lblText = "";
            this.ucKalaProperty1.Location = new System.Drawing.Point(4, 35);
            this.ucKalaProperty1.lstColumnsSize = new int[] {
        100,
        100,
        50};
            this.ucKalaProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKalaProperty1.MyKala = null;
            this.ucKalaProperty1.Name = "ucKalaProperty1";
            this.ucKalaProperty1.Pro_ID_Anbar = 0;
            this.ucKalaProperty1.Pro_ID_Color = 0;
            this.ucKalaProperty1.Pro_ID_Size = 0;
            this.ucKalaProperty1.Restoration_ID = 0;
            this.ucKalaProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKalaProperty1.ShowRemind = false;
            this.ucKalaProperty1.Size = new System.Drawing.Size(394, 26);
            this.ucKalaProperty1.TabIndex = 4;
            this.ucKalaProperty1.ToDate = 0;
            this.ucKalaProperty1.txtText = "";
            this.ucKalaProperty1.txtWaterMarkText = "جستجو...";
            this.ucKalaProperty1.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.ucKalaProperty1_KalaChanged);
            // 
            // rbKala
            // 
            this.rbKala.AutoSize = true;
            this.rbKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbKala.Location = new System.Drawing.Point(405, 35);
            this.rbKala.Name = "rbKala";
            this.rbKala.Size = new System.Drawing.Size(104, 26);
            this.rbKala.TabIndex = 3;
            this.rbKala.Text = "قرارداد";
            this.rbKala.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbKala.UseVisualStyleBackColor = true;
            this.rbKala.CheckedChanged += new System.EventHandler(this.rbKala_CheckedChanged);
            // 
            // txtTitle
            // 
            this.txtTitle.DisabledReplacePersianChar = false;
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtTitle.HelpIndex = null;
            this.txtTitle.Location = new System.Drawing.Point(3, 3);
            this.txtTitle.MaxLength = 100;
            this.txtTitle.Multiline = true;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(396, 26);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.Tag = "هزینه";
            this.txtTitle.WaterMark = "جستجو...";
            // 
            // rbTitle
            // 
            this.rbTitle.AutoSize = true;
            this.rbTitle.Checked = true;
            this.rbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbTitle.Location = new System.Drawing.Point(405, 3);
            this.rbTitle.Name = "rbTitle";
            this.rbTitle.Size = new System.Drawing.Size(104, 26);
            this.rbTitle.TabIndex = 1;
            this.rbTitle.TabStop = true;
            this.rbTitle.Text = "عنوان";
            this.rbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbTitle.UseVisualStyleBackColor = true;
            this.rbTitle.CheckedChanged += new System.EventHandler(this.rbTitle_CheckedChanged);
            // 
            // lblPrice
            // 
            this.lblPrice.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblPrice.Location = new System.Drawing.Point(217, 132);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(94, 32);
            this.lblPrice.TabIndex = 34;
            this.lblPrice.Tag = "lbl";
            this.lblPrice.Text = "مبلغ هزینه:";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice
            // 
            this.txtPrice.DisabledReplacePersianChar = false;
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(67, 135);
            this.txtPrice.MaxLength = 100;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(144, 26);
            this.txtPrice.TabIndex = 3;
            this.txtPrice.Tag = "هزینه";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Price;
            this.txtPrice.WaterMark = "جستجو...";
            // 
            // frmProjectCostBillItemAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 231);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.MinimumSize = new System.Drawing.Size(540, 270);
            this.Name = "frmProjectCostBillItemAdd";
            this.Text = "اضافه کردن آیتم به فاکتور";
            this.Load += new System.EventHandler(this.frmProjectCostBillItemAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmProjectCostBillItemAdd_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpService.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
