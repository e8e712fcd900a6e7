/*
 * Draws a stair of 16 bars, fills as many as the 0–31 quality value covers, and prints that value
 * as a percentage. Setting SignalQuality stores the range-checked value and invalidates the
 * control, which leads to OnPaint.
 */
using ALSARIA.Enums;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public class sSignalQuality : PictureBox
    {
        ToolTip _Tool = null;
         int _Quality = 0;
        Font _Font = null;


        public sSignalQuality()
        {
            DoubleBuffered = true;
            _Font = new Font("b yekan", 9);
            _Tool = new ToolTip();
            _Tool.SetToolTip(this, "درصد ضعیف تا قوی سیگنال");
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_Tool != null)
                {
                    _Tool.Dispose();
                    _Tool = null;
                }
                if (_Font != null)
                {
                    _Font.Dispose();
                    _Font = null;
                }
            }
            base.Dispose(disposing);
        }
        public int SignalQuality
        {
            set
            {
                // Values outside 0 to 31 reset to 0 rather than being held at the nearer edge.
                if (value <= 31 && value >= 0)
                {
                    _Quality = value;
                }
                else
                {
                    _Quality = 0;
                }
                Invalidate();
            }
            get
            {
                return _Quality;
            }
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            Graphics _G = pe.Graphics;
            _G.FillRectangle(Brushes.White, 0, 0, Width, Height);

            int i = 0;
            float w = (float)Width / (float)16;
            for (i = 0; i < 16; i++)
            {
                float x = (float)i * (float)w;
                // Bar i starts at x = i·Width/16 and is 4 px wide. Its top sits 2·i px above the
                // bottom, so later bars are taller.
                _G.FillRectangle(Brushes.Gainsboro, (float)x, (float)Height - ((float)i * (float)2), 4, (float)Height);
            }
            // The float bound fills ceil(quality/2) bars. For example, 7 gives 3.5, so bars 0–3
            // fill, and 31 gives 15.5, so all 16 fill.
            for (i = 0; i < _Quality / (float)2; i++)
            {
                float x = (float)i * (float)w;
                _G.FillRectangle(Brushes.DeepSkyBlue, (float)x, (float)Height - ((float)i * (float)2), 4, (float)Height);
            }
            for (i = 0; i < _Quality / (float)2; i++)
            {
                float x = (float)i * (float)w;
                _G.DrawRectangle(Pens.SteelBlue, (float)x, (float)Height - (i * (float)2), 4, (float)Height);
            }

            // Integer division truncates before formatting. For example, 15 gives 1500/31 = 48,
            // shown as 48.0.
            TextRenderer.DrawText(_G, string.Format("درصد {0}", ((_Quality * 100 / 31).ToString("n1"))), _Font, new Point(1, 1), Color.Black, TextFormatFlags.RightToLeft);
        }
    }

}
