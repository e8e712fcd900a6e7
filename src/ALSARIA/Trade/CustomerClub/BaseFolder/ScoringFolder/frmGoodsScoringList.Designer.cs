using System;
using System.ComponentModel;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.CustomerClub.BaseFolder.ScoringFolder
{
    public partial class frmGoodsScoringList
    {
        private IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.janusProperty = new ucGridJanusProperty();
            this.tlb = new ucToolbarProperty();
            this.SuspendLayout();
            // 
            // janusProperty
            // 
            this.janusProperty.DataSource = null;
            this.janusProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.janusProperty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.janusProperty.Location = new System.Drawing.Point(0, 32);
            this.janusProperty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.janusProperty.Name = "janusProperty";
            this.janusProperty.NextControlForSendingFocuse = null;
            this.janusProperty.PrintSettings = null;
            this.janusProperty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.janusProperty.ShowColumnHeader = true;
            this.janusProperty.ShowFilterBar = true;
            this.janusProperty.ShowGroupBox = true;
            this.janusProperty.ShowGroupTotal = true;
            this.janusProperty.ShowLblSelectAll = false;
            this.janusProperty.ShowRowHeader = true;
            this.janusProperty.ShowToolBar = true;
            this.janusProperty.ShowTotalRow = true;
            this.janusProperty.Size = new System.Drawing.Size(576, 391);
            this.janusProperty.TabIndex = 41;
            // 
            // tlb
            // 
            this.tlb.Dock = System.Windows.Forms.DockStyle.Top;
            this.tlb.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tlb.Location = new System.Drawing.Point(0, 0);
            this.tlb.Margin = new System.Windows.Forms.Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(576, 32);
            this.tlb.TabIndex = 42;
            // 
            // frmGoodsScoringList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(576, 423);
            this.Controls.Add(this.janusProperty);
            this.Controls.Add(this.tlb);
            this.Name = "frmGoodsScoringList";
            this.Text = "لیست امتیاز کالا";
            this.Load += new System.EventHandler(this.frmGoodsScoringList_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmGoodsScoringList_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        private ucGridJanusProperty janusProperty;
        public ucToolbarProperty tlb;
    }
}
