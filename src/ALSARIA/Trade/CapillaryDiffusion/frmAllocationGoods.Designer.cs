using ALSARIA.Enums;
using ALSARIA.UserControls;

namespace ALSARIA.Trade.CapillaryDiffusion;

partial class frmAllocationGoods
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
            this.aSplitContainer1 = new ALSARIA.Controls.aSplitContainer();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucGridJanusProperty2 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).BeginInit();
            this.aSplitContainer1.Panel1.SuspendLayout();
            this.aSplitContainer1.Panel2.SuspendLayout();
            this.aSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // aSplitContainer1
            // 
            this.aSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.aSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.aSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.aSplitContainer1.Name = "aSplitContainer1";
            // 
            // aSplitContainer1.Panel1
            // 
            this.aSplitContainer1.Panel1.Controls.Add(this.ucGridJanusProperty1);
            this.aSplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // aSplitContainer1.Panel2
            // 
            this.aSplitContainer1.Panel2.Controls.Add(this.ucGridJanusProperty2);
            this.aSplitContainer1.Panel2.Controls.Add(this.ucToolbarProperty1);
            this.aSplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.aSplitContainer1.SaveSize = true;
            this.aSplitContainer1.Size = new System.Drawing.Size(654, 442);
            this.aSplitContainer1.SplitterDistance = 191;
            this.aSplitContainer1.SplitterWidth = 5;
            this.aSplitContainer1.TabIndex = 32;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = false;
            this.ucGridJanusProperty1.ShowTotalRow = true;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(191, 442);
            this.ucGridJanusProperty1.TabIndex = 26;
            // 
            // ucGridJanusProperty2
            // 
            this.ucGridJanusProperty2.Changed = false;
            this.ucGridJanusProperty2.DataSource = null;
            this.ucGridJanusProperty2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ucGridJanusProperty2.Location = new System.Drawing.Point(0, 32);
            this.ucGridJanusProperty2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridJanusProperty2.Name = "ucGridJanusProperty2";
            this.ucGridJanusProperty2.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty2.PrintSettings = null;
            this.ucGridJanusProperty2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty2.ShowColumnHeader = true;
            this.ucGridJanusProperty2.ShowFilterBar = true;
            this.ucGridJanusProperty2.ShowGroupBox = false;
            this.ucGridJanusProperty2.ShowGroupTotal = false;
            this.ucGridJanusProperty2.ShowLblSelectAll = true;
            this.ucGridJanusProperty2.ShowRowHeader = true;
            this.ucGridJanusProperty2.ShowToolBar = true;
            this.ucGridJanusProperty2.ShowTotalRow = true;
            this.ucGridJanusProperty2.Size = new System.Drawing.Size(458, 410);
            this.ucGridJanusProperty2.TabIndex = 26;
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 0);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(458, 32);
            this.ucToolbarProperty1.TabIndex = 27;
            // 
            // frmAllocationGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 442);
            this.Controls.Add(this.aSplitContainer1);
            this.Name = "frmAllocationGoods";
            this.Text = "تخصیص کالا";
            this.Load += new System.EventHandler(this.frmAllocationGoods_Load);
            this.Shown += new System.EventHandler(this.frmAllocationGoods_Shown);
            this.aSplitContainer1.Panel1.ResumeLayout(false);
            this.aSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.aSplitContainer1)).EndInit();
            this.aSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

    }
    #endregion

    private Controls.aSplitContainer aSplitContainer1;
    private ucGridJanusProperty ucGridJanusProperty1;
    private ucGridJanusProperty ucGridJanusProperty2;
    private ucToolbarProperty ucToolbarProperty1;
}
