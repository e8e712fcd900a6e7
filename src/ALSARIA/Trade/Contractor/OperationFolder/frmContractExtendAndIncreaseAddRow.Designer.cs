namespace ALSARIA.Trade.Contractor.OperationFolder
{
    public partial class frmContractExtendAndIncreaseAddRow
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
            if ((disposing) && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.txtPrice = new ALSARIA.Controls.sTextBox();
            this.txtQuantityNew = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPriceSum = new ALSARIA.Controls.sTextBox();
            this.txtQuantity = new ALSARIA.Controls.sTextBox();
            this.txtQuantitySum = new ALSARIA.Controls.sTextBox();
            this.txtPriceNew = new ALSARIA.Controls.sTextBox();
            this.txtDom_RowTypeTitle = new ALSARIA.Controls.sTextBox();
            this.txtDom_ServiceTitle = new ALSARIA.Controls.sTextBox();
            this.txtRow_Code = new ALSARIA.Controls.sTextBox();
            this.txtRow_Title = new ALSARIA.Controls.sTextBox();
            this.txtDescription = new ALSARIA.Controls.sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Location = new System.Drawing.Point(0, 30);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(756, 30);
            this.ucToolbar.TabIndex = 2;
            // 
            // txtPrice
            // 
            this.txtPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrice.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrice.HelpIndex = null;
            this.txtPrice.Location = new System.Drawing.Point(212, 0);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(0);
            this.txtPrice.MaxLength = 100;
            this.txtPrice.Multiline = true;
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.ReadOnly = true;
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPrice.Size = new System.Drawing.Size(68, 26);
            this.txtPrice.TabIndex = 1;
            this.txtPrice.TabStop = false;
            this.txtPrice.Tag = "U";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrice.ValidationCheck = ALSARIA.Controls.ValidationStates.Good;
            this.txtPrice.WaterMark = "قیمت فعلی";
            // 
            // txtQuantityNew
            // 
            this.txtQuantityNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantityNew.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtQuantityNew.HelpIndex = null;
            this.txtQuantityNew.Location = new System.Drawing.Point(348, 0);
            this.txtQuantityNew.Margin = new System.Windows.Forms.Padding(0);
            this.txtQuantityNew.MaxLength = 100;
            this.txtQuantityNew.Multiline = true;
            this.txtQuantityNew.Name = "txtQuantityNew";
            this.txtQuantityNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQuantityNew.Size = new System.Drawing.Size(68, 26);
            this.txtQuantityNew.TabIndex = 1;
            this.txtQuantityNew.Tag = "U";
            this.txtQuantityNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantityNew.ValidationCheck = ALSARIA.Controls.ValidationStates.Good;
            this.txtQuantityNew.WaterMark = "تعداد افزایش";
            this.txtQuantityNew.TextChanged += new System.EventHandler(this.txtQuantityNew_TextChanged);
            this.txtQuantityNew.Leave += new System.EventHandler(this.txtQuantityNew_Leave);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 11;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.090909F));
            this.tableLayoutPanel1.Controls.Add(this.txtQuantityNew, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPrice, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPriceSum, 9, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtQuantity, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtQuantitySum, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPriceNew, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDom_RowTypeTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDom_ServiceTitle, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRow_Code, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRow_Title, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDescription, 10, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(756, 30);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtPriceSum
            // 
            this.txtPriceSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceSum.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPriceSum.HelpIndex = null;
            this.txtPriceSum.Location = new System.Drawing.Point(76, 0);
            this.txtPriceSum.Margin = new System.Windows.Forms.Padding(0);
            this.txtPriceSum.MaxLength = 100;
            this.txtPriceSum.Multiline = true;
            this.txtPriceSum.Name = "txtPriceSum";
            this.txtPriceSum.ReadOnly = true;
            this.txtPriceSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceSum.Size = new System.Drawing.Size(68, 26);
            this.txtPriceSum.TabIndex = 1;
            this.txtPriceSum.TabStop = false;
            this.txtPriceSum.Tag = "U";
            this.txtPriceSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceSum.ValidationCheck = ALSARIA.Controls.ValidationStates.Good;
            this.txtPriceSum.WaterMark = "جمع قیمت";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantity.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtQuantity.HelpIndex = null;
            this.txtQuantity.Location = new System.Drawing.Point(416, 0);
            this.txtQuantity.Margin = new System.Windows.Forms.Padding(0);
            this.txtQuantity.MaxLength = 100;
            this.txtQuantity.Multiline = true;
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.ReadOnly = true;
            this.txtQuantity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQuantity.Size = new System.Drawing.Size(68, 26);
            this.txtQuantity.TabIndex = 1;
            this.txtQuantity.TabStop = false;
            this.txtQuantity.Tag = "U";
            this.txtQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantity.ValidationCheck = ALSARIA.Controls.ValidationStates.Good;
            this.txtQuantity.WaterMark = "تعداد فعلی";
            // 
            // txtQuantitySum
            // 
            this.txtQuantitySum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuantitySum.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtQuantitySum.HelpIndex = null;
            this.txtQuantitySum.Location = new System.Drawing.Point(280, 0);
            this.txtQuantitySum.Margin = new System.Windows.Forms.Padding(0);
            this.txtQuantitySum.MaxLength = 100;
            this.txtQuantitySum.Multiline = true;
            this.txtQuantitySum.Name = "txtQuantitySum";
            this.txtQuantitySum.ReadOnly = true;
            this.txtQuantitySum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQuantitySum.Size = new System.Drawing.Size(68, 26);
            this.txtQuantitySum.TabIndex = 1;
            this.txtQuantitySum.TabStop = false;
            this.txtQuantitySum.Tag = "U";
            this.txtQuantitySum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantitySum.ValidationCheck = ALSARIA.Controls.ValidationStates.Good;
            this.txtQuantitySum.WaterMark = "جمع تعداد";
            // 
            // txtPriceNew
            // 
            this.txtPriceNew.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPriceNew.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPriceNew.HelpIndex = null;
            this.txtPriceNew.Location = new System.Drawing.Point(144, 0);
            this.txtPriceNew.Margin = new System.Windows.Forms.Padding(0);
            this.txtPriceNew.MaxLength = 100;
            this.txtPriceNew.Multiline = true;
            this.txtPriceNew.Name = "txtPriceNew";
            this.txtPriceNew.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceNew.Size = new System.Drawing.Size(68, 26);
            this.txtPriceNew.TabIndex = 1;
            this.txtPriceNew.Tag = "U";
            this.txtPriceNew.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPriceNew.ValidationCheck = ALSARIA.Controls.ValidationStates.Good;
            this.txtPriceNew.WaterMark = "قیمت افزایش";
            this.txtPriceNew.TextChanged += new System.EventHandler(this.txtPriceNew_TextChanged);
            this.txtPriceNew.Leave += new System.EventHandler(this.txtPriceNew_Leave);
            // 
            // txtDom_RowTypeTitle
            // 
            this.txtDom_RowTypeTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDom_RowTypeTitle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDom_RowTypeTitle.HelpIndex = null;
            this.txtDom_RowTypeTitle.Location = new System.Drawing.Point(688, 0);
            this.txtDom_RowTypeTitle.Margin = new System.Windows.Forms.Padding(0);
            this.txtDom_RowTypeTitle.MaxLength = 100;
            this.txtDom_RowTypeTitle.Multiline = true;
            this.txtDom_RowTypeTitle.Name = "txtDom_RowTypeTitle";
            this.txtDom_RowTypeTitle.ReadOnly = true;
            this.txtDom_RowTypeTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDom_RowTypeTitle.Size = new System.Drawing.Size(68, 26);
            this.txtDom_RowTypeTitle.TabIndex = 1;
            this.txtDom_RowTypeTitle.TabStop = false;
            this.txtDom_RowTypeTitle.Tag = "U";
            this.txtDom_RowTypeTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDom_RowTypeTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.Bad;
            this.txtDom_RowTypeTitle.WaterMark = "نوع سطر";
            // 
            // txtDom_ServiceTitle
            // 
            this.txtDom_ServiceTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDom_ServiceTitle.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDom_ServiceTitle.HelpIndex = null;
            this.txtDom_ServiceTitle.Location = new System.Drawing.Point(620, 0);
            this.txtDom_ServiceTitle.Margin = new System.Windows.Forms.Padding(0);
            this.txtDom_ServiceTitle.MaxLength = 100;
            this.txtDom_ServiceTitle.Multiline = true;
            this.txtDom_ServiceTitle.Name = "txtDom_ServiceTitle";
            this.txtDom_ServiceTitle.ReadOnly = true;
            this.txtDom_ServiceTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDom_ServiceTitle.Size = new System.Drawing.Size(68, 26);
            this.txtDom_ServiceTitle.TabIndex = 1;
            this.txtDom_ServiceTitle.TabStop = false;
            this.txtDom_ServiceTitle.Tag = "U";
            this.txtDom_ServiceTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDom_ServiceTitle.ValidationCheck = ALSARIA.Controls.ValidationStates.Bad;
            this.txtDom_ServiceTitle.WaterMark = "نوع خدمت";
            // 
            // txtRow_Code
            // 
            this.txtRow_Code.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRow_Code.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow_Code.HelpIndex = null;
            this.txtRow_Code.Location = new System.Drawing.Point(552, 0);
            this.txtRow_Code.Margin = new System.Windows.Forms.Padding(0);
            this.txtRow_Code.MaxLength = 100;
            this.txtRow_Code.Multiline = true;
            this.txtRow_Code.Name = "txtRow_Code";
            this.txtRow_Code.ReadOnly = true;
            this.txtRow_Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow_Code.Size = new System.Drawing.Size(68, 26);
            this.txtRow_Code.TabIndex = 1;
            this.txtRow_Code.TabStop = false;
            this.txtRow_Code.Tag = "U";
            this.txtRow_Code.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow_Code.ValidationCheck = ALSARIA.Controls.ValidationStates.Bad;
            this.txtRow_Code.WaterMark = "کد محصول/خدمت";
            // 
            // txtRow_Title
            // 
            this.txtRow_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRow_Title.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtRow_Title.HelpIndex = null;
            this.txtRow_Title.Location = new System.Drawing.Point(484, 0);
            this.txtRow_Title.Margin = new System.Windows.Forms.Padding(0);
            this.txtRow_Title.MaxLength = 100;
            this.txtRow_Title.Multiline = true;
            this.txtRow_Title.Name = "txtRow_Title";
            this.txtRow_Title.ReadOnly = true;
            this.txtRow_Title.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRow_Title.Size = new System.Drawing.Size(68, 26);
            this.txtRow_Title.TabIndex = 1;
            this.txtRow_Title.TabStop = false;
            this.txtRow_Title.Tag = "U";
            this.txtRow_Title.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRow_Title.ValidationCheck = ALSARIA.Controls.ValidationStates.Bad;
            this.txtRow_Title.WaterMark = "نام محصول/خدمت";
            // 
            // txtDescription
            // 
            this.txtDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDescription.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.HelpIndex = null;
            this.txtDescription.Location = new System.Drawing.Point(0, 0);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(0);
            this.txtDescription.MaxLength = 100;
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(76, 26);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TabStop = false;
            this.txtDescription.Tag = "U";
            this.txtDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescription.ValidationCheck = ALSARIA.Controls.ValidationStates.Bad;
            this.txtDescription.WaterMark = "توضیحات";
            // 
            // frmContractExtendAndIncreaseAddRow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 60);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmContractExtendAndIncreaseAddRow";
            this.SaveFormLocation = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "افزودن سطر جدید";
            this.Load += new System.EventHandler(this.frmContractExtendAndIncreaseAddRow_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmContractExtendAndIncreaseAddRow_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private ALSARIA.Controls.sTextBox txtPrice;
        private ALSARIA.Controls.sTextBox txtQuantityNew;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.Controls.sTextBox txtPriceSum;
        private ALSARIA.Controls.sTextBox txtQuantity;
        private ALSARIA.Controls.sTextBox txtQuantitySum;
        private ALSARIA.Controls.sTextBox txtPriceNew;
        private ALSARIA.Controls.sTextBox txtDom_RowTypeTitle;
        private ALSARIA.Controls.sTextBox txtDom_ServiceTitle;
        private ALSARIA.Controls.sTextBox txtRow_Code;
        private ALSARIA.Controls.sTextBox txtRow_Title;
        private ALSARIA.Controls.sTextBox txtDescription;
    }
}
