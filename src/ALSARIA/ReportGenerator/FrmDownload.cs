/*
 * Borderless, centered dialog that hosts a download-link control, starts a download and closes
 * itself with OK once the control reports completion. Init hands the link, storage path, file name
 * and tag to the control, subscribes to its completion event, and then starts it. The downloaded
 * path and the tag it returns are exposed through Path and Tag.
 */
using System;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.ReportGenerator
{
    public class FrmDownload : frmBaseNew
    {
        private string _Path;
        private object tag;
        private System.ComponentModel.IContainer components;
        private ucDownloadLink ucVersionLink;


        public FrmDownload()
        {
            InitializeComponent();
        }



        public string Path { get => _Path; }
        public object Tag { get => tag; }

        public void Init(string link, string storagePath, string fileName, object tag, Action callback)
        {
            ucVersionLink.SetLink(link, storagePath, fileName, tag);
            // Each call to Init adds another handler, and the lambda's tag parameter shadows the
            // method's tag argument.
            ucVersionLink.DownloadCompleted += delegate (string path, object tag)
            {

                _Path = path;
                this.tag = tag;


                // Processes pending UI messages, then blocks the UI thread for one second before
                // setting OK and closing.
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1000);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
                // The callback runs after Close has been called, and only when one was supplied.
                if (callback != null)
                    callback();
            };
            ucVersionLink.Start();


        }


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
            this.ucVersionLink = new ALSARIA.UserControls.ucDownloadLink();
            this.SuspendLayout();
            this.ucVersionLink.Changed = false;
            this.ucVersionLink.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucVersionLink.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucVersionLink.Location = new System.Drawing.Point(0, 0);
            this.ucVersionLink.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucVersionLink.Name = "ucVersionLink";
            this.ucVersionLink.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucVersionLink.Size = new System.Drawing.Size(360, 82);
            this.ucVersionLink.TabIndex = 45;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(360, 82);
            this.Controls.Add(this.ucVersionLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFileLink";
            this.SaveFormLocation = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دانلود فایل";
            this.ResumeLayout(false);

        }
    }
}
