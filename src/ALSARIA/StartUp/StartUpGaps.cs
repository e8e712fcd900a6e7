// Gaps of the start folder: namespaces its files import that hold nothing in this build, and the
using System;
// display setup Program.Main calls first.
namespace ALSARIA.StartUp.Properties { }
namespace ALSARIA.Startup.Model { }
namespace HI.Common_Control { }
namespace ALSARIA.Tools_BLL { }
namespace ALSARIA.Tools { }
namespace ALSARIA.CallerId { }
namespace ALSARIA.CallCenter.Campaign { }

namespace ALSARIA.StartUp
{
    /// <summary>Process-wide Windows Forms defaults; runs before the first window is created.</summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}

namespace ALSARIA.StartUp
{
    /// <summary>What a recognised speech word does: a global command, a main-form command or opening a form.</summary>
    public enum SpeechActionType
    {
        Global = 0,
        MainForm = 1,
        Form = 2
    }

    /// <summary>The main menu's side panel (left or right dock) behind the clock and the shortcut list.</summary>
    public class MGlassPanel : System.Windows.Forms.Panel
    {
        public bool DockedToLeft { get; set; }
    }

    /// <summary>The main menu's flow of menu groups.</summary>
    public class MGlassFlowPanel : System.Windows.Forms.FlowLayoutPanel
    {
    }

    /// <summary>The main menu's clock: hands for hour, minute and second, minute ticks, and the date below.</summary>
    public class AnalogClock : System.Windows.Forms.Control
    {
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 1000 };
        private string tarikh;

        public AnalogClock()
        {
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor | System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer
                | System.Windows.Forms.ControlStyles.AllPaintingInWmPaint | System.Windows.Forms.ControlStyles.UserPaint, true);
            timer.Tick += (s, e) => Invalidate();
            timer.Start();
        }

        public bool Draw1MinuteTicks { get; set; }
        public bool Draw5MinuteTicks { get; set; }
        public System.Drawing.Color HourHandColor { get; set; } = System.Drawing.Color.Black;
        public System.Drawing.Color MinuteHandColor { get; set; } = System.Drawing.Color.Black;
        public System.Drawing.Color SecondHandColor { get; set; } = System.Drawing.Color.Red;
        public string Tarikh { get { return tarikh; } set { tarikh = value; Invalidate(); } }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int textHeight = string.IsNullOrEmpty(tarikh) ? 0 : Font.Height + 4;
            float size = Math.Min(Width, Height - textHeight) - 4;
            if (size <= 0)
                return;
            float cx = Width / 2f, cy = 2 + size / 2f, r = size / 2f;
            for (int i = 0; i < 60; i++)
            {
                bool five = i % 5 == 0;
                if ((five && !Draw5MinuteTicks) || (!five && !Draw1MinuteTicks))
                    continue;
                double a = i * Math.PI / 30;
                float inner = r * (five ? 0.85f : 0.92f);
                using (var p = new System.Drawing.Pen(ForeColor, five ? 2 : 1))
                    g.DrawLine(p, cx + (float)Math.Sin(a) * inner, cy - (float)Math.Cos(a) * inner, cx + (float)Math.Sin(a) * r, cy - (float)Math.Cos(a) * r);
            }
            DateTime now = DateTime.Now;
            DrawHand(g, HourHandColor, 4, r * 0.5f, (now.Hour % 12 + now.Minute / 60.0) * Math.PI / 6, cx, cy);
            DrawHand(g, MinuteHandColor, 3, r * 0.75f, (now.Minute + now.Second / 60.0) * Math.PI / 30, cx, cy);
            DrawHand(g, SecondHandColor, 1, r * 0.85f, now.Second * Math.PI / 30, cx, cy);
            if (textHeight > 0)
                System.Windows.Forms.TextRenderer.DrawText(g, tarikh, Font, new System.Drawing.Rectangle(0, Height - textHeight, Width, textHeight), ForeColor,
                    System.Windows.Forms.TextFormatFlags.HorizontalCenter | System.Windows.Forms.TextFormatFlags.RightToLeft);
        }

        private static void DrawHand(System.Drawing.Graphics g, System.Drawing.Color color, float width, float length, double angle, float cx, float cy)
        {
            using (var p = new System.Drawing.Pen(color, width))
                g.DrawLine(p, cx, cy, cx + (float)Math.Sin(angle) * length, cy - (float)Math.Cos(angle) * length);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                timer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace ALSARIA.StartUp
{
    internal static class FormKeyExtensions
    {
        /// <summary>Sends a key (SendKeys notation, e.g. "{F2}") to a form of the program, as if typed on it.</summary>
        public static void SendKey(this ALSARIA.Controls.frmBase form, string keys)
        {
            form.Activate();
            System.Windows.Forms.SendKeys.SendWait(keys);
        }
    }
}

namespace HI.Notification
{
    /// <summary>A notification window: shows a control in a borderless window at the bottom right of the screen, above other windows.</summary>
    public class BaseNotification : System.Windows.Forms.Form
    {
        public BaseNotification(int width, int height, System.Windows.Forms.Control content)
        {
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            ClientSize = new System.Drawing.Size(width, height);
            var area = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
            Location = new System.Drawing.Point(area.Right - Width - 10, area.Bottom - Height - 10);
            content.Dock = System.Windows.Forms.DockStyle.Fill;
            Controls.Add(content);
        }
    }
}
