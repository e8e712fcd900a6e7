// The notice frmStartup shows in a BaseNotification when a newer version is out; no file held it.
// Written from its caller: a control showing the update check's message.
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Common.Uc
{
    public class ucNotification : UserControl
    {
        public ucNotification(string message)
        {
            Size = new Size(300, 80);
            RightToLeft = RightToLeft.Yes;
            Controls.Add(new Label
            {
                Text = message,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter
            });
        }
    }
}
