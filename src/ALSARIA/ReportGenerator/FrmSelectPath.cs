// Asks for the file of the print program FrmReportPreview launches (written from its calls: ShowDialog, SelectedPath).
using System;
using System.Windows.Forms;

namespace ALSARIA.ReportGenerator
{
    public class FrmSelectPath : Form
    {
        private readonly TextBox txtPath = new TextBox { Dock = DockStyle.Top };
        private readonly Button btnBrowse = new Button { Text = "...", Dock = DockStyle.Right, Width = 40 };
        /// <summary>
        /// The OK button carries DialogResult.OK, so clicking it closes the form with OK when it is
        /// shown with ShowDialog, and setting it as AcceptButton below makes Enter do the same.
        /// </summary>
        private readonly Button btnOk = new Button { Text = "تایید", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

        /// <summary>
        /// Reads and writes the text box directly, so a typed path is returned as well, and a value
        /// set before ShowDialog appears prefilled.
        /// </summary>
        public string SelectedPath
        {
            get { return txtPath.Text; }
            set { txtPath.Text = value; }
        }

        public FrmSelectPath()
        {
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Width = 420;
            Height = 110;
            Controls.Add(txtPath);
            Controls.Add(btnBrowse);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            btnBrowse.Click += BtnBrowse_Click;
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                // Only an OK from the file dialog overwrites the path; cancelling leaves whatever
                // text was already there.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    SelectedPath = dialog.FileName;
                }
            }
        }
    }
}
