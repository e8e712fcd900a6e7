namespace ALSARIA.Trade.Carwash
{
    partial class frmServiceBargehManagment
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
            this.uc = new ALSARIA.UserControls.ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.toolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uc
            // 
            this.uc.DataSource = null;
            this.uc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uc.Location = new System.Drawing.Point(3, 37);
            this.uc.Name = "uc";
            this.uc.NextControlForSendingFocuse = null;
            this.uc.PrintSettings = null;
            this.uc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.uc.ShowColumnHeader = true;
            this.uc.ShowFilterBar = true;
            this.uc.ShowGroupBox = false;
            this.uc.ShowGroupTotal = true;
            this.uc.ShowLblSelectAll = false;
            this.uc.ShowRowHeader = true;
            this.uc.ShowToolBar = true;
            this.uc.ShowTotalRow = true;
            this.uc.Size = new System.Drawing.Size(717, 420);
            this.uc.TabIndex = 20;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.toolbar, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(723, 460);
            this.tableLayoutPanel1.TabIndex = 21;
            // 
            // toolbar
            // 
            this.toolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Margin = new System.Windows.Forms.Padding(0);
            this.toolbar.Name = "toolbar";
            this.toolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbar.Size = new System.Drawing.Size(723, 34);
            this.toolbar.TabIndex = 21;
            // 
            // frmServiceBargehManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 460);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "frmServiceBargehManagment";
            this.Text = "مدیریت برگه های سرویس";
            this.Shown += new System.EventHandler(this.frm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLogics_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucGridJanusProperty uc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private ALSARIA.UserControls.ucToolbarProperty toolbar;
    }
}
