namespace ALSARIA.Sms
{
    partial class frmSendEmailGroup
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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucTextEditor1 = new ALSARIA.UserControls.ucTextEditor();
            this.cmbMailServices = new ALSARIA.Controls.sComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTomails = new ALSARIA.Controls.sTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSubject = new ALSARIA.Controls.sTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblTotalEmails = new System.Windows.Forms.Label();
            this.lblSendProgress = new System.Windows.Forms.Label();
            this.prgSendProgress = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("B Mitra", 9F);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 287);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(574, 32);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 307F));
            this.tableLayoutPanel1.Controls.Add(this.ucTextEditor1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbMailServices, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTomails, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtSubject, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTotalEmails, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSendProgress, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.prgSendProgress, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(574, 287);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ucTextEditor1
            // 
            this.ucTextEditor1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucTextEditor1, 2);
            this.ucTextEditor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTextEditor1.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.ucTextEditor1.Language = ALSARIA.Enums.LanguageType.Persian;
            this.ucTextEditor1.Location = new System.Drawing.Point(311, 99);
            this.ucTextEditor1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucTextEditor1.Name = "ucTextEditor1";
            this.ucTextEditor1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.SetRowSpan(this.ucTextEditor1, 2);
            this.ucTextEditor1.SelectedText = "";
            this.ucTextEditor1.SelectionLength = 0;
            this.ucTextEditor1.SelectionStart = 0;
            this.ucTextEditor1.ShowDropDownLanguage = false;
            this.ucTextEditor1.Size = new System.Drawing.Size(259, 153);
            this.ucTextEditor1.TabIndex = 3;
            this.ucTextEditor1.Tag = "isNotEmpty";
            // 
            // cmbMailServices
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.cmbMailServices, 2);
            this.cmbMailServices.DisplayMember = "TitleAndName";
            this.cmbMailServices.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbMailServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMailServices.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.cmbMailServices.FormattingEnabled = true;
            this.cmbMailServices.Location = new System.Drawing.Point(74, 3);
            this.cmbMailServices.Name = "cmbMailServices";
            this.cmbMailServices.Size = new System.Drawing.Size(347, 26);
            this.cmbMailServices.TabIndex = 0;
            this.cmbMailServices.Tag = "fill";
            this.cmbMailServices.ValueMember = "ID";
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label6.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.label6.Location = new System.Drawing.Point(427, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(144, 32);
            this.label6.TabIndex = 40;
            this.label6.Tag = "isNotEmpty";
            this.label6.Text = "سرور ایمیل";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.label3, 2);
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.label3.Location = new System.Drawing.Point(310, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(261, 32);
            this.label3.TabIndex = 43;
            this.label3.Tag = "isNotEmpty";
            this.label3.Text = "متن پیام";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTomails
            // 
            this.txtTomails.AcceptsReturn = true;
            this.txtTomails.DisabledReplacePersianChar = false;
            this.txtTomails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTomails.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.txtTomails.HelpIndex = null;
            this.txtTomails.Location = new System.Drawing.Point(3, 99);
            this.txtTomails.MaxLength = 12000;
            this.txtTomails.Multiline = true;
            this.txtTomails.Name = "txtTomails";
            this.txtTomails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.SetRowSpan(this.txtTomails, 2);
            this.txtTomails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTomails.SendTabWhenDownKeyPressed = false;
            this.txtTomails.ShowlblClear = false;
            this.txtTomails.Size = new System.Drawing.Size(301, 153);
            this.txtTomails.TabIndex = 2;
            this.txtTomails.Tag = "isNotEmpty";
            this.txtTomails.WaterMark = "ایمیلها را به ازی هر نفر در یک خط جدا گانه وارد نمائید.";
            this.txtTomails.Leave += new System.EventHandler(this.txtTomails_Leave);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.label1.Location = new System.Drawing.Point(427, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 32);
            this.label1.TabIndex = 40;
            this.label1.Tag = "isNotEmpty";
            this.label1.Text = " عنوان پیام";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubject
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtSubject, 2);
            this.txtSubject.DisabledReplacePersianChar = false;
            this.txtSubject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubject.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.txtSubject.HelpIndex = null;
            this.txtSubject.Location = new System.Drawing.Point(3, 35);
            this.txtSubject.MaxLength = 12000;
            this.txtSubject.Multiline = true;
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubject.ShowlblClear = false;
            this.txtSubject.Size = new System.Drawing.Size(418, 26);
            this.txtSubject.TabIndex = 1;
            this.txtSubject.Tag = "isNotEmpty";
            this.txtSubject.ValidationCheck = ALSARIA.Controls.ValidationStates.Valid;
            this.txtSubject.WaterMark = "عنوان پیام را وارد نمائید";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.label2.Location = new System.Drawing.Point(3, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(301, 32);
            this.label2.TabIndex = 40;
            this.label2.Tag = "isNotEmpty";
            this.label2.Text = "فهرست ایمیلها";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTotalEmails
            // 
            this.lblTotalEmails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalEmails.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.lblTotalEmails.Location = new System.Drawing.Point(3, 255);
            this.lblTotalEmails.Name = "lblTotalEmails";
            this.lblTotalEmails.Size = new System.Drawing.Size(301, 32);
            this.lblTotalEmails.TabIndex = 40;
            this.lblTotalEmails.Tag = "isNotEmpty";
            this.lblTotalEmails.Text = "تعداد ایمیلها : 10";
            this.lblTotalEmails.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSendProgress
            // 
            this.lblSendProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSendProgress.Font = new System.Drawing.Font("B Mitra", 11.25F);
            this.lblSendProgress.Location = new System.Drawing.Point(310, 255);
            this.lblSendProgress.Name = "lblSendProgress";
            this.lblSendProgress.Size = new System.Drawing.Size(111, 32);
            this.lblSendProgress.TabIndex = 40;
            this.lblSendProgress.Tag = "isNotEmpty";
            this.lblSendProgress.Text = "فهرست ایمیلها";
            this.lblSendProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // prgSendProgress
            // 
            this.prgSendProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prgSendProgress.Location = new System.Drawing.Point(427, 258);
            this.prgSendProgress.Name = "prgSendProgress";
            this.prgSendProgress.Size = new System.Drawing.Size(144, 26);
            this.prgSendProgress.TabIndex = 44;
            // 
            // frmSendEmailGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 319);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmSendEmailGroup";
            this.Text = "فرم ارسال پیامک گروهی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSendEmail_FormClosing);
            this.Load += new System.EventHandler(this.frmSendEmail_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSendEmail_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private ALSARIA.Controls.sTextBox txtTomails;
        private ALSARIA.Controls.sComboBox cmbMailServices;
        private System.Windows.Forms.Label label2;
        private ALSARIA.UserControls.ucTextEditor ucTextEditor1;
        private System.Windows.Forms.Label label1;
        private ALSARIA.Controls.sTextBox txtSubject;
        private System.Windows.Forms.Label lblTotalEmails;
        private System.Windows.Forms.ProgressBar prgSendProgress;
        private System.Windows.Forms.Label lblSendProgress;

    }
}
