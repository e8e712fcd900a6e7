using ALSARIA.Controls;
using ALSARIA.Entity;
using System;

namespace ALSARIA.Common.GoodsSerial
{
    partial class frmKalaSerialKartexReport
    {

        System.Collections.Generic.List<Common.GoodsSerial_BLL.Models.KalaSerialKardexReportView> lstData;




        /// <summary>
        /// Required designer variable.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponent()
        {
            this.ucToolbar = new UserControls.ucToolbarProperty();
            this.ucGridList = new UserControls.ucGridJanusProperty();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucToolbar.Location = new System.Drawing.Point(0, 446);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(800, 34);
            this.ucToolbar.TabIndex = 47;
            // 
            // ucGridList
            // 
            this.ucGridList.Changed = false;
            this.ucGridList.DataSource = null;
            this.ucGridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridList.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucGridList.Location = new System.Drawing.Point(0, 0);
            this.ucGridList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridList.Name = "ucGridList";
            this.ucGridList.NextControlForSendingFocuse = null;
            this.ucGridList.PrintSettings = null;
            this.ucGridList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridList.ShowColumnHeader = true;
            this.ucGridList.ShowFilterBar = true;
            this.ucGridList.ShowGroupBox = true;
            this.ucGridList.ShowGroupTotal = true;
            this.ucGridList.ShowLblSelectAll = false;
            this.ucGridList.ShowRowHeader = true;
            this.ucGridList.ShowToolBar = true;
            this.ucGridList.ShowTotalRow = true;
            this.ucGridList.Size = new System.Drawing.Size(800, 446);
            this.ucGridList.TabIndex = 37;
            // 
            // frmKalaSerialKartexReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 480);
            this.Controls.Add(this.ucGridList);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmKalaSerialKartexReport";
            this.Text = "گزارش کارتکس کالا با سریال";
            this.Load += new System.EventHandler(this.frmReasonOfDiscounting_Load);
            this.Shown += new System.EventHandler(this.frmReasonOfDiscounting_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.ResumeLayout(false);

        }
        private UserControls.ucGridJanusProperty ucGridList;
        private UserControls.ucToolbarProperty ucToolbar;
        #endregion
    }
}
