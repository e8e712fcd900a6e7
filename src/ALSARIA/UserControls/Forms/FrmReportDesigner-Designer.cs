/*
 * Builds the form's fixed controls. A two-row table panel fills the form, and a right-to-left
 * toolbar in the bottom 30-pixel row holds a confirm button and a cancel button, each wired to its
 * click handler. The top row is left empty here, because the designer control declared at the end
 * is created and added later in code. Dispose releases the components container when one exists,
 * then defers to the base form and disposes the report.
 */
using Janus.Windows.GridEX;

namespace ALSARIA.UserControls.Forms
{
    partial class FrmReportDesigner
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
            // The constructor sets components to null before building the controls, so this branch
            // runs only if something assigns the container afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing && myReport != null)
            {
                myReport.Dispose();
            }
        }

      

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent2()
        {
            // Reads images stored with this form type: the toolbar background and the cancel
            // button's image.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportDesigner));
            this.tmStrip = new System.Windows.Forms.ToolStrip();
            this.btnOk = new ALSARIA.Controls.sToolbarButton();
            this.btnSave = new ALSARIA.Controls.sToolbarButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            // Layout is suspended on each container while properties are set and resumed at the
            // end, so each container lays out once instead of after every change.
            this.tmStrip.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmStrip
            // 
            this.tmStrip.BackColor = System.Drawing.Color.White;
            this.tmStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tmStrip.BackgroundImage")));
            this.tmStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tmStrip.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tmStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tmStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            // The items keep this order, and with RightToLeft set on the strip, btnOk sits at the
            // right edge with btnSave to its left.
            this.tmStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOk,
            this.btnSave});
            this.tmStrip.Location = new System.Drawing.Point(0, 382);
            this.tmStrip.Name = "tmStrip";
            this.tmStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tmStrip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tmStrip.Size = new System.Drawing.Size(484, 30);
            this.tmStrip.TabIndex = 2;
            // 
            // btnOk
            // 
            this.btnOk.Image = global::ALSARIA.Resource.Images.Png(global::ALSARIA.Resource.ImageType.OKMediumPng);
            this.btnOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOk.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(73, 27);
            this.btnOk.Text = "ذخیره";
            this.btnOk.ThemeIconID = "Ok";
            this.btnOk.ToolTipText = "ذخیره";
            // Clicking btnOk runs the handler that writes the layout record inside a transaction.
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 1, 2, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(81, 27);
            this.btnSave.Text = "انصراف";
            // Both buttons share the same theme icon id and tooltip; only their text, image and
            // handler differ.
            this.btnSave.ThemeIconID = "Ok";
            this.btnSave.ToolTipText = "ذخیره";
            // btnSave runs the handler that closes the form with Cancel.
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // The toolbar goes to column 0, row 1, which leaves row 0 for the designer control.
            this.tableLayoutPanel1.Controls.Add(this.tmStrip, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            // Row 0 takes all height left after the absolute 30-pixel row 1. With the 412-pixel
            // client height, the designer gets 382 and the toolbar gets 30, which matches the
            // strip's location at y 382.
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(484, 412);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // FrmReportDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 412);
            this.Controls.Add(this.tableLayoutPanel1);
            // This minimum applies to the whole window including borders, which is why it exceeds
            // the 484 by 412 client area.
            this.MinimumSize = new System.Drawing.Size(500, 450);
            this.Name = "FrmReportDesigner";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Text = "طراحی گزارش";
            this.tmStrip.ResumeLayout(false);
            this.tmStrip.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }



        #endregion

        private System.Windows.Forms.ToolStrip tmStrip;
        private Controls.sToolbarButton btnOk;
        private Controls.sToolbarButton btnSave;
        /// <summary>
        /// Created and added to tableLayoutPanel1 by RelaceDeviceToolbarWithHelperToolbar, not by
        /// InitializeComponent2.
        /// </summary>
        private FastReport.Design.StandardDesigner.DesignerControl designerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
