using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.UserControls.Forms
{
    partial class FrmAttachmentView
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
            saveFileDialog1 = new SaveFileDialog();
            ucAttachment1 = new ucAttachment();
            SuspendLayout();
            // 
            // saveFileDialog1
            // 
            saveFileDialog1.Filter = "File Transfer Protocol (*.*)|*.*";
            saveFileDialog1.Title = "Buffer";
            // 
            // ucAttachment1
            // 
            ucAttachment1.BorderStyle = BorderStyle.FixedSingle;
            ucAttachment1.Dock = DockStyle.Fill;
            ucAttachment1.Dom_ID_AttachmentType = Enums.AttachmentType.JudgmentExecute;
            ucAttachment1.Location = new Point(0, 0);
            ucAttachment1.Margin = new Padding(0);
            ucAttachment1.Name = "ucAttachment1";
            ucAttachment1.Reference_ID = 0;
            ucAttachment1.RightToLeft = RightToLeft.Yes;
            ucAttachment1.Size = new Size(631, 484);
            ucAttachment1.TabIndex = 42;
            // 
            // FrmAttachmentView
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(631, 484);
            Controls.Add(ucAttachment1);
            Name = "FrmAttachmentView";
            Text = "تصاویر پیوست";
            ResumeLayout(false);
        }

        #endregion

        private SaveFileDialog saveFileDialog1;
        private ucAttachment ucAttachment1;
    }
}
