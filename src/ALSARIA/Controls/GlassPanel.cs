/*
 * Paints the flow panel's background as a linear gradient at GradientAngle, from the parent's back
 * colour at full opacity to fully transparent, before the base panel paints.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace ALSARIA.Controls
{
	public class GlassPanel : FlowLayoutPanel
	{
		private Rectangle rect1;

		private LinearGradientBrush linGrBrush;

		public float GradientAngle { get; set; }

		public GlassPanel()
		{
			base.DoubleBuffered = true;
		}

		protected override void OnCreateControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, value: true);
			base.OnCreateControl();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// The rectangle starts one pixel above and left of the panel and ends at Width and
			// Height, so the gradient reaches every edge.
			rect1 = new Rectangle(-1, -1, base.Width + 1, base.Height + 1);
			linGrBrush = new LinearGradientBrush(rect1, Color.FromArgb(255, base.Parent.BackColor), Color.FromArgb(0, Color.Transparent), GradientAngle);
			e.Graphics.FillRectangle(linGrBrush, rect1);
			linGrBrush.Dispose();
			base.OnPaint(e);
		}
	}
}
