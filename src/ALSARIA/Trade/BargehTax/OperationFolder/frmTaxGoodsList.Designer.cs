namespace ALSARIA.Trade.BargehTax.OperationFolder
{
    partial class frmTaxGoodsList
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
            this.ddgGoods = new ALSARIA.UserControls.ucGridJanusProperty();
            this.toolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ddgGoods
            // 
            this.ddgGoods.Changed = false;
            this.ddgGoods.DataSource = null;
            this.ddgGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddgGoods.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ddgGoods.Location = new System.Drawing.Point(0, 34);
            this.ddgGoods.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ddgGoods.Name = "ddgGoods";
            this.ddgGoods.NextControlForSendingFocuse = null;
            this.ddgGoods.PrintSettings = null;
            this.ddgGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ddgGoods.ShowColumnHeader = true;
            this.ddgGoods.ShowFilterBar = true;
            this.ddgGoods.ShowGroupBox = true;
            this.ddgGoods.ShowGroupTotal = true;
            this.ddgGoods.ShowLblSelectAll = true;
            this.ddgGoods.ShowRowHeader = true;
            this.ddgGoods.ShowToolBar = true;
            this.ddgGoods.ShowTotalRow = true;
            this.ddgGoods.Size = new System.Drawing.Size(533, 372);
            this.ddgGoods.TabIndex = 47;
            // 
            // toolbarProperty1
            // 
            this.toolbarProperty1.Changed = false;
            this.toolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.toolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty1.Name = "toolbarProperty1";
            this.toolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty1.Size = new System.Drawing.Size(533, 34);
            this.toolbarProperty1.TabIndex = 46;
            // 
            // frmTaxGoodsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(533, 406);
            this.Controls.Add(this.ddgGoods);
            this.Controls.Add(this.toolbarProperty1);
            this.Name = "frmTaxGoodsList";
            this.Text = "لیست کالاها";
            this.Load += new System.EventHandler(this.frmTaxGoodsList_Load);
            this.Shown += new System.EventHandler(this.frmTaxGoodsList_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaxGoodsList_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty toolbarProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty ddgGoods;
    }
}
