/*
 * Draws a rounded, translucent button whose fill colour depends on Status. Mouse, focus, keyboard
 * and Enabled events set Status, and every change invalidates the control so OnPaint redraws it.
 * OnResize rebuilds the rounded outline and the centre point that OnPaint uses to place text and
 * image vertically. OnPaint measures the text on each pass and caches half its size. The text and
 * the shortcut caption get a halo of eight offset translucent copies, and the image sits at the
 * right edge, greyed when disabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
	public class MButton : Control
	{
		public enum ButtonStates
		{
			Normal,
			Pressed,
			On,
			Disable,
			Focused
		}

		private Font shortcutFont;

		private Font textFont;

		/// <summary>
		/// DrawRoundRect also keeps its latest result here.
		/// </summary>
		private GraphicsPath path;

		private string textShortcutKey;

		/// <summary>
		/// Rounded outline with radius 5, filled on every paint and rebuilt on resize.
		/// </summary>
		private GraphicsPath btnPath;

		private ButtonStates status;

		private StringFormat sf;

		private SizeF sf_size;

		/// <summary>
		/// Half the measured text size; _sf_Size updates it only when the measurement changes.
		/// </summary>
		private float halfX;

		private float halfY;

		/// <summary>
		/// Scratch draw position, reused first by the text halo and then by the shortcut caption.
		/// </summary>
		private float x;

		private float y;

		private Brush BlackBrush;

		private Brush NormalBrush;

		private Brush PressBrush;

		private Brush OnBrush;

		private Brush FocusedBrush;

		private Brush DisableBrush;

		private Brush TextShadowBrush;

		private Brush TextLiteShadowBrush;

		/// <summary>
		/// Centre of the control, set only in OnResize.
		/// </summary>
		private float x_coord;

		private float y_coord;

		/// <summary>
		/// Holds the Graphics of the current paint and is valid only during OnPaint.
		/// </summary>
		private Graphics g;

		public Image Image { get; set; }

		/// <summary>
		/// The attribute tells the designer what to assume. The constructor assigns the same value,
		/// so an unset property takes the MiddleRight branch in OnPaint.
		/// </summary>
		[DefaultValue(typeof(ContentAlignment), "MiddleRight")]
		public ContentAlignment TextAlign { get; set; }

		public string TextShortcutKey
		{
			get
			{
				return textShortcutKey;
			}
			set
			{
				textShortcutKey = value;
				Invalidate();
			}
		}

		[DefaultValue(typeof(ButtonStates), "Normal")]
		[Browsable(false)]
		public ButtonStates Status
		{
			get
			{
				return status;
			}
			set
			{
				status = value;
				Invalidate();
			}
		}

		public MButton()
		{
			DoubleBuffered = true;
			SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, value: true);
			btnPath = DrawRoundRect(0f, 0f, base.Width, base.Height, 5f);
			sf = new StringFormat(StringFormatFlags.DirectionRightToLeft | StringFormatFlags.NoWrap)
			{
				Alignment = StringAlignment.Far
			};
			sf.LineAlignment = StringAlignment.Near;
			// Starting at zero means the first non-empty measurement differs from it and fills
			// halfX and halfY.
			sf_size = new SizeF(0f, 0f);
			BlackBrush = new SolidBrush(ForeColor);
			PressBrush = new SolidBrush(Color.FromArgb(70, Color.White));
			NormalBrush = new SolidBrush(Color.FromArgb(200, Color.Green));
			OnBrush = new SolidBrush(Color.FromArgb(150, Color.GreenYellow));
			FocusedBrush = new SolidBrush(Color.FromArgb(100, Color.Yellow));
			TextShadowBrush = new SolidBrush(Color.FromArgb(40, Color.White));
			TextLiteShadowBrush = new SolidBrush(Color.FromArgb(70, Color.White));
			DisableBrush = new SolidBrush(Color.FromArgb(50, Color.DimGray));
			shortcutFont = new Font("Verdana", 8f, FontStyle.Regular);
			textFont = new Font("Verdana", 10f, FontStyle.Bold);
			TextAlign = ContentAlignment.MiddleRight;
		}

		private SizeF _sf_Size()
		{
			return sf_size;
		}

		/// <summary>
		/// Skips the update when the size is unchanged; otherwise halves it. For example, 80×16
		/// gives halfX 40 and halfY 8.
		/// </summary>
		private void _sf_Size(SizeF value)
		{
			if (sf_size.Width.Equals(value.Width) && sf_size.Height.Equals(value.Height))
			{
				return;
			}
			sf_size = value;
			halfX = _sf_Size().Width / 2f;
			halfY = _sf_Size().Height / 2f;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			BlackBrush.Dispose();
			BlackBrush = new SolidBrush(ForeColor);
			// The halo is black for bright foregrounds (brightness above 0.3) and white otherwise,
			// so it contrasts with the text. The constructor's halo brushes are always white.
			Color color = ((ForeColor.GetBrightness() > 0.3f) ? Color.Black : Color.White);
			TextShadowBrush.Dispose();
			TextShadowBrush = new SolidBrush(Color.FromArgb(40, color));
			TextLiteShadowBrush.Dispose();
			TextLiteShadowBrush = new SolidBrush(Color.FromArgb(70, color));
			base.OnForeColorChanged(e);
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			g = pevent.Graphics;
			_sf_Size(g.MeasureString(Text, textFont));
			// Normal fills with PressBrush, a faint white, and Pressed fills with NormalBrush, a
			// strong green.
			switch (Status)
			{
				case ButtonStates.Normal:
					g.FillPath(PressBrush, btnPath);
					break;
				case ButtonStates.Pressed:
					g.FillPath(NormalBrush, btnPath);
					break;
				case ButtonStates.On:
					g.FillPath(OnBrush, btnPath);
					break;
				case ButtonStates.Disable:
					g.FillPath(DisableBrush, btnPath);
					break;
				case ButtonStates.Focused:
					g.FillPath(FocusedBrush, btnPath);
					break;
			}
			if (!string.IsNullOrEmpty(Text))
			{
				switch (TextAlign)
				{
					case ContentAlignment.MiddleCenter:
						// Centres on the control: with Width 120 and text 80 wide, the text is
						// drawn at x = 60 − 40 = 20.
						g.DrawString(Text, textFont, BlackBrush, x_coord - halfX, y_coord - halfY, sf);
						break;
					case ContentAlignment.MiddleLeft:
						g.DrawString(Text, textFont, BlackBrush, 0f, y_coord - halfY);
						break;
					case ContentAlignment.MiddleRight:
						// Puts the text against the right edge and leaves room for the image plus
						// a 5-pixel gap. For example, Width 200, text 80 and image 32 give x = 200
						// − 80 − 37 = 83.
						x = base.Width - _sf_Size().Width - ((Image != null) ? (Image.Width + 5) : 0);
						y = y_coord - halfY;
						// Eight copies offset diagonally by ±1 and ±2 form the halo. When the
						// button is disabled only the halo is drawn, so the text appears ghosted.
						g.DrawString(Text, textFont, TextShadowBrush, x - 2f, y - 2f, sf);
						g.DrawString(Text, textFont, TextShadowBrush, x + 2f, y + 2f, sf);
						g.DrawString(Text, textFont, TextLiteShadowBrush, x - 1f, y - 1f, sf);
						g.DrawString(Text, textFont, TextLiteShadowBrush, x + 1f, y + 1f, sf);
						g.DrawString(Text, textFont, TextShadowBrush, x - 2f, y + 2f, sf);
						g.DrawString(Text, textFont, TextShadowBrush, x + 2f, y - 2f, sf);
						g.DrawString(Text, textFont, TextLiteShadowBrush, x - 1f, y + 1f, sf);
						g.DrawString(Text, textFont, TextLiteShadowBrush, x + 1f, y - 1f, sf);
						if (!Status.Equals(ButtonStates.Disable))
						{
							g.DrawString(Text, textFont, BlackBrush, x, y, sf);
						}
						break;
					default:
						// Uses the same position as MiddleRight but draws the text once, without a
						// halo.
						g.DrawString(Text, textFont, BlackBrush, base.Width - _sf_Size().Width - ((Image != null) ? (Image.Width + 5) : 0), y_coord - halfY, sf);
						break;
				}
			}
			if (!string.IsNullOrEmpty(TextShortcutKey))
			{
				// The caption sits at the bottom-left, 5 pixels in and 15 above the bottom edge,
				// and is drawn without sf.
				x = 5f;
				y = base.Height - 15;
				g.DrawString(TextShortcutKey, shortcutFont, TextShadowBrush, x - 2f, y - 2f);
				g.DrawString(TextShortcutKey, shortcutFont, TextShadowBrush, x + 2f, y + 2f);
				g.DrawString(TextShortcutKey, shortcutFont, TextLiteShadowBrush, x - 1f, y - 1f);
				g.DrawString(TextShortcutKey, shortcutFont, TextLiteShadowBrush, x + 1f, y + 1f);
				g.DrawString(TextShortcutKey, shortcutFont, TextShadowBrush, x - 2f, y + 2f);
				g.DrawString(TextShortcutKey, shortcutFont, TextShadowBrush, x + 2f, y - 2f);
				g.DrawString(TextShortcutKey, shortcutFont, TextLiteShadowBrush, x - 1f, y + 1f);
				g.DrawString(TextShortcutKey, shortcutFont, TextLiteShadowBrush, x + 1f, y - 1f);
				if (!Status.Equals(ButtonStates.Disable))
				{
					g.DrawString(TextShortcutKey, shortcutFont, BlackBrush, x, y);
				}
			}
			if (Image != null)
			{
				if (!Status.Equals(ButtonStates.Disable))
				{
					// Right-aligned with a 5-pixel margin and centred vertically on y_coord. This
					// matches the Image.Width + 5 space reserved when placing the text.
					g.DrawImage(Image, base.Width - Image.Width - 5, y_coord - Image.Height / 2, Image.Width, Image.Height);
				}
				else
				{
					// A greyscale copy of the image is built on every disabled paint.
					using (Image grayImage = GetGrayScaleImage((Bitmap)Image))
					{
						g.DrawImage(grayImage, base.Width - Image.Width - 5, y_coord - Image.Height / 2, Image.Width, Image.Height);
					}
				}
			}
		}

		private Image GetGrayScaleImage(Bitmap origImage)
		{
			Bitmap grayImage = new Bitmap(origImage);
			for (int i = 0; i < grayImage.Width; i++)
			{
				for (int j = 0; j < grayImage.Height; j++)
				{
					Color pixel = grayImage.GetPixel(i, j);
					// Weighted luminance: pure red (255, 0, 0) becomes 76. The pixel's alpha is
					// kept.
					int num = (int)((double)(int)pixel.R * 0.3 + (double)(int)pixel.G * 0.59 + (double)(int)pixel.B * 0.11);
					grayImage.SetPixel(i, j, Color.FromArgb(pixel.A, num, num, num));
				}
			}
			return grayImage;
		}

		/// <summary>
		/// Builds a closed outline clockwise from the top-left, with corner arcs of diameter 2 ×
		/// radius.
		/// </summary>
		public GraphicsPath DrawRoundRect(float x, float y, float width, float height, float radius)
		{
			path = new GraphicsPath();
			path.AddLine(x + radius, y, x + width - radius * 2f, y);
			path.AddArc(x + width - radius * 2f, y, radius * 2f, radius * 2f, 270f, 90f);
			path.AddLine(x + width, y + radius, x + width, y + height - radius * 2f);
			path.AddArc(x + width - radius * 2f, y + height - radius * 2f, radius * 2f, radius * 2f, 0f, 90f);
			path.AddLine(x + width - radius * 2f, y + height, x + radius, y + height);
			path.AddArc(x, y + height - radius * 2f, radius * 2f, radius * 2f, 90f, 90f);
			path.AddLine(x, y + height - radius * 2f, x, y + radius);
			path.AddArc(x, y, radius * 2f, radius * 2f, 180f, 90f);
			path.CloseFigure();
			return path;
		}

		public void PerformClick()
		{
			// Raises Click with null event args, so Click handlers must not rely on their
			// EventArgs.
			OnClick(null);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			btnPath = DrawRoundRect(0f, 0f, base.Width, base.Height, 5f);
			// Integer division, so a height of 51 gives a centre of 25.
			x_coord = base.Width / 2;
			y_coord = base.Height / 2;
		}

		protected override void OnLeave(EventArgs e)
		{
			Status = ButtonStates.Normal;
			base.OnLeave(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			// When the button is re-enabled, Status returns to Focused or Normal.
			if (!base.Enabled)
			{
				Status = ButtonStates.Disable;
			}
			else
			{
				Status = Focused ? ButtonStates.Focused : ButtonStates.Normal;
			}
			base.OnEnabledChanged(e);
		}

		protected override void OnEnter(EventArgs e)
		{
			Status = ButtonStates.Focused;
			base.OnEnter(e);
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// Down and Up send Tab and Shift+Tab to move focus, and Right focuses the parent.
			// Down and Up are reported as handled; Right returns false and leaves the key unhandled.
			if (keyData == Keys.Down)
			{
				SendKeys.Send("{TAB}");
				keyData = Keys.None;
				return true;
			}
			if (keyData == Keys.Up)
			{
				SendKeys.Send("+{TAB}");
				keyData = Keys.None;
				return true;
			}
			if (keyData == Keys.Right)
			{
				Parent.Focus();
				keyData = Keys.None;
				return false;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Enter and Space press the button and fire Click at once on key down. Other keys
			// never reach base.OnKeyDown, so KeyDown is not raised for them.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
			{
				Focus();
				Status = ButtonStates.Pressed;
				base.OnKeyDown(e);
				OnClick(null);
			}
		}

		protected override void OnKeyUp(KeyEventArgs e)
		{
			// Returns the button to Focused; KeyUp is raised only for Enter and Space.
			if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Space)
			{
				Status = ButtonStates.Focused;
				base.OnKeyUp(e);
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			Status = ButtonStates.On;
			base.OnMouseEnter(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Only the left button presses the button, but releasing any button sets On.
			if (e.Button == MouseButtons.Left)
			{
				Focus();
				Status = ButtonStates.Pressed;
			}
			base.OnMouseDown(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			Status = ButtonStates.On;
			base.OnMouseUp(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			// Keeps the focus look if the button still holds focus after the pointer leaves.
			if (Focused)
			{
				Status = ButtonStates.Focused;
			}
			else
			{
				Status = ButtonStates.Normal;
			}
			base.OnMouseLeave(e);
		}

		private void InitializeComponent()
		{
			SuspendLayout();
			ResumeLayout(false);
		}
	}
}
