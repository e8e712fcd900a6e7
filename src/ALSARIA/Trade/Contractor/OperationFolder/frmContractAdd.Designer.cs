namespace ALSARIA.Trade.Contractor.OperationFolder
{
    partial class frmContractAdd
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCode = new System.Windows.Forms.Label();
            this.txtCode = new ALSARIA.Controls.sTextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new ALSARIA.Controls.sTextBox();
            this.lblCovenantNumber = new System.Windows.Forms.Label();
            this.txtCovenantNumber = new ALSARIA.Controls.sTextBox();
            this.lblTarikh = new System.Windows.Forms.Label();
            this.ucTarikh = new ALSARIA.UserControls.ucDate();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.ucStartDate = new ALSARIA.UserControls.ucDate();
            this.lblEndDate = new System.Windows.Forms.Label();
            this.ucEndDate = new ALSARIA.UserControls.ucDate();
            this.lblTaf = new System.Windows.Forms.Label();
            this.ucTaf = new ALSARIA.UserControls.ucTafsiliProperty();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtDesc = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(520, 30);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCovenantNumber, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCovenantNumber, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTarikh, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucTarikh, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblStartDate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucStartDate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEndDate, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ucEndDate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTaf, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.ucTaf, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblType, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.cmbType, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblStatus, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.cmbStatus, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblDesc, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtDesc, 1, 10);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            // 
            // lblCode
            // 
            this.lblCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCode.Name = "lblCode";
            this.lblCode.Text = "کد";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCode
            // 
            this.txtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCode.Name = "txtCode";
            this.txtCode.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "عنوان";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.TabIndex = 1;
            // 
            // lblCovenantNumber
            // 
            this.lblCovenantNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCovenantNumber.Name = "lblCovenantNumber";
            this.lblCovenantNumber.Text = "شماره پیمان";
            this.lblCovenantNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCovenantNumber
            // 
            this.txtCovenantNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCovenantNumber.Name = "txtCovenantNumber";
            this.txtCovenantNumber.TabIndex = 2;
            // 
            // lblTarikh
            // 
            this.lblTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTarikh.Name = "lblTarikh";
            this.lblTarikh.Text = "تاریخ";
            this.lblTarikh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTarikh
            // 
            this.ucTarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTarikh.Name = "ucTarikh";
            this.ucTarikh.TabIndex = 3;
            // 
            // lblStartDate
            // 
            this.lblStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Text = "تاریخ شروع";
            this.lblStartDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucStartDate
            // 
            this.ucStartDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucStartDate.Name = "ucStartDate";
            this.ucStartDate.TabIndex = 4;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Text = "تاریخ پایان";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucEndDate
            // 
            this.ucEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEndDate.Name = "ucEndDate";
            this.ucEndDate.TabIndex = 5;
            // 
            // lblTaf
            // 
            this.lblTaf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTaf.Name = "lblTaf";
            this.lblTaf.Text = "طرف قرارداد";
            this.lblTaf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucTaf
            // 
            this.ucTaf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTaf.Name = "ucTaf";
            this.ucTaf.TabIndex = 6;
            this.ucTaf.LabelText = "طرف قرارداد";
            // 
            // lblType
            // 
            this.lblType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblType.Name = "lblType";
            this.lblType.Text = "نوع قرارداد";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbType
            // 
            this.cmbType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbType.Name = "cmbType";
            this.cmbType.TabIndex = 7;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblStatus
            // 
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "وضعیت";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbStatus
            // 
            this.cmbStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.TabIndex = 8;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblPrice
            // 
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Text = "مبلغ";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPrice
            // 
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.TabIndex = 9;
            // 
            // lblDesc
            // 
            this.lblDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Text = "توضیحات";
            this.lblDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDesc
            // 
            this.txtDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.TabIndex = 10;
            this.txtDesc.Multiline = true;
            // 
            // frmContractAdd
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(520, 440);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.KeyPreview = true;
            this.Name = "frmContractAdd";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "تعریف قرارداد";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCode;
        private ALSARIA.Controls.sTextBox txtCode;
        private System.Windows.Forms.Label lblTitle;
        private ALSARIA.Controls.sTextBox txtTitle;
        private System.Windows.Forms.Label lblCovenantNumber;
        private ALSARIA.Controls.sTextBox txtCovenantNumber;
        private System.Windows.Forms.Label lblTarikh;
        private ALSARIA.UserControls.ucDate ucTarikh;
        private System.Windows.Forms.Label lblStartDate;
        private ALSARIA.UserControls.ucDate ucStartDate;
        private System.Windows.Forms.Label lblEndDate;
        private ALSARIA.UserControls.ucDate ucEndDate;
        private System.Windows.Forms.Label lblTaf;
        private ALSARIA.UserControls.ucTafsiliProperty ucTaf;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label lblPrice;
        private ALSARIA.Controls.sTextBox txtPrice;
        private System.Windows.Forms.Label lblDesc;
        private ALSARIA.Controls.sTextBox txtDesc;
    }
}
