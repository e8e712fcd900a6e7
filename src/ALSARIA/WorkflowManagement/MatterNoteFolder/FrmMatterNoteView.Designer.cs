using System;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.WorkflowManagement.MatterNoteFolder
{
    public partial class FrmMatterNoteView : frmBaseView
    {
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucGridJanusProperty ucGridJanusProperty;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;

//Class overrides Dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.ucGridJanusProperty = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridJanusProperty
            // 
            this.ucGridJanusProperty.Changed = false;
            this.ucGridJanusProperty.DataSource = null;
            this.ucGridJanusProperty.Dock = DockStyle.Fill;
            this.ucGridJanusProperty.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty.Location = new System.Drawing.Point(0, 39);
            this.ucGridJanusProperty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridJanusProperty.Name = "ucGridJanusProperty";
            this.ucGridJanusProperty.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty.PrintSettings = null;
            this.ucGridJanusProperty.RightToLeft = RightToLeft.Yes;
            this.ucGridJanusProperty.ShowColumnHeader = true;
            this.ucGridJanusProperty.ShowFilterBar = true;
            this.ucGridJanusProperty.ShowGroupBox = true;
            this.ucGridJanusProperty.ShowGroupTotal = false;
            this.ucGridJanusProperty.ShowLblSelectAll = false;
            this.ucGridJanusProperty.ShowRowHeader = true;
            this.ucGridJanusProperty.ShowToolBar = true;
            this.ucGridJanusProperty.ShowTotalRow = false;
            this.ucGridJanusProperty.Size = new System.Drawing.Size(638, 400);
            this.ucGridJanusProperty.TabIndex = 11;
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Changed = false;
            this.ucToolbarProperty.Dock = DockStyle.Top;
            this.ucToolbarProperty.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty.Size = new System.Drawing.Size(638, 39);
            this.ucToolbarProperty.TabIndex = 44;
            // 
            // FrmMatterNoteView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 16.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(638, 439);
            this.Controls.Add(this.ucGridJanusProperty);
            this.Controls.Add(this.ucToolbarProperty);
            this.Name = "FrmMatterNoteView";
            this.Text = "لیست یادداشت برای پرونده مورد نظر";
            this.Load += new EventHandler(FrmMatterNoteView_Load);
            this.KeyDown += new KeyEventHandler(FrmMatterNoteView_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
