/*
 * Paints a desktop tile on a transparent background: a rounded outline inset by 1 px, a fill
 * chosen by the private State, an icon centred near the top and wrapped text in the area from 22
 * px down. Focus, mouse, key and enabled-change overrides assign State, whose setter invalidates
 * so that OnPaint redraws. OnResize rebuilds the outline and the horizontal centre used to place
 * the icon. Up and Down move focus between controls, and Right moves focus to the parent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;

namespace ALSARIA.Controls
{
    public class MDesktopShortcutButton : Control
    {
        #region  ENUM 

        /// <summary>
        /// Disable is entered from OnEnabledChanged. After that, State changes again only through
        /// the focus, mouse or key overrides.
        /// </summary>
        private enum ShortcutStates
        {
            Normal,
            Pressed,
            On,
            Disable,
            Focused,
        }
        #endregion

        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Image image;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ContentAlignment textAlign;


        /// <summary>
        /// Setting the image does not invalidate, so a new image shows on the next repaint.
        /// </summary>
        public Image Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
            }
        }

        [DefaultValue(ContentAlignment.BottomCenter)]
        public ContentAlignment TextAlign
        {
            get
            {
                return textAlign;
            }
            set
            {
                textAlign = value;
            }
        }



        /// <summary>
        /// Used Override method or Events instead
        /// </summary>
        [Browsable(false)]
        [DefaultValue(ShortcutStates.Normal)]
        private ShortcutStates State
        {
            get
            {
                return buttonState;
            }
            set
            {
                buttonState = value;
                Invalidate();
            }
        }

        private SizeF textSizeValue;
        /// <summary>
        /// Holds the last measured text size. When it changes, textRectangle is rebuilt as the
        /// strip below the icon area. For example, an 80x70 tile gives a rectangle at (0,22) of
        /// size 80x48. An unchanged measurement keeps the previous rectangle.
        /// </summary>
        private SizeF StringWidth
        {
            get
            {
                return textSizeValue;
            }
            set
            {
                if (textSizeValue.Width == value.Width && textSizeValue.Height == value.Height)
                {
                    return;
                }
                textSizeValue = value;
                halfWidth = StringWidth.Width / 2;
                halfHeight = StringWidth.Height / 2;
                textRectangle = new RectangleF(0, 22, Width, Height - 22);
            }
        }

        private float halfWidth;

        private float halfHeight;
        #endregion

        #region  Brush 

        private Brush foreGround;
        private Brush onBrush;
        private Brush downBrush;
        private Brush focusBrush;
        private Brush normalBrush;
        private Brush alphaForeBrushDark;
        private Brush alphaForeBrushLight;
        /// <summary>
        /// pen1 draws the silver 2 px outline in every state. pen3 draws the thin dim-gray outline
        /// used for Disable.
        /// </summary>
        private Pen pen1;
        private Pen pen3;
        private StringFormat stringFormat;

        #endregion

        private Graphics G;
        private GraphicsPath buttonPath;
        private GraphicsPath roundRectPath;
        private RectangleF textRectangle;
        private ShortcutStates buttonState;
        private float centerX;
        private float centerY;

        /// <summary>
        /// The constructor assigns a StringWidth of 0x0, which equals the field's default, so the
        /// setter returns early. That is why textRectangle is set to the whole control at the end.
        /// </summary>
        public MDesktopShortcutButton()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Inset by 1 px and shrunk by 3 so the 2 px outline pen stays inside the control's
            // bounds.
            buttonPath = DrawRoundRect(1, 1, Width - 3, Height - 3, 5);
            // Text is centred both ways inside textRectangle. Unlike the header, no NoWrap flag is
            // set, so long text wraps.
            stringFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft)
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            StringWidth = new SizeF(0, 0);
            foreGround = new SolidBrush(ForeColor);
            normalBrush = new SolidBrush(Color.FromArgb(70, Color.White));
            pen1 = new Pen(Color.Silver, 2.0f);
            downBrush = new SolidBrush(Color.FromArgb(255, Color.SteelBlue));
            onBrush = new SolidBrush(Color.FromArgb(170, Color.DodgerBlue));
            focusBrush = new SolidBrush(Color.FromArgb(100, Color.DodgerBlue));
            alphaForeBrushDark = new SolidBrush(Color.FromArgb(40, Color.White));
            alphaForeBrushLight = new SolidBrush(Color.FromArgb(70, Color.White));
            pen3 = new Pen(Color.DimGray, 0.5f);
            BackColor = Color.Transparent;
            textRectangle = new RectangleF(0, 0, Width, Height);
        }

        /// <summary>
        /// Rebuilds the text brush, and picks black halo brushes for a ForeColor brighter than 0.3
        /// and white ones for darker colours.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            foreGround.Dispose();
            alphaForeBrushDark.Dispose();
            alphaForeBrushLight.Dispose();
            foreGround = new SolidBrush(ForeColor);
            Color textShadowColor = ForeColor.GetBrightness() > 0.3 ? Color.Black : Color.White;
            alphaForeBrushDark = new SolidBrush(Color.FromArgb(40, textShadowColor));
            alphaForeBrushLight = new SolidBrush(Color.FromArgb(70, textShadowColor));
            base.OnForeColorChanged(e);
        }
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            G = pevent.Graphics;
            // Antialiasing smooths the arcs of the rounded outline.
            G.SmoothingMode = SmoothingMode.AntiAlias;
            G.CompositingQuality = CompositingQuality.HighQuality;
            // Measured with Width as the layout width and the same StringFormat as DrawString, so
            // the wrapping here matches the drawn text.
            StringWidth = G.MeasureString(Text, Font, Width, stringFormat);
            switch (buttonState)
            {
                case ShortcutStates.Normal:
                    G.FillPath(normalBrush, buttonPath);
                    break;
                case ShortcutStates.Pressed:
                    G.FillPath(downBrush, buttonPath);
                    break;
                case ShortcutStates.On:
                    G.FillPath(onBrush, buttonPath);
                    break;
                // Disable gets no fill, only a thin gray outline, and the silver outline below is
                // drawn over it.
                case ShortcutStates.Disable:
                    G.DrawPath(pen3, buttonPath);
                    break;
                case ShortcutStates.Focused:
                    G.FillPath(focusBrush, buttonPath);
                    break;
            }
            // The silver outline is drawn after the fill in every state, so the fill never covers
            // it.
            G.DrawPath(pen1, buttonPath);
            if (!string.IsNullOrEmpty(Text))
            {
                G.DrawString(Text, Font, foreGround, textRectangle, stringFormat);
            }
            if (Image != null)
            {
                if (State != ShortcutStates.Disable)
                {
                    // The icon is centred on centerX, 5 px from the top. For example, a tile 80 px
                    // wide with a 32 px icon puts it at x = 40 - 16 = 24.
                    G.DrawImage(Image, centerX - (Image.Width / 2), 5, Image.Width, Image.Height);
                }
                else
                {
                    //draw disabled mode 
                    using (Image grayImage = ConvertToGrayscale((Bitmap)Image.Clone()))
                    {
                        G.DrawImage(grayImage, centerX - (Image.Width / 2), 5, Image.Width, Image.Height);
                    }
                }
            }
        }
        /// <summary>
        /// Grays the given bitmap in place with the weights 0.3, 0.59 and 0.11. Unlike the header
        /// version, it keeps each pixel's alpha.
        /// </summary>
        private Image ConvertToGrayscale(Bitmap oldbmp)
        {
            Color oldcolor;
            int newcolors;
            for (int i = 0; i < oldbmp.Width; i++)
            {
                for (int j = 0; j < oldbmp.Height; j++)
                {
                    oldcolor = oldbmp.GetPixel(i, j);
                    newcolors = (int)((oldcolor.R * .3) + (oldcolor.G * .59) + (oldcolor.B * .11));
                    oldbmp.SetPixel(i, j, Color.FromArgb(oldcolor.A, newcolors, newcolors, newcolors));
                }
            }
            return oldbmp;
        }
        /// <summary>
        /// Same outline as the header's DrawRoundRect. The new path is stored in roundRectPath and
        /// returned.
        /// </summary>
        public GraphicsPath DrawRoundRect(float x, float y, float width, float height, float radius)
        {
            roundRectPath = new GraphicsPath();
            roundRectPath.AddLine(x + radius, y, x + width - (radius * 2), y);
            roundRectPath.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            roundRectPath.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
            roundRectPath.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            roundRectPath.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
            roundRectPath.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            roundRectPath.AddLine(x, y + height - (radius * 2), x, y + radius);
            roundRectPath.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            roundRectPath.CloseFigure();
            return roundRectPath;
        }

        /// <summary>
        /// Raises the Click event.
        /// </summary>
        public void PerformClick()
        {
            // Handlers receive null as their EventArgs.
            OnClick(null);
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (buttonPath != null) buttonPath.Dispose();
            buttonPath = DrawRoundRect(1, 1, Width - 3, Height - 3, 5);
            textRectangle = new RectangleF(0, 22, Width, Height - 22);
            // Integer division, so Width 81 gives 40. centerX is 0 until the first resize.
            centerX = Width / 2;
            centerY = Height / 2;
        }

        #region StateChanges

        /// <summary>
        /// Raises the <see cref="Control.Leave"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnLeave(EventArgs e)
        {
            State = ShortcutStates.Normal;
            base.OnLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Only disabling changes the state here. Enabling again leaves Disable until a focus
            // or mouse event assigns a new state.
            if (!Enabled) State = ShortcutStates.Disable;
            base.OnEnabledChanged(e);
        }
        /// <summary>
        /// Raises the <see cref="Control.Enter"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnEnter(EventArgs e)
        {
            State = ShortcutStates.Focused;
            base.OnEnter(e);
        }

        /// <summary>
        /// Key process, also call other events.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Up and Down queue Shift+Tab and Tab, and Right gives focus to the parent. These keys
            // return false without reaching the base, and every other key goes to
            // base.ProcessCmdKey.
            if (keyData == Keys.Down)
            {
                SendKeys.Send("{TAB}");
                keyData = Keys.None;
                return false;
            }
            else if (keyData == Keys.Up)
            {
                SendKeys.Send("+{TAB}");
                keyData = Keys.None;
                return false;
            }
            else if (keyData == Keys.Right)
            {
                Parent.Focus();
                keyData = Keys.None;
                return false;

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Key down processing.
        /// </summary>
        /// <param name="e">A <see cref="KeyEventArgs"/> containing the event data.</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter or Space
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                // The click fires on key down. Only Enter and Space reach base.OnKeyDown.
                Focus();
                State = ShortcutStates.Pressed;
                base.OnKeyDown(e);
                OnClick(null);
            }
        }


        /// <summary>
        /// Key up processing.
        /// </summary>
        /// <param name="e">A <see cref="KeyEventArgs"/> containing the event data.</param>
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Enter or Space
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
            {
                // Only Enter and Space reach base.OnKeyUp.
                State = ShortcutStates.Focused;
                base.OnKeyUp(e);
            }
        }
        /// <summary>
        /// Mouse enter processing.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            State = ShortcutStates.On;
            base.OnMouseEnter(e);
        }
        /// <summary>
        /// Mouse down processing.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs"/> containing the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Press by mouse
            if (e.Button == MouseButtons.Left)
            {
                // Focus() triggers OnEnter, which sets Focused, and then Pressed replaces it.
                Focus();
                State = ShortcutStates.Pressed;
            }
            base.OnMouseDown(e);
        }


        /// <summary>
        /// Mouse up processing.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs"/> containing the event data.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any button release returns to the hover state.
            State = ShortcutStates.On;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Mouse leave processing.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // A focused tile keeps its Focused fill after the pointer leaves, and any other tile
            // returns to Normal.
            if (Focused)
            {
                State = ShortcutStates.Focused;
            }
            else
            {
                State = ShortcutStates.Normal;
            }
            base.OnMouseLeave(e);
        }

        #endregion
    }
}
