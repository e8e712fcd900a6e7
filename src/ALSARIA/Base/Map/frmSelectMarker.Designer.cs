using System.ComponentModel;
using System.Windows.Forms;

namespace ALSARIA.Base.Map
{
    partial class frmSelectMarker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            var resources = new ComponentResourceManager(typeof(frmSelectMarker));
            tsToolbar = new ToolStrip();
            btnOk = new ToolStripButton();
            btnCancel = new ToolStripButton();
            tsToolbar.SuspendLayout();
            SuspendLayout();
            // 
            // tsToolbar
            // 
            tsToolbar.Dock = DockStyle.Bottom;
            tsToolbar.Items.AddRange(new ToolStripItem[] { btnOk, btnCancel });
            tsToolbar.Location = new System.Drawing.Point(0, 550);
            tsToolbar.Name = "ToolbarButton";
            tsToolbar.Size = new System.Drawing.Size(638, 25);
            tsToolbar.TabIndex = 0;
            tsToolbar.Text = "toolStrip1";
            // 
            // btnOk
            // 
            btnOk.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnOk.Image = ((System.Drawing.Image)(resources.GetObject("_17567.Image")));
            btnOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnOk.Name = "_16519";
            btnOk.Size = new System.Drawing.Size(23, 22);
            btnOk.Text = "Alt+F1";
            btnOk.Click += btnOk_Click;
            // 
            // btnCancel
            // 
            btnCancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnCancel.Image = ((System.Drawing.Image)(resources.GetObject("_12437.Image")));
            btnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnCancel.Name = "_16603";
            btnCancel.Size = new System.Drawing.Size(23, 22);
            btnCancel.Text = "Alt+F1";
            btnCancel.Click += btnCancel_Click;
            // 
            // frmSelectMarker
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(638, 575);
            Controls.Add(tsToolbar);
            Name = "_10504";
            RightToLeft = RightToLeft.Yes;
            Text = "_10530";
            KeyDown += frmBaseModal_KeyDown;
            tsToolbar.ResumeLayout(false);
            tsToolbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        
        private ToolStrip tsToolbar;
        private ToolStripButton btnOk;
        private ToolStripButton btnCancel;
    }
}
