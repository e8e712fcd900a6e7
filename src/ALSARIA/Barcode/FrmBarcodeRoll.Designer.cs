namespace ALSARIA.Barcode
{
    partial class FrmBarcodeRoll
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBarcodeRoll));
            this.ucKala = new ALSARIA.UserControls.ucKalaProperty();
            this.tlpMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnDelete = new ALSARIA.Controls.sButton();
            this.cmbBarcode = new ALSARIA.Controls.sComboBox();
            this.btnAddKala = new ALSARIA.Controls.sButton();
            this.grdPrint = new ALSARIA.UserControls.ucGridJanusProperty();
            this.sTxtTedad = new ALSARIA.Controls.sTextBox();
            this.lblTedad = new System.Windows.Forms.Label();
            this.lblBarcode = new System.Windows.Forms.Label();
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tlpMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucKala
            // 
            this.ucKala.btnText = "";
            this.ucKala.Changed = false;
            this.ucKala.ChangedKala = false;
            this.tlpMain.SetColumnSpan(this.ucKala, 5);
            this.ucKala.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucKala.FC_ID = 0;
            this.ucKala.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucKala.LabelText = "";
            this.ucKala.lblText = "";
            this.ucKala.Location = new System.Drawing.Point(4, 3);
            this.ucKala.lstColumnsSize = new int[] { 120, 100, 50 };
            this.ucKala.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucKala.MyKala = null;
            this.ucKala.Name = "ucKala";
            this.ucKala.Pro_ID_Anbar = 0;
            this.ucKala.Pro_ID_Color = 0;
            this.ucKala.Pro_ID_Size = 0;
            this.ucKala.Restoration_ID = 0;
            this.ucKala.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucKala.ShowRemind = false;
            this.ucKala.Size = new System.Drawing.Size(583, 26);
            this.ucKala.TabIndex = 1;
            this.ucKala.ToDate = 0;
            this.ucKala.txtText = "";
            this.ucKala.txtWaterMarkText = "";
            this.ucKala.KalaChanged += new ALSARIA.UserControls.ucKalaProperty.delKalaChanged(this.CmbBarcode);
            // 
            // tlpMain
            // 
            this.tlpMain.ColumnCount = 5;
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tlpMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tlpMain.Controls.Add(this.btnDelete, 0, 3);
            this.tlpMain.Controls.Add(this.cmbBarcode, 1, 1);
            this.tlpMain.Controls.Add(this.btnAddKala, 1, 3);
            this.tlpMain.Controls.Add(this.grdPrint, 0, 4);
            this.tlpMain.Controls.Add(this.sTxtTedad, 1, 2);
            this.tlpMain.Controls.Add(this.lblTedad, 0, 2);
            this.tlpMain.Controls.Add(this.ucKala, 0, 0);
            this.tlpMain.Controls.Add(this.lblBarcode, 0, 1);
            this.tlpMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMain.Location = new System.Drawing.Point(0, 0);
            this.tlpMain.Name = "tlpMain";
            this.tlpMain.RowCount = 5;
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tlpMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tlpMain.Size = new System.Drawing.Size(591, 371);
            this.tlpMain.TabIndex = 22;
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Location = new System.Drawing.Point(558, 99);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(30, 26);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.TabStop = false;
            this.btnDelete.Tag = "";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.ThemeIconID = "";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // cmbBarcode
            // 
            this.cmbBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbBarcode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarcode.FormattingEnabled = true;
            this.cmbBarcode.ItemHeight = 16;
            this.cmbBarcode.Location = new System.Drawing.Point(324, 35);
            this.cmbBarcode.Name = "cmbBarcode";
            this.cmbBarcode.Size = new System.Drawing.Size(144, 24);
            this.cmbBarcode.TabIndex = 2;
            // 
            // btnAddKala
            // 
            this.btnAddKala.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddKala.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnAddKala.Image = ((System.Drawing.Image)(resources.GetObject("btnAddKala.Image")));
            this.btnAddKala.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddKala.Location = new System.Drawing.Point(324, 99);
            this.btnAddKala.Name = "btnAddKala";
            this.btnAddKala.Size = new System.Drawing.Size(144, 26);
            this.btnAddKala.TabIndex = 4;
            this.btnAddKala.Tag = "";
            this.btnAddKala.Text = "";
            this.btnAddKala.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddKala.ThemeIconID = "";
            this.btnAddKala.UseVisualStyleBackColor = true;
            this.btnAddKala.Click += new System.EventHandler(this.btnAddKala_Click);
            // 
            // grdPrint
            // 
            this.grdPrint.Changed = false;
            this.tlpMain.SetColumnSpan(this.grdPrint, 5);
            this.grdPrint.DataSource = null;
            this.grdPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPrint.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.grdPrint.Location = new System.Drawing.Point(3, 132);
            this.grdPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdPrint.Name = "grdPrint";
            this.grdPrint.NextControlForSendingFocuse = null;
            this.grdPrint.PrintSettings = null;
            this.grdPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdPrint.ShowColumnHeader = true;
            this.grdPrint.ShowFilterBar = false;
            this.grdPrint.ShowGroupBox = false;
            this.grdPrint.ShowGroupTotal = false;
            this.grdPrint.ShowLblSelectAll = false;
            this.grdPrint.ShowRowHeader = true;
            this.grdPrint.ShowToolBar = true;
            this.grdPrint.ShowTotalRow = false;
            this.grdPrint.Size = new System.Drawing.Size(585, 235);
            this.grdPrint.TabIndex = 6;
            // 
            // sTxtTedad
            // 
            this.sTxtTedad.DisabledReplacePersianChar = false;
            this.sTxtTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sTxtTedad.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.sTxtTedad.HelpIndex = null;
            this.sTxtTedad.Location = new System.Drawing.Point(324, 67);
            this.sTxtTedad.Multiline = true;
            this.sTxtTedad.Name = "sTxtTedad";
            this.sTxtTedad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sTxtTedad.Size = new System.Drawing.Size(144, 26);
            this.sTxtTedad.TabIndex = 3;
            this.sTxtTedad.Tag = "";
            this.sTxtTedad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sTxtTedad.ValidationCheck = ALSARIA.Controls.ValidationStates.Number;
            this.sTxtTedad.WaterMark = "";
            // 
            // lblTedad
            // 
            this.lblTedad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTedad.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTedad.Location = new System.Drawing.Point(474, 64);
            this.lblTedad.Name = "lblTedad";
            this.lblTedad.Size = new System.Drawing.Size(114, 32);
            this.lblTedad.TabIndex = 22;
            this.lblTedad.Tag = "";
            this.lblTedad.Text = "";
            this.lblTedad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBarcode
            // 
            this.lblBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBarcode.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblBarcode.Location = new System.Drawing.Point(474, 32);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Size = new System.Drawing.Size(114, 32);
            this.lblBarcode.TabIndex = 22;
            this.lblBarcode.Tag = "";
            this.lblBarcode.Text = "";
            this.lblBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 371);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(591, 32);
            this.ucToolbar.TabIndex = 38;
            // 
            // FrmBarcodeRoll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 403);
            this.Controls.Add(this.tlpMain);
            this.Controls.Add(this.ucToolbar);
            this.Name = "FrmBarcodeRoll";
            this.Text = "چاپ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmBarcodeRoll_KeyDown);
            this.tlpMain.ResumeLayout(false);
            this.tlpMain.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private ALSARIA.UserControls.ucKalaProperty ucKala;
        private System.Windows.Forms.TableLayoutPanel tlpMain;
        private ALSARIA.Controls.sTextBox sTxtTedad;
        private System.Windows.Forms.Label lblTedad;
        private ALSARIA.UserControls.ucGridJanusProperty grdPrint;
        private ALSARIA.Controls.sButton btnAddKala;
        private ALSARIA.Controls.sButton btnDelete;
        private System.Windows.Forms.Label lblBarcode;
        private ALSARIA.Controls.sComboBox cmbBarcode;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
    }
}
