namespace ALSARIA.TimeCard.TimeCardShiftChangeFolder
{
    partial class frmTimeCardShiftChangeAdd
    {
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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTimeCardShiftChangeAdd));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.ucShift = new ALSARIA.UserControls.ucShiftProperty();
            this.ucAutoCode = new ALSARIA.UserControls.ucAutoCodeProperty();
            this.ucDate = new ALSARIA.UserControls.ucDate();
            this.lblDate = new System.Windows.Forms.Label();
            this.GBTipNateije = new System.Windows.Forms.GroupBox();
            this.tblTipNateije = new System.Windows.Forms.TableLayoutPanel();
            this.rbTarefSanad = new ALSARIA.Controls.sRadioButton();
            this.rbShakhs = new ALSARIA.Controls.sRadioButton();
            this.ucWorkGroup = new ALSARIA.UserControls.ucWorkGroupProperty();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblDescription = new System.Windows.Forms.Label();
            this.ucToolbars = new ALSARIA.UserControls.ucToolbarProperty();
            this.tblMain.SuspendLayout();
            this.GBTipNateije.SuspendLayout();
            this.tblTipNateije.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            this.tblMain.ColumnCount = 3;
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.Controls.Add(this.txtDescription, 1, 4);
            this.tblMain.Controls.Add(this.ucShift, 0, 3);
            this.tblMain.Controls.Add(this.ucAutoCode, 0, 0);
            this.tblMain.Controls.Add(this.ucDate, 1, 1);
            this.tblMain.Controls.Add(this.lblDate, 0, 1);
            this.tblMain.Controls.Add(this.GBTipNateije, 0, 2);
            this.tblMain.Controls.Add(this.lblDescription, 0, 4);
            this.tblMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Location = new System.Drawing.Point(0, 0);
            this.tblMain.Name = "tblMain";
            this.tblMain.RowCount = 5;
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblMain.Size = new System.Drawing.Size(494, 330);
            this.tblMain.TabIndex = 0;
            // 
            // txtDescription
            // 
            this.txtDescription.AcceptsReturn = true;
            this.tblMain.SetColumnSpan(this.txtDescription, 2);
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(3, 191);
            this.txtDescription.MaxLength = 1000;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(378, 136);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.Tag = "";
            this.txtDescription.WaterMark = "";
            // 
            // ucShift
            // 
            this.ucShift.btnText = "...";
            this.ucShift.Changed = false;
            this.ucShift.ChangedShift = false;
            this.tblMain.SetColumnSpan(this.ucShift, 3);
            this.ucShift.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShift.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucShift.LabelText = "اطلاعات شیفت :";
            this.ucShift.lblText = "";
            this.ucShift.Location = new System.Drawing.Point(3, 159);
            this.ucShift.lstColumnsSize = new int[] {
        110,
        100,
        50};
            this.ucShift.MyShift = null;
            this.ucShift.Name = "ucShift";
            this.ucShift.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucShift.Size = new System.Drawing.Size(488, 26);
            this.ucShift.TabIndex = 3;
            this.ucShift.txtText = "";
            this.ucShift.txtWaterMarkText = "جستجو ...";
            // 
            // ucAutoCode
            // 
            this.ucAutoCode.Changed = false;
            this.tblMain.SetColumnSpan(this.ucAutoCode, 3);
            this.ucAutoCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAutoCode.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucAutoCode.LabelText = "کد :";
            this.ucAutoCode.Location = new System.Drawing.Point(3, 3);
            this.ucAutoCode.lstColumnsSize = new int[] {
        110,
        100,
        100};
            this.ucAutoCode.Name = "ucAutoCode";
            this.ucAutoCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucAutoCode.ShowDeleteButton = true;
            this.ucAutoCode.ShowEditButton = false;
            this.ucAutoCode.Size = new System.Drawing.Size(488, 26);
            this.ucAutoCode.TabIndex = 0;
            this.ucAutoCode.txtText = "";
            this.ucAutoCode.txtWaterMarkText = "جستجو ...";
            this.ucAutoCode.btnDeleteClicked += new ALSARIA.UserControls.ucAutoCodeProperty.delBtnDeleteClicked(this.ucControlDelete_btnDeleteClicked);
            // 
            // ucDate
            // 
            this.ucDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDate.Changed = false;
            this.tblMain.SetColumnSpan(this.ucDate, 2);
            this.ucDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDate.ErrorColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this.ucDate.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDate.Location = new System.Drawing.Point(237, 35);
            this.ucDate.Name = "ucDate";
            this.ucDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDate.Size = new System.Drawing.Size(144, 26);
            this.ucDate.TabIndex = 1;
            this.ucDate.Tag = "";
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDate.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDate.Location = new System.Drawing.Point(387, 32);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(104, 32);
            this.lblDate.TabIndex = 18;
            this.lblDate.Tag = "";
            this.lblDate.Text = "تاریخ :";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GBTipNateije
            // 
            this.tblMain.SetColumnSpan(this.GBTipNateije, 3);
            this.GBTipNateije.Controls.Add(this.tblTipNateije);
            this.GBTipNateije.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GBTipNateije.Location = new System.Drawing.Point(3, 67);
            this.GBTipNateije.Name = "GBTipNateije";
            this.GBTipNateije.Size = new System.Drawing.Size(488, 86);
            this.GBTipNateije.TabIndex = 2;
            this.GBTipNateije.TabStop = false;
            this.GBTipNateije.Text = "نوع نتیجه";
            // 
            // tblTipNateije
            // 
            this.tblTipNateije.ColumnCount = 2;
            this.tblTipNateije.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tblTipNateije.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblTipNateije.Controls.Add(this.rbTarefSanad, 0, 1);
            this.tblTipNateije.Controls.Add(this.rbShakhs, 0, 0);
            this.tblTipNateije.Controls.Add(this.ucWorkGroup, 1, 1);
            this.tblTipNateije.Controls.Add(this.ucTafsili, 1, 0);
            this.tblTipNateije.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblTipNateije.Location = new System.Drawing.Point(3, 19);
            this.tblTipNateije.Name = "tblTipNateije";
            this.tblTipNateije.RowCount = 2;
            this.tblTipNateije.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTipNateije.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblTipNateije.Size = new System.Drawing.Size(482, 64);
            this.tblTipNateije.TabIndex = 0;
            // 
            // rbTarefSanad
            // 
            this.rbTarefSanad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbTarefSanad.Location = new System.Drawing.Point(382, 35);
            this.rbTarefSanad.Name = "rbTarefSanad";
            this.rbTarefSanad.Size = new System.Drawing.Size(97, 26);
            this.rbTarefSanad.TabIndex = 2;
            this.rbTarefSanad.Tag = "";
            this.rbTarefSanad.Text = "گروه کاری :";
            this.rbTarefSanad.UseVisualStyleBackColor = true;
            this.rbTarefSanad.CheckedChanged += new System.EventHandler(this.rbTarefSanad_CheckedChanged);
            // 
            // rbShakhs
            // 
            this.rbShakhs.Checked = true;
            this.rbShakhs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbShakhs.Location = new System.Drawing.Point(382, 3);
            this.rbShakhs.Name = "rbShakhs";
            this.rbShakhs.Size = new System.Drawing.Size(97, 26);
            this.rbShakhs.TabIndex = 0;
            this.rbShakhs.TabStop = true;
            this.rbShakhs.Tag = "";
            this.rbShakhs.Text = "شخص :";
            this.rbShakhs.UseVisualStyleBackColor = true;
            this.rbShakhs.CheckedChanged += new System.EventHandler(this.rbShakhs_CheckedChanged);
            // 
            // ucWorkGroup
            // 
            this.ucWorkGroup.btnText = "...";
            this.ucWorkGroup.Changed = false;
            this.ucWorkGroup.ChangedWorkGroup = false;
            this.ucWorkGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWorkGroup.Enabled = false;
            this.ucWorkGroup.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucWorkGroup.LabelText = "نام گروه کاری :";
            this.ucWorkGroup.lblText = "";
            this.ucWorkGroup.Location = new System.Drawing.Point(3, 35);
            this.ucWorkGroup.lstColumnsSize = new int[] {
        0,
        100,
        50};
            this.ucWorkGroup.MyWorkGroup = null;
            this.ucWorkGroup.Name = "ucWorkGroup";
            this.ucWorkGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucWorkGroup.Size = new System.Drawing.Size(373, 26);
            this.ucWorkGroup.TabIndex = 1;
            this.ucWorkGroup.txtText = "";
            this.ucWorkGroup.txtWaterMarkText = "جستجو ...";
            this.ucWorkGroup.Visible = false;
            // 
            // ucTafsili
            // 
            this.ucTafsili.btnText = "...";
            this.ucTafsili.Changed = false;
            this.ucTafsili.ChangedTafsili = false;
            this.ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili.LabelText = "نام شخص :";
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new System.Drawing.Point(3, 3);
            this.ucTafsili.lstColumnsSize = new int[] {
        0,
        100,
        50};
            this.ucTafsili.MyBankAccount = null;
            this.ucTafsili.MyCompany = null;
            this.ucTafsili.MyCost = null;
            this.ucTafsili.MyPeople = null;
            this.ucTafsili.MySandoogh = null;
            this.ucTafsili.MyService = null;
            this.ucTafsili.MyTafsili = null;
            this.ucTafsili.Name = "ucTafsili";
            this.ucTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.NotServices;
            this.ucTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.NotServices;
            this.ucTafsili.NoeHesabTafsiliList = ((System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>)(resources.GetObject("ucTafsili.NoeHesabTafsiliList")));
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.Size = new System.Drawing.Size(373, 26);
            this.ucTafsili.TabIndex = 3;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "جستجو ...";
            // 
            // lblDescription
            // 
            this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescription.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblDescription.Location = new System.Drawing.Point(387, 188);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(104, 142);
            this.lblDescription.TabIndex = 18;
            this.lblDescription.Tag = "";
            this.lblDescription.Text = "شرح :";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ucToolbars
            // 
            this.ucToolbars.Changed = false;
            this.ucToolbars.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbars.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbars.Location = new System.Drawing.Point(0, 330);
            this.ucToolbars.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbars.Name = "ucToolbars";
            this.ucToolbars.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbars.Size = new System.Drawing.Size(494, 34);
            this.ucToolbars.TabIndex = 1;
            // 
            // frmTimeCardShiftChangeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 364);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.ucToolbars);
            this.Name = "frmTimeCardShiftChangeAdd";
            this.Text = "تعریف شیفت جدید";
            this.Load += new System.EventHandler(this.frmTimeCardShiftChangeAdd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTimeCardShiftChangeAdd_KeyDown);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            this.GBTipNateije.ResumeLayout(false);
            this.tblTipNateije.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private ALSARIA.Controls.sTextBox txtDescription;
        private ALSARIA.UserControls.ucShiftProperty ucShift;
        private ALSARIA.UserControls.ucAutoCodeProperty ucAutoCode;
        private ALSARIA.UserControls.ucDate ucDate;
        private System.Windows.Forms.Label lblDate;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbars;
        private System.Windows.Forms.GroupBox GBTipNateije;
        private System.Windows.Forms.TableLayoutPanel tblTipNateije;
        private ALSARIA.Controls.sRadioButton rbTarefSanad;
        private ALSARIA.Controls.sRadioButton rbShakhs;
        private ALSARIA.UserControls.ucWorkGroupProperty ucWorkGroup;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        private System.Windows.Forms.Label lblDescription;
    }
}
