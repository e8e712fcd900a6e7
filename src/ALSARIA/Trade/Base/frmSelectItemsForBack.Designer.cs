namespace ALSARIA.Trade.Base
{
    partial class frmSelectItemsForBack
    {
        #region Fields (3) 

        private ALSARIA.UserControls.ucToolbarProperty tbr;
        private System.Windows.Forms.ContextMenuStrip mnuContext1;

        private System.ComponentModel.IContainer components = null;

        #endregion Fields 

        #region Methods (1) 

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods 

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbr = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucBargehProperty1 = new ALSARIA.Trade.Base.ucBargehProperty();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbr
            // 
            this.tbr.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbr.Location = new System.Drawing.Point(0, 444);
            this.tbr.Margin = new System.Windows.Forms.Padding(0);
            this.tbr.Name = "tbr";
            this.tbr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbr.Size = new System.Drawing.Size(702, 34);
            this.tbr.TabIndex = 42;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucBargehProperty1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(702, 444);
            this.tableLayoutPanel1.TabIndex = 43;
            // 
            // ucBargehProperty1
            // 
            this.ucBargehProperty1.btnText = "تکمیل";
            this.ucBargehProperty1.ChangedBargeh = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucBargehProperty1, 3);
            this.ucBargehProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucBargehProperty1.ID = 0;
            this.ucBargehProperty1.LabelText = "کد یا شماره پیش فاکتور :";
            this.ucBargehProperty1.lblText = "";
            this.ucBargehProperty1.Location = new System.Drawing.Point(3, 3);
            this.ucBargehProperty1.lstColumnsSize = new int[] {
        160,
        100,
        50};
            this.ucBargehProperty1.MyBargeh = null;
            this.ucBargehProperty1.Name = "ucBargehProperty1";
            this.ucBargehProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucBargehProperty1.Size = new System.Drawing.Size(696, 74);
            this.ucBargehProperty1.TabIndex = 30;
            this.ucBargehProperty1.txtText = "";
            this.ucBargehProperty1.txtWaterMarkText = "متن را وارد کنید";
            this.ucBargehProperty1.BargehChanged += new ALSARIA.Trade.Base.ucBargehProperty.delBargehChanged(this.ucBargehProperty1_BargehChanged);
            // 
            // ucGridJanusProperty1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 3);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(3, 83);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = true;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(696, 358);
            this.ucGridJanusProperty1.TabIndex = 29;
            // 
            // frmSelectItemsForBack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(702, 478);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.tbr);
            this.Name = "frmSelectItemsForBack";
            this.Text = "انتخاب ارقام چاپ";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLstKam_KeyDown);
            this.Load += new System.EventHandler(this.frmLstKam_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ucBargehProperty ucBargehProperty1;
        private UserControls.ucGridJanusProperty ucGridJanusProperty1;
    }
}
