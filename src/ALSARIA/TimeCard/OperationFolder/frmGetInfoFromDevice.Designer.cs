namespace ALSARIA.TimeCard.OperationFolder
{
    partial class frmGetInfoFromDevice
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.UserControls.ucOtherPropertyDropdown ucGalrozoDevice;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private ALSARIA.UserControls.ucDate ucDateFromDate;
        private ALSARIA.UserControls.ucDate ucDateToDate;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ProgressBar progressBar;
        public System.Windows.Forms.Label lblProgress;
        private ALSARIA.UserControls.ucTafsiliProperty ucTafsili;
        private ALSARIA.Controls.sCheckBox chkTafsili;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGetInfoFromDevice));
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.ucGalrozoDevice = new ALSARIA.UserControls.ucOtherPropertyDropdown();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ucDateFromDate = new ALSARIA.UserControls.ucDate();
            this.ucDateToDate = new ALSARIA.UserControls.ucDate();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkTafsili = new ALSARIA.Controls.sCheckBox();
            this.ucTafsili = new ALSARIA.UserControls.ucTafsiliProperty();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblProgress = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("NazaninBold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 247);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(444, 36);
            this.ucToolbarProperty1.TabIndex = 2;
            // 
            // ucGalrozoDevice
            // 
            this.ucGalrozoDevice.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGalrozoDevice, 2);
            this.ucGalrozoDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGalrozoDevice.Font = new System.Drawing.Font("NazaninBold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGalrozoDevice.LabelText = "دستگاه مورد نظر: ";
            this.ucGalrozoDevice.Location = new System.Drawing.Point(4, 3);
            this.ucGalrozoDevice.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGalrozoDevice.Name = "ucGalrozoDevice";
            this.ucGalrozoDevice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGalrozoDevice.SelectedValue = 0;
            this.ucGalrozoDevice.ShowAddButton = false;
            this.ucGalrozoDevice.ShowDeleteButton = false;
            this.ucGalrozoDevice.ShowEditButton = false;
            this.ucGalrozoDevice.Size = new System.Drawing.Size(436, 26);
            this.ucGalrozoDevice.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label9.Font = new System.Drawing.Font("NazaninBold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label9.Location = new System.Drawing.Point(327, 32);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(114, 32);
            this.label9.TabIndex = 16;
            this.label9.Tag = "car";
            this.label9.Text = "از تاریخ:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("NazaninBold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.Location = new System.Drawing.Point(327, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 32);
            this.label3.TabIndex = 16;
            this.label3.Tag = "car";
            this.label3.Text = "تا تاریخ:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucDateFromDate
            // 
            this.ucDateFromDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateFromDate.Changed = false;
            this.ucDateFromDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateFromDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDateFromDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDateFromDate.Font = new System.Drawing.Font("NazaninBold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateFromDate.Location = new System.Drawing.Point(177, 35);
            this.ucDateFromDate.Name = "ucDateFromDate";
            this.ucDateFromDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateFromDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateFromDate.Size = new System.Drawing.Size(144, 26);
            this.ucDateFromDate.TabIndex = 17;
            this.ucDateFromDate.Tag = "readOnly";
            // 
            // ucDateToDate
            // 
            this.ucDateToDate.BackColor = System.Drawing.Color.LightSlateGray;
            this.ucDateToDate.Changed = false;
            this.ucDateToDate.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.ucDateToDate.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucDateToDate.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ucDateToDate.Font = new System.Drawing.Font("NazaninBold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucDateToDate.Location = new System.Drawing.Point(177, 67);
            this.ucDateToDate.Name = "ucDateToDate";
            this.ucDateToDate.Padding = new System.Windows.Forms.Padding(1);
            this.ucDateToDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucDateToDate.Size = new System.Drawing.Size(144, 26);
            this.ucDateToDate.TabIndex = 17;
            this.ucDateToDate.Tag = "readOnly";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chkTafsili, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucTafsili, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucGalrozoDevice, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucDateToDate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucDateFromDate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(444, 247);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // chkTafsili
            // 
            this.chkTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTafsili.Font = new System.Drawing.Font("NazaninBold", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkTafsili.Location = new System.Drawing.Point(327, 99);
            this.chkTafsili.Name = "chkTafsili";
            this.chkTafsili.Size = new System.Drawing.Size(114, 26);
            this.chkTafsili.TabIndex = 26;
            this.chkTafsili.Tag = "car";
            this.chkTafsili.Text = "حساب تفصيلي:";
            this.chkTafsili.UseVisualStyleBackColor = false;
            this.chkTafsili.CheckedChanged += new System.EventHandler(this.chkTafsili_CheckedChanged);
            // 
            // ucTafsili
            // 
            this.ucTafsili.btnText = "...";
            this.ucTafsili.Changed = false;
            this.ucTafsili.ChangedTafsili = false;
            this.ucTafsili.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTafsili.Enabled = false;
            this.ucTafsili.FC_ID = 0;
            this.ucTafsili.Font = new System.Drawing.Font("NazaninBold", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucTafsili.LabelText = "حساب تفصيلي:";
            this.ucTafsili.lblText = "";
            this.ucTafsili.Location = new System.Drawing.Point(3, 99);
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
            this.ucTafsili.NoeHesabPeriod = ALSARIA.Enums.NoeHesab.انتخاب_نشده;
            this.ucTafsili.NoeHesabTafsili = ALSARIA.Enums.NoeHesab.انتخاب_نشده;
            this.ucTafsili.NoeHesabTafsiliList = resources.GetObject("ucTafsili.NoeHesabTafsiliList") as System.Collections.Generic.List<ALSARIA.Enums.NoeHesab>;
            this.ucTafsili.Pro_ID_VahedMali = 0;
            this.ucTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucTafsili.ShowRemind = false;
            this.ucTafsili.Size = new System.Drawing.Size(318, 26);
            this.ucTafsili.TabIndex = 20;
            this.ucTafsili.ToDate = 0;
            this.ucTafsili.txtText = "";
            this.ucTafsili.txtWaterMarkText = "برای جستجو اینجا تایپ کنید...";
            // 
            // groupBox4
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox4, 2);
            this.groupBox4.Controls.Add(this.tableLayoutPanel2);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 131);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(438, 113);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Visible = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblProgress, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.progressBar, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(432, 91);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoEllipsis = true;
            this.lblProgress.AutoSize = true;
            this.lblProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProgress.Font = new System.Drawing.Font("NazaninBold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblProgress.ForeColor = System.Drawing.Color.MediumBlue;
            this.lblProgress.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblProgress.Location = new System.Drawing.Point(0, 32);
            this.lblProgress.Margin = new System.Windows.Forms.Padding(0);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(432, 59);
            this.lblProgress.TabIndex = 8;
            this.lblProgress.Tag = "";
            this.lblProgress.Text = "اطلاعات اضافه مرخصی کاربر شماره پرسنلی";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar.Location = new System.Drawing.Point(3, 3);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(426, 26);
            this.progressBar.TabIndex = 0;
            // 
            // frmGetInfoFromDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 283);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmGetInfoFromDevice";
            this.Text = "دریافت اطلاعات از دستگاه";
            this.Load += new System.EventHandler(this.frmGetInfoFromDevice_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
