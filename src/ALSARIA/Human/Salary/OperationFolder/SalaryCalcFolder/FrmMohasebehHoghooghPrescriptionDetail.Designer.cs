namespace ALSARIA.Human.Salary.OperationFolder.SalaryCalcFolder
{
    partial class FrmMohasebehHoghooghPrescriptionDetail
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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.UcgrdPreivewData = new ALSARIA.UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 360);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(602, 34);
            this.ucToolbarProperty1.TabIndex = 20;
            // 
            // UcgrdPreivewData
            // 
            this.UcgrdPreivewData.DataSource = null;
            this.UcgrdPreivewData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcgrdPreivewData.Location = new System.Drawing.Point(0, 0);
            this.UcgrdPreivewData.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.UcgrdPreivewData.Name = "UcgrdPreivewData";
            this.UcgrdPreivewData.NextControlForSendingFocuse = null;
            this.UcgrdPreivewData.PrintSettings = null;
            this.UcgrdPreivewData.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.UcgrdPreivewData.ShowColumnHeader = true;
            this.UcgrdPreivewData.ShowFilterBar = true;
            this.UcgrdPreivewData.ShowGroupBox = false;
            this.UcgrdPreivewData.ShowGroupTotal = true;
            this.UcgrdPreivewData.ShowLblSelectAll = false;
            this.UcgrdPreivewData.ShowRowHeader = true;
            this.UcgrdPreivewData.ShowToolBar = true;
            this.UcgrdPreivewData.ShowTotalRow = true;
            this.UcgrdPreivewData.Size = new System.Drawing.Size(602, 360);
            this.UcgrdPreivewData.TabIndex = 32;
            // 
            // FrmMohasebehHoghooghPrescriptionDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 394);
            this.Controls.Add(this.UcgrdPreivewData);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "FrmMohasebehHoghooghPrescriptionDetail";
            this.Text = "جزئیات کسور نسخه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMohasebehHoghooghPrescriptionDetail_FormClosed);
            this.Load += new System.EventHandler(this.frmManageWorkLoad_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmMohasebehHoghooghPrescriptionDetail_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private ALSARIA.UserControls.ucGridJanusProperty UcgrdPreivewData;
    }
}
