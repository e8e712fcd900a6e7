using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.UserControls;



namespace ALSARIA.Common.Branch
{
    public partial class FrmBranchView
    {
        private ucGridJanusProperty ucGridJanus1;
        private ucToolbarProperty ucToolbar1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridJanus1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbar1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucGridJanus1
            // 
            this.ucGridJanus1.DataSource = null;
            this.ucGridJanus1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanus1.Location = new System.Drawing.Point(0, 34);
            this.ucGridJanus1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 7);
            this.ucGridJanus1.Name = "ucGridJanus1";
            this.ucGridJanus1.NextControlForSendingFocuse = null;
            this.ucGridJanus1.PrintSettings = null;
            this.ucGridJanus1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanus1.ShowColumnHeader = true;
            this.ucGridJanus1.ShowFilterBar = false;
            this.ucGridJanus1.ShowGroupBox = false;
            this.ucGridJanus1.ShowGroupTotal = false;
            this.ucGridJanus1.ShowLblSelectAll = false;
            this.ucGridJanus1.ShowRowHeader = true;
            this.ucGridJanus1.ShowToolBar = true;
            this.ucGridJanus1.ShowTotalRow = false;
            this.ucGridJanus1.Size = new System.Drawing.Size(528, 339);
            this.ucGridJanus1.TabIndex = 33;
            // 
            // ucToolbar1
            // 
            this.ucToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbar1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbar1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar1.Name = "ucToolbar1";
            this.ucToolbar1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar1.Size = new System.Drawing.Size(528, 34);
            this.ucToolbar1.TabIndex = 44;
            // 
            // FrmBranchView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 373);
            this.Controls.Add(this.ucGridJanus1);
            this.Controls.Add(this.ucToolbar1);
            this.Name = "FrmBranchView";
            this.Text = "مشاهده " + Domains.Branch;
            this.Load += new System.EventHandler(this.frmBaseView_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ToolbarButtons_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
