namespace ALSARIA.UserControls.Forms
{
    public partial class FrmFilterJanus : ALSARIA.Controls.frmBaseNew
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

        private void InitializeComponent()
        {


            this.TSM = new System.Windows.Forms.ToolStrip();
            this.btnExit = new ALSARIA.Controls.sToolbarButton();
            this.btnOk = new ALSARIA.Controls.sToolbarButton();







            this.filter = new Janus.Windows.FilterEditor.FilterEditor();



            this.TSM.SuspendLayout();

            this.SuspendLayout();

            this.TSM.BackColor = System.Drawing.Color.White;

            this.TSM.Dock = System.Windows.Forms.DockStyle.Bottom;

            this.TSM.Font = new System.Drawing.Font(ResourceStrings.UserControlsStrings.Get(7318), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)178));

            this.TSM.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;

            this.TSM.ImageScalingSize = new System.Drawing.Size(24, 24);

            this.TSM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {


            this.btnOk,

            this.btnExit});

            this.TSM.Location = new System.Drawing.Point(0, 327);

            this.TSM.Name = ResourceStrings.UserControlsStrings.Get(10024);

            this.TSM.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);

            this.TSM.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;

            this.TSM.Size = new System.Drawing.Size(537, 31);

            this.TSM.TabIndex = 2;




            this.btnExit.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.I16);

            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;

            this.btnExit.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);

            this.btnExit.Name = ResourceStrings.UserControlsStrings.Get(202556);

            this.btnExit.Size = new System.Drawing.Size(81, 28);

            this.btnExit.Text = ResourceStrings.UserControlsStrings.Get(196830);

            this.btnExit.ThemeIconID = ResourceStrings.UserControlsStrings.Get(204094);

            this.btnExit.ToolTipText = ResourceStrings.UserControlsStrings.Get(204114);

            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);



            this.btnOk.Image = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.I256);

            this.btnOk.ImageTransparentColor = System.Drawing.Color.Magenta;

            this.btnOk.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);

            this.btnOk.Name = ResourceStrings.UserControlsStrings.Get(196614);

            this.btnOk.Size = new System.Drawing.Size(73, 28);

            this.btnOk.Text = ResourceStrings.UserControlsStrings.Get(196600);

            this.btnOk.ThemeIconID = ResourceStrings.UserControlsStrings.Get(204094);

            this.btnOk.ToolTipText = ResourceStrings.UserControlsStrings.Get(204114);

            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);





            this.filter.BackColor = System.Drawing.Color.Transparent;

            this.filter.DefaultConditionOperator = Janus.Data.ConditionOperator.Equal;

            this.filter.Dock = System.Windows.Forms.DockStyle.Fill;

            this.filter.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyle;

            this.filter.Location = new System.Drawing.Point(0, 0);

            this.filter.MinSize = new System.Drawing.Size(0, 0);

            this.filter.Name = ResourceStrings.UserControlsStrings.Get(204140);

            this.filter.Office2007ColorScheme = Janus.Windows.Common.Office2007ColorScheme.Default;

            this.filter.ScrollMode = Janus.Windows.UI.Dock.ScrollMode.Vertical;

            this.filter.ScrollStep = 15;

            this.filter.Size = new System.Drawing.Size(537, 327);



            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.ClientSize = new System.Drawing.Size(537, 358);

            this.Controls.Add(this.filter);

            this.Controls.Add(this.TSM);

            this.Name = ResourceStrings.UserControlsStrings.Get(204156);

            this.Text = ResourceStrings.UserControlsStrings.Get(16906);

            this.TSM.ResumeLayout(false);

            this.TSM.PerformLayout();



            this.ResumeLayout(false);

            this.PerformLayout();

        }



        private System.Windows.Forms.ToolStrip TSM;

        private ALSARIA.Controls.sToolbarButton btnExit;

        private ALSARIA.Controls.sToolbarButton btnOk;

        public Janus.Windows.FilterEditor.FilterEditor filter;

    }

}
