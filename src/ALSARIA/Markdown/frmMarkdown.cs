/*
 * Hosts a markdown control, seeds it with fixed text and renders that text when the form is built.
 * Pressing F9 makes the control's text box update and repaint.
 */
using System.Windows.Forms;


using System.Security.Cryptography;


using Markdig;
using WinSCP;
using Renci.SshNet;
using Renci.SshNet.Sftp;

using ALSARIA.ViewEntity;

using Microsoft.Win32; 

namespace ALSARIA.Markdown
{
    public partial class frmMarkdown : ALSARIA.Controls.frmBaseView
    {
        string _MdText;
        
        public frmMarkdown()
        {
            InitializeComponent();

            
            _MdText = "آزمایشگاه تشخیص طبی [Sample Author](https://author.example)";
            ucMarkdowm1.MdText = _MdText;
            ucMarkdowm1.RefreshHtml();
        }

        private void frmMarkdown_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F9)
            {
                // Update flushes pending paints first, then Refresh invalidates and redraws the
                // text box at once.
                ucMarkdowm1.txt.Update();
                ucMarkdowm1.txt.Refresh();
            }
        }

    }
}
