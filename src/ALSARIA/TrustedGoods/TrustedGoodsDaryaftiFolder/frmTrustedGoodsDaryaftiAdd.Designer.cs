namespace ALSARIA.TrustedGoods.TrustedGoodsDaryaftiFolder
{
    using Controls = ALSARIA.Controls; // ALSARIA.TrustedGoods.Controls (ucTrustedGoodsEventArgs) would hide it
    partial class frmTrustedGoodsDaryaftiAdd
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrustedGoodsDaryaftiAdd));
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            ucTafsiliProperty1 = new UserControls.ucTafsiliProperty();
            ucFinance_CycleProperty1 = new UserControls.ucFinance_CycleProperty();
            dgSdrJanus = new UserControls.ucGridJanusProperty();
            ucDateTime1 = new UserControls.ucDateTime();
            tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            btnAddItem = new Controls.sButton();
            btnDeleteItem = new Controls.sButton();
            btnEditItem = new Controls.sButton();
            ucAutoCodeProperty1 = new UserControls.ucAutoCodeProperty();
            label2 = new System.Windows.Forms.Label();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            label4 = new System.Windows.Forms.Label();
            txtTozih = new Controls.sTextBox();
            label1 = new System.Windows.Forms.Label();
            txtManager = new Controls.sTextBox();
            ucOrganizationProperty1 = new UserControls.ucOrganizationProperty();
            toolStripSdrProperty = new UserControls.ucToolbarProperty();
            sTabPage1 = new Controls.sTabPage();
            xtraTabPage1 = new System.Windows.Forms.TabPage();
            tableLayoutPanel2.SuspendLayout();
            tableLayoutPanel5.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            sTabPage1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 5;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            tableLayoutPanel2.Controls.Add(ucTafsiliProperty1, 0, 2);
            tableLayoutPanel2.Controls.Add(ucFinance_CycleProperty1, 0, 0);
            tableLayoutPanel2.Controls.Add(dgSdrJanus, 0, 4);
            tableLayoutPanel2.Controls.Add(ucDateTime1, 4, 1);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel5, 0, 3);
            tableLayoutPanel2.Controls.Add(ucAutoCodeProperty1, 3, 0);
            tableLayoutPanel2.Controls.Add(label2, 3, 1);
            tableLayoutPanel2.Controls.Add(tableLayoutPanel1, 0, 5);
            tableLayoutPanel2.Controls.Add(label1, 3, 2);
            tableLayoutPanel2.Controls.Add(txtManager, 4, 2);
            tableLayoutPanel2.Controls.Add(ucOrganizationProperty1, 0, 1);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 6;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            tableLayoutPanel2.Size = new System.Drawing.Size(834, 408);
            tableLayoutPanel2.TabIndex = 1;
            // 
            // ucTafsiliProperty1
            // 
            ucTafsiliProperty1.btnText = "";
            ucTafsiliProperty1.Changed = false;
            ucTafsiliProperty1.ChangedTafsili = false;
            tableLayoutPanel2.SetColumnSpan(ucTafsiliProperty1, 2);
            ucTafsiliProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucTafsiliProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            ucTafsiliProperty1.LabelText = "طرف حساب:";
            ucTafsiliProperty1.lblText = "";
            ucTafsiliProperty1.Location = new System.Drawing.Point(438, 67);
            ucTafsiliProperty1.lstColumnsSize = new int[] { 100, 100, 50 };
            ucTafsiliProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucTafsiliProperty1.MyBankAccount = null;
            ucTafsiliProperty1.MyCompany = null;
            ucTafsiliProperty1.MyCost = null;
            ucTafsiliProperty1.MyPeople = null;
            ucTafsiliProperty1.MySandoogh = null;
            ucTafsiliProperty1.MyService = null;
            ucTafsiliProperty1.MyTafsili = null;
            ucTafsiliProperty1.Name = "ucTafsiliProperty1";
            ucTafsiliProperty1.NoeHesabPeriod = Enums.NoeHesab.HesabhayeTafsili;
            ucTafsiliProperty1.NoeHesabTafsili = Enums.NoeHesab.HesabhayeTafsili;
            ucTafsiliProperty1.NoeHesabTafsiliList = (System.Collections.Generic.List<Enums.NoeHesab>)resources.GetObject("ucTafsiliProperty1.NoeHesabTafsiliList");
            ucTafsiliProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucTafsiliProperty1.Size = new System.Drawing.Size(392, 26);
            ucTafsiliProperty1.TabIndex = 51;
            ucTafsiliProperty1.txtText = "";
            ucTafsiliProperty1.txtWaterMarkText = "تفصیلی مورد نظر";
            // 
            // ucFinance_CycleProperty1
            // 
            ucFinance_CycleProperty1.AddBlankRow = false;
            ucFinance_CycleProperty1.Changed = false;
            tableLayoutPanel2.SetColumnSpan(ucFinance_CycleProperty1, 2);
            ucFinance_CycleProperty1.DisplayMember = "";
            ucFinance_CycleProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucFinance_CycleProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            ucFinance_CycleProperty1.LableText = "سال مالی:";
            ucFinance_CycleProperty1.Location = new System.Drawing.Point(438, 3);
            ucFinance_CycleProperty1.lstColumnsSize = new int[] { 100 };
            ucFinance_CycleProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucFinance_CycleProperty1.Name = "ucFinance_CycleProperty1";
            ucFinance_CycleProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucFinance_CycleProperty1.SaveSetting = true;
            ucFinance_CycleProperty1.SelectedValue = null;
            ucFinance_CycleProperty1.SelectedYear = null;
            ucFinance_CycleProperty1.Size = new System.Drawing.Size(392, 26);
            ucFinance_CycleProperty1.TabIndex = 49;
            // 
            // dgSdrJanus
            // 
            dgSdrJanus.Changed = false;
            tableLayoutPanel2.SetColumnSpan(dgSdrJanus, 5);
            dgSdrJanus.DataSource = null;
            dgSdrJanus.Dock = System.Windows.Forms.DockStyle.Fill;
            dgSdrJanus.Font = new System.Drawing.Font("B Yekan", 9F);
            dgSdrJanus.Location = new System.Drawing.Point(4, 137);
            dgSdrJanus.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            dgSdrJanus.Name = "dgSdrJanus";
            dgSdrJanus.NextControlForSendingFocuse = null;
            dgSdrJanus.PrintSettings = null;
            dgSdrJanus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dgSdrJanus.ShowColumnHeader = true;
            dgSdrJanus.ShowFilterBar = false;
            dgSdrJanus.ShowGroupBox = false;
            dgSdrJanus.ShowGroupTotal = true;
            dgSdrJanus.ShowLblSelectAll = false;
            dgSdrJanus.ShowRowHeader = true;
            dgSdrJanus.ShowToolBar = true;
            dgSdrJanus.ShowTotalRow = true;
            dgSdrJanus.Size = new System.Drawing.Size(826, 236);
            dgSdrJanus.TabIndex = 7;
            // 
            // ucDateTime1
            // 
            ucDateTime1.Changed = false;
            ucDateTime1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucDateTime1.Font = new System.Drawing.Font("B Yekan", 9F);
            ucDateTime1.Location = new System.Drawing.Point(4, 35);
            ucDateTime1.lstColumnsSize = new int[] { 120, 70 };
            ucDateTime1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucDateTime1.Name = "ucDateTime1";
            ucDateTime1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucDateTime1.Size = new System.Drawing.Size(222, 26);
            ucDateTime1.TabIndex = 3;
            // 
            // tableLayoutPanel5
            // 
            tableLayoutPanel5.ColumnCount = 7;
            tableLayoutPanel2.SetColumnSpan(tableLayoutPanel5, 5);
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel5.Controls.Add(btnAddItem, 0, 0);
            tableLayoutPanel5.Controls.Add(btnDeleteItem, 2, 0);
            tableLayoutPanel5.Controls.Add(btnEditItem, 1, 0);
            tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel5.Location = new System.Drawing.Point(3, 99);
            tableLayoutPanel5.Name = "tableLayoutPanel5";
            tableLayoutPanel5.RowCount = 1;
            tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel5.Size = new System.Drawing.Size(828, 32);
            tableLayoutPanel5.TabIndex = 6;
            tableLayoutPanel5.TabStop = true;
            // 
            // btnAddItem
            // 
            btnAddItem.Dock = System.Windows.Forms.DockStyle.Fill;
            btnAddItem.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold);
            btnAddItem.Image = (System.Drawing.Image)resources.GetObject("btnAddItem.Image");
            btnAddItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnAddItem.Location = new System.Drawing.Point(771, 3);
            btnAddItem.Name = "btnAddItem";
            btnAddItem.Size = new System.Drawing.Size(54, 26);
            btnAddItem.TabIndex = 0;
            btnAddItem.Tag = "0";
            btnAddItem.Text = "جدید";
            btnAddItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAddItem.ThemeIconID = "0.jpg";
            btnAddItem.UseVisualStyleBackColor = true;
            btnAddItem.Click += btnAddItem_Click;
            // 
            // btnDeleteItem
            // 
            btnDeleteItem.Dock = System.Windows.Forms.DockStyle.Fill;
            btnDeleteItem.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold);
            btnDeleteItem.Image = (System.Drawing.Image)resources.GetObject("btnDeleteItem.Image");
            btnDeleteItem.Location = new System.Drawing.Point(685, 3);
            btnDeleteItem.Name = "btnDeleteItem";
            btnDeleteItem.Size = new System.Drawing.Size(30, 26);
            btnDeleteItem.TabIndex = 3;
            btnDeleteItem.TabStop = false;
            btnDeleteItem.Tag = "0";
            btnDeleteItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDeleteItem.ThemeIconID = "2.jpg";
            btnDeleteItem.UseVisualStyleBackColor = true;
            btnDeleteItem.Click += btnDeleteItem_Click;
            // 
            // btnEditItem
            // 
            btnEditItem.Dock = System.Windows.Forms.DockStyle.Fill;
            btnEditItem.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold);
            btnEditItem.Image = (System.Drawing.Image)resources.GetObject("btnEditItem.Image");
            btnEditItem.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnEditItem.Location = new System.Drawing.Point(721, 3);
            btnEditItem.Name = "btnEditItem";
            btnEditItem.Size = new System.Drawing.Size(44, 26);
            btnEditItem.TabIndex = 2;
            btnEditItem.TabStop = false;
            btnEditItem.Tag = "0";
            btnEditItem.Text = "حذف";
            btnEditItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnEditItem.ThemeIconID = "1.jpg";
            btnEditItem.UseVisualStyleBackColor = true;
            btnEditItem.Click += btnEditItem_Click;
            // 
            // ucAutoCodeProperty1
            // 
            ucAutoCodeProperty1.Changed = false;
            tableLayoutPanel2.SetColumnSpan(ucAutoCodeProperty1, 2);
            ucAutoCodeProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucAutoCodeProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            ucAutoCodeProperty1.LabelText = "کد:";
            ucAutoCodeProperty1.Location = new System.Drawing.Point(3, 3);
            ucAutoCodeProperty1.lstColumnsSize = new int[] { 100, 80, 70 };
            ucAutoCodeProperty1.Name = "ucAutoCodeProperty1";
            ucAutoCodeProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucAutoCodeProperty1.ShowDeleteButton = true;
            ucAutoCodeProperty1.ShowEditButton = true;
            ucAutoCodeProperty1.Size = new System.Drawing.Size(324, 26);
            ucAutoCodeProperty1.TabIndex = 1;
            ucAutoCodeProperty1.txtText = "";
            ucAutoCodeProperty1.txtWaterMarkText = "کد رسید ";
            ucAutoCodeProperty1.btnEditClicked += ucSearchable1_btnEditClicked;
            ucAutoCodeProperty1.btnDeleteClicked += ucAutoCodeProperty1_btnDeleteClicked;
            // 
            // label2
            // 
            label2.Dock = System.Windows.Forms.DockStyle.Fill;
            label2.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label2.Location = new System.Drawing.Point(233, 32);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 32);
            label2.TabIndex = 25;
            label2.Tag = "0";
            label2.Text = "تاریخ:";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel2.SetColumnSpan(tableLayoutPanel1, 5);
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(label4, 0, 0);
            tableLayoutPanel1.Controls.Add(txtTozih, 1, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(2, 378);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(830, 28);
            tableLayoutPanel1.TabIndex = 8;
            // 
            // label4
            // 
            label4.Dock = System.Windows.Forms.DockStyle.Fill;
            label4.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label4.Location = new System.Drawing.Point(733, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(94, 28);
            label4.TabIndex = 4;
            label4.Tag = "0";
            label4.Text = "شرح :";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTozih
            // 
            txtTozih.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtTozih.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtTozih.HelpIndex = null;
            txtTozih.Location = new System.Drawing.Point(1, 1);
            txtTozih.Margin = new System.Windows.Forms.Padding(1);
            txtTozih.Multiline = true;
            txtTozih.Name = "txtTozih";
            txtTozih.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTozih.Size = new System.Drawing.Size(728, 24);
            txtTozih.TabIndex = 0;
            txtTozih.Tag = "0";
            txtTozih.WaterMark = "توضیحات مورد نظر";
            // 
            // label1
            // 
            label1.Dock = System.Windows.Forms.DockStyle.Fill;
            label1.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label1.Location = new System.Drawing.Point(233, 64);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(94, 32);
            label1.TabIndex = 0;
            label1.Tag = "0";
            label1.Text = "منبع صدور:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtManager
            // 
            txtManager.Dock = System.Windows.Forms.DockStyle.Fill;
            txtManager.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            txtManager.HelpIndex = null;
            txtManager.Location = new System.Drawing.Point(1, 65);
            txtManager.Margin = new System.Windows.Forms.Padding(1);
            txtManager.Multiline = true;
            txtManager.Name = "txtManager";
            txtManager.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtManager.Size = new System.Drawing.Size(228, 30);
            txtManager.TabIndex = 0;
            txtManager.Tag = "0";
            txtManager.WaterMark = "";
            // 
            // ucOrganizationProperty1
            // 
            ucOrganizationProperty1.AddBlankRow = false;
            ucOrganizationProperty1.Changed = false;
            tableLayoutPanel2.SetColumnSpan(ucOrganizationProperty1, 2);
            ucOrganizationProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            ucOrganizationProperty1.Font = new System.Drawing.Font("B Yekan", 9F);
            ucOrganizationProperty1.LableText = ":واحد مالی";
            ucOrganizationProperty1.Location = new System.Drawing.Point(438, 35);
            ucOrganizationProperty1.lstColumnsSize = new int[] { 100 };
            ucOrganizationProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            ucOrganizationProperty1.Name = "ucOrganizationProperty1";
            ucOrganizationProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            ucOrganizationProperty1.SelectedOrganization = null;
            ucOrganizationProperty1.SelectedValue = null;
            ucOrganizationProperty1.Size = new System.Drawing.Size(392, 26);
            ucOrganizationProperty1.TabIndex = 31;
            // 
            // toolStripSdrProperty
            // 
            toolStripSdrProperty.Changed = false;
            toolStripSdrProperty.Dock = System.Windows.Forms.DockStyle.Bottom;
            toolStripSdrProperty.Font = new System.Drawing.Font("B Yekan", 9F);
            toolStripSdrProperty.Location = new System.Drawing.Point(0, 443);
            toolStripSdrProperty.Margin = new System.Windows.Forms.Padding(0);
            toolStripSdrProperty.Name = "toolStripSdrProperty";
            toolStripSdrProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            toolStripSdrProperty.Size = new System.Drawing.Size(848, 38);
            toolStripSdrProperty.TabIndex = 48;
            // 
            // sTabPage1
            // 
            sTabPage1.Controls.Add(xtraTabPage1);
            sTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            sTabPage1.Location = new System.Drawing.Point(0, 0);
            sTabPage1.Name = "sTabPage1";
            sTabPage1.RightToLeftLayout = true;
            sTabPage1.SelectedIndex = 0;
            sTabPage1.Size = new System.Drawing.Size(848, 443);
            sTabPage1.TabIndex = 49;
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.BackColor = System.Drawing.SystemColors.Control;
            xtraTabPage1.Controls.Add(tableLayoutPanel2);
            xtraTabPage1.Location = new System.Drawing.Point(4, 25);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Padding = new System.Windows.Forms.Padding(3);
            xtraTabPage1.Size = new System.Drawing.Size(840, 414);
            xtraTabPage1.TabIndex = 0;
            xtraTabPage1.Text = "تعریف رسید کالای امانی";
            // 
            // frmTrustedGoodsDaryaftiAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(848, 481);
            Controls.Add(sTabPage1);
            Controls.Add(toolStripSdrProperty);
            MaximizeBox = true;
            MinimizeBox = true;
            Name = "frmTrustedGoodsDaryaftiAdd";
            Text = "تعریف رسید استرداد";
            FormClosing += frmSDRHamkaranAdd_FormClosing;
            Load += frmSDRHamkaranAdd_Load;
            KeyDown += _keyDown;
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            tableLayoutPanel5.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            sTabPage1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private UserControls.ucFinance_CycleProperty ucFinance_CycleProperty1;
        private UserControls.ucGridJanusProperty dgSdrJanus;
        private UserControls.ucDateTime ucDateTime1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private Controls.sButton btnAddItem;
        private Controls.sButton btnDeleteItem;
        private Controls.sButton btnEditItem;
        private UserControls.ucAutoCodeProperty ucAutoCodeProperty1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label4;
        private Controls.sTextBox txtTozih;
        private System.Windows.Forms.Label label1;
        private Controls.sTextBox txtManager;
        private UserControls.ucOrganizationProperty ucOrganizationProperty1;
        private UserControls.ucToolbarProperty toolStripSdrProperty;
        private UserControls.ucTafsiliProperty ucTafsiliProperty1;
        private Controls.sTabPage sTabPage1;
        private System.Windows.Forms.TabPage xtraTabPage1;
    }
}
