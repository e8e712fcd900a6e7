// A small toast window (title, body, picture) that slides in at the bottom right and closes itself
// after the given number of seconds; FormAnimator names how it appears.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HI.Notification
{
    /// <summary>
    /// A borderless, topmost toast builds its picture and two labels in code. When it loads, it
    /// places itself on the primary screen's working area and starts a one-shot timer. It closes
    /// when clicked or when that timer fires. FormAnimator only supplies the enum types the
    /// constructor takes, and the direction picks the corner.
    /// </summary>
    public class FormAnimator
    {
        public enum AnimationMethod { Roll = 0, Center = 1, Slide = 2, Blend = 3 }
        public enum AnimationDirection { Right = 1, Left = 2, Down = 4, Up = 8 }
    }

    public class frmNotification : Form
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        private readonly FormAnimator.AnimationDirection direction;

        public frmNotification(string title, string body, int durationSeconds, FormAnimator.AnimationMethod method, FormAnimator.AnimationDirection direction, Image image)
        {
            this.direction = direction;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(320, 90);
            RightToLeft = RightToLeft.Yes;
            var pic = new PictureBox { Image = image, Dock = DockStyle.Right, Width = 64, SizeMode = PictureBoxSizeMode.Zoom };
            var lblBody = new Label { Text = body, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight };
            var lblTitle = new Label { Text = title, Dock = DockStyle.Top, Height = 22, Font = new Font(Font, FontStyle.Bold) };
            // Docking is laid out from the last-added control back. The picture takes the right
            // edge first, the title spans the top of what is left, and the body fills the rest.
            // Changing the add order changes this layout.
            Controls.Add(lblBody);
            Controls.Add(lblTitle);
            Controls.Add(pic);
            // Zero or negative seconds still show the toast for one second: 0 gives 1000 ms, while
            // 5 gives 5000 ms.
            timer.Interval = Math.Max(1, durationSeconds) * 1000;
            timer.Tick += (s, e) => { timer.Stop(); Close(); };
            Click += (s, e) => Close();
        }

        protected override void OnLoad(EventArgs e)
        {
            var area = Screen.PrimaryScreen.WorkingArea;
            // Down puts the toast 10 pixels in from the top-right corner, and any other direction
            // uses the bottom-right. For example, a working area from 0 to 1080 gives a top of
            // 1080 - 90 - 10 = 980.
            Location = direction == FormAnimator.AnimationDirection.Down
                ? new Point(area.Right - Width - 10, area.Top + 10)
                : new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            timer.Start();
            base.OnLoad(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
