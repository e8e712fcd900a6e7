using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Common.uc
{
    partial class ucPhoneNumberManager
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucPhoneNumberManager));
            this.gBox = new System.Windows.Forms.GroupBox();
            this.grid = new ucGridJanusProperty();
            this.txtDescription = new sTextBox();
            this.txtPhone = new sTextBox();
            this.btnDelete = new sButton();
            this.btnAdd = new sButton();
            this.chkCanSendSMSInPhoneBook = new sCheckBox();
            this.rbtnPhone = new sRadioButton();
            this.rbtnOffice = new sRadioButton();
            this.rbtnHome = new sRadioButton();
            this.rbtnRealtive = new sRadioButton();
            this.rbtnHamsar = new sRadioButton();
            this.rbtnOther = new sRadioButton();
            this.btnExistNumber = new sButton();
            this.gBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gBox
            // 
            this.gBox.Controls.Add(this.grid);
            this.gBox.Controls.Add(this.txtDescription);
            this.gBox.Controls.Add(this.txtPhone);
            this.gBox.Controls.Add(this.btnExistNumber);
            this.gBox.Controls.Add(this.btnDelete);
            this.gBox.Controls.Add(this.btnAdd);
            this.gBox.Controls.Add(this.chkCanSendSMSInPhoneBook);
            this.gBox.Controls.Add(this.rbtnPhone);
            this.gBox.Controls.Add(this.rbtnOffice);
            this.gBox.Controls.Add(this.rbtnHome);
            this.gBox.Controls.Add(this.rbtnRealtive);
            this.gBox.Controls.Add(this.rbtnHamsar);
            this.gBox.Controls.Add(this.rbtnOther);
            this.gBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gBox.Location = new System.Drawing.Point(0, 0);
            this.gBox.Name = "gBox";
            this.gBox.Size = new System.Drawing.Size(482, 192);
            this.gBox.TabIndex = 0;
            this.gBox.TabStop = false;
            this.gBox.Text = "تعریف شماره تماس";
            // 
            // grid
            // 
            this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid.Changed = false;
            this.grid.DataSource = null;
            this.grid.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grid.Location = new System.Drawing.Point(5, 20);
            this.grid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.grid.Name = "grid";
            this.grid.NextControlForSendingFocuse = null;
            this.grid.PrintSettings = null;
            this.grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grid.ShowColumnHeader = false;
            this.grid.ShowFilterBar = false;
            this.grid.ShowGroupBox = false;
            this.grid.ShowGroupTotal = false;
            this.grid.ShowLblSelectAll = false;
            this.grid.ShowRowHeader = false;
            this.grid.ShowToolBar = false;
            this.grid.ShowTotalRow = false;
            this.grid.Size = new System.Drawing.Size(150, 165);
            this.grid.TabIndex = 11;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.DisabledReplacePersianChar = false;
            this.txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(164, 82);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(164, 61);
            this.txtDescription.TabIndex = 8;
            this.txtDescription.Tag = "true";
            this.txtDescription.WaterMark = "توضیح";
            // 
            // txtPhone
            // 
            this.txtPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPhone.DisabledReplacePersianChar = false;
            this.txtPhone.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtPhone.HelpIndex = null;
            this.txtPhone.Location = new System.Drawing.Point(164, 50);
            this.txtPhone.MaxLength = 11;
            this.txtPhone.Multiline = true;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone.Size = new System.Drawing.Size(164, 26);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.Tag = "true";
            this.txtPhone.ValidationCheck = ALSARIA.Controls.ValidationStates.Phone;
            this.txtPhone.WaterMark = "شماره تماس";
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(164, 149);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(52, 26);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "حذف";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.ThemeIconID = "";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(261, 150);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(67, 26);
            this.btnAdd.TabIndex = 9;
            this.btnAdd.Text = "ثبت";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.ThemeIconID = "";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkCanSendSMSInPhoneBook
            // 
            this.chkCanSendSMSInPhoneBook.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCanSendSMSInPhoneBook.Checked = true;
            this.chkCanSendSMSInPhoneBook.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCanSendSMSInPhoneBook.Location = new System.Drawing.Point(165, 21);
            this.chkCanSendSMSInPhoneBook.Name = "chkCanSendSMSInPhoneBook";
            this.chkCanSendSMSInPhoneBook.Size = new System.Drawing.Size(162, 23);
            this.chkCanSendSMSInPhoneBook.TabIndex = 6;
            this.chkCanSendSMSInPhoneBook.Text = "امکان دریافت پیامک:";
            this.chkCanSendSMSInPhoneBook.UseVisualStyleBackColor = true;
            // 
            // rbtnPhone
            // 
            this.rbtnPhone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnPhone.Image = ((System.Drawing.Image)(resources.GetObject("rbtnPhone.Image")));
            this.rbtnPhone.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnPhone.Location = new System.Drawing.Point(348, 154);
            this.rbtnPhone.Name = "rbtnPhone";
            this.rbtnPhone.Size = new System.Drawing.Size(101, 22);
            this.rbtnPhone.TabIndex = 5;
            this.rbtnPhone.Text = "تلفن";
            this.rbtnPhone.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnPhone.UseVisualStyleBackColor = true;
            // 
            // rbtnOffice
            // 
            this.rbtnOffice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnOffice.Image = ((System.Drawing.Image)(resources.GetObject("rbtnOffice.Image")));
            this.rbtnOffice.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnOffice.Location = new System.Drawing.Point(348, 127);
            this.rbtnOffice.Name = "rbtnOffice";
            this.rbtnOffice.Size = new System.Drawing.Size(101, 22);
            this.rbtnOffice.TabIndex = 4;
            this.rbtnOffice.Text = "محل کار";
            this.rbtnOffice.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnOffice.UseVisualStyleBackColor = true;
            // 
            // rbtnHome
            // 
            this.rbtnHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnHome.Image = ((System.Drawing.Image)(resources.GetObject("rbtnHome.Image")));
            this.rbtnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnHome.Location = new System.Drawing.Point(348, 101);
            this.rbtnHome.Name = "rbtnHome";
            this.rbtnHome.Size = new System.Drawing.Size(101, 22);
            this.rbtnHome.TabIndex = 3;
            this.rbtnHome.Text = "منزل";
            this.rbtnHome.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnHome.UseVisualStyleBackColor = true;
            // 
            // rbtnRealtive
            // 
            this.rbtnRealtive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnRealtive.Image = ((System.Drawing.Image)(resources.GetObject("rbtnRealtive.Image")));
            this.rbtnRealtive.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnRealtive.Location = new System.Drawing.Point(348, 74);
            this.rbtnRealtive.Name = "rbtnRealtive";
            this.rbtnRealtive.Size = new System.Drawing.Size(101, 22);
            this.rbtnRealtive.TabIndex = 2;
            this.rbtnRealtive.Text = "وابسته ";
            this.rbtnRealtive.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnRealtive.UseVisualStyleBackColor = true;
            // 
            // rbtnHamsar
            // 
            this.rbtnHamsar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnHamsar.Image = ((System.Drawing.Image)(resources.GetObject("rbtnHamsar.Image")));
            this.rbtnHamsar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnHamsar.Location = new System.Drawing.Point(348, 48);
            this.rbtnHamsar.Name = "rbtnHamsar";
            this.rbtnHamsar.Size = new System.Drawing.Size(101, 22);
            this.rbtnHamsar.TabIndex = 1;
            this.rbtnHamsar.Text = "همسر";
            this.rbtnHamsar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnHamsar.UseVisualStyleBackColor = true;
            // 
            // rbtnOther
            // 
            this.rbtnOther.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnOther.Checked = true;
            this.rbtnOther.Image = ((System.Drawing.Image)(resources.GetObject("rbtnOther.Image")));
            this.rbtnOther.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtnOther.Location = new System.Drawing.Point(358, 20);
            this.rbtnOther.Name = "rbtnOther";
            this.rbtnOther.Size = new System.Drawing.Size(91, 22);
            this.rbtnOther.TabIndex = 0;
            this.rbtnOther.TabStop = true;
            this.rbtnOther.Text = "سایر";
            this.rbtnOther.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.rbtnOther.UseVisualStyleBackColor = true;
            this.rbtnOther.CheckedChanged += new System.EventHandler(this.rbtnOther_CheckedChanged);
            // 
            // btnExistNumber
            // 
            this.btnExistNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExistNumber.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnExistNumber.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExistNumber.Location = new System.Drawing.Point(222, 149);
            this.btnExistNumber.Name = "btnExistNumber";
            this.btnExistNumber.Size = new System.Drawing.Size(29, 26);
            this.btnExistNumber.TabIndex = 10;
            this.btnExistNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExistNumber.ThemeIconID = "";
            this.btnExistNumber.UseVisualStyleBackColor = true;
            this.btnExistNumber.Click += new System.EventHandler(this.btnExist_Click);
            // 
            // ucPhoneNumberManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gBox);
            this.Name = "ucPhoneNumberManager";
            this.Size = new System.Drawing.Size(482, 192);
            this.gBox.ResumeLayout(false);
            this.gBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox gBox;
        private ucGridJanusProperty grid;
        private sTextBox txtDescription;
        private sTextBox txtPhone;
        private sButton btnDelete;
        private sButton btnAdd;
        private sCheckBox chkCanSendSMSInPhoneBook;
        private sRadioButton rbtnPhone;
        private sRadioButton rbtnOffice;
        private sRadioButton rbtnHome;
        private sRadioButton rbtnRealtive;
        private sRadioButton rbtnHamsar;
        private sRadioButton rbtnOther;
        private sButton btnExistNumber;
    }
}
