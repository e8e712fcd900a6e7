/*
 * Paints a rounded header button whose fill colour comes from Status and, when the parent is a
 * ucSlidePanel, also from that panel's Expanded and Enabled values. The mouse, focus and key
 * overrides only assign Status. Its setter invalidates the control, so OnPaint always redraws from
 * the current state. OnResize rebuilds the rounded path and the vertical centre that OnPaint uses
 * to place the chevron and the text. When the parent is disabled, the icon is drawn in faded gray
 * with a lock mark, and the text is drawn gray.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public class MButtonHeader : Control 
    {
        #region  ENUM 

        /// <summary>
        /// Each value selects one fill branch in OnPaint. Nothing inside this class assigns
        /// Disable, so that look appears only when a caller sets Status to it.
        /// </summary>
        public enum ButtonStates
        {
            Normal,
            Pressed,
            On,
            Disable,
            Focused,
        }
        /// <summary>
        /// The rounded outline that OnPaint fills. The constructor builds it for the starting size,
        /// and OnResize rebuilds it on every resize.
        /// </summary>
        private GraphicsPath graphicsPath;
        /// <summary>
        /// DrawRoundRect writes each new path into this field and returns that same object.
        /// </summary>
        private GraphicsPath graphicsPath1;
        private ButtonStates buttonstates;
        #endregion

        #region Properties

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Image image;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ContentAlignment textAlign;


        /// <summary>
        /// Setting the image does not invalidate the control, so a new image shows on the next
        /// repaint.
        /// </summary>
        public Image Image
        {
            get { return image; }
            set { image = value; }
        }

        /// <summary>
        /// Only MiddleRight gets the halo layout in OnPaint. The DefaultValue attribute does not
        /// set the field, so until TextAlign is assigned, the default branch draws the text.
        /// </summary>
        [DefaultValue(ContentAlignment.MiddleRight)]
        public ContentAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; }
        }

        private bool ShouldSerializeTextAlign()
        {
            return textAlign != default(ContentAlignment);
        }


        /// <summary>
        /// Set the button state.
        /// </summary>
        [Browsable(false)]
        [DefaultValue(ButtonStates.Normal)]
        public ButtonStates Status
        {
            get { return buttonstates; }
            // Invalidates even when the value is unchanged, so every state assignment causes a
            // repaint.
            set
            {
                buttonstates = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Shared by every DrawString call in OnPaint. NoWrap keeps the header text on one line.
        /// </summary>
        private StringFormat stringFormat;

        private SizeF textSizeValue;
        /// <summary>
        /// Recomputes the halves only when the measured size changes. For example, a 80x16
        /// measurement gives halfHeight 8, which OnPaint subtracts from centerControlY to centre
        /// the text vertically.
        /// </summary>
        private SizeF textSize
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
                halfWidth = textSize.Width / 2;
                halfHeight = textSize.Height / 2;
            }
        }

        private float halfWidth;

        private float halfHeight;

        #endregion

        #region  Brush

        private Brush foreGround;
        private Brush onBrush;
        private Brush downBrush;
        private Brush disableBrush;
        private Brush focusBrush;
        private Brush alphaForeBrushDark;
        private Brush alphaForeBrushLight;
        /// <summary>
        /// Used as the Normal-state fill when the parent ucSlidePanel is expanded and enabled.
        /// </summary>
        private Brush textShadowBrush;
        private Brush normalBrush;
        /// <summary>
        /// Recreated on each Focused paint because it depends on the current Width and Height.
        /// </summary>
        private LinearGradientBrush linearGradientBrush;
        private float textX;
        private float textY;

        #endregion
        /// <summary>
        /// Holds the Graphics of the current paint and is valid only during OnPaint.
        /// </summary>
        private Graphics G;




        /// <summary>
        /// Width and Height are still the default control size here, so the first path matches that
        /// size until OnResize runs. The halo brushes stay white until ForeColor changes.
        /// </summary>
        public MButtonHeader()
        {
            DoubleBuffered = true;
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            graphicsPath = DrawRoundRect(0, 0, Width, Height, 5);
            stringFormat = new StringFormat(StringFormatFlags.DirectionRightToLeft | StringFormatFlags.NoWrap) { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Near };
            textSize = new SizeF(0, 0);
            foreGround = new SolidBrush(ForeColor);
            normalBrush = new SolidBrush(Color.FromArgb(100, Color.LightSkyBlue));
            downBrush = new SolidBrush(Color.FromArgb(255, Color.SteelBlue));
            onBrush = new SolidBrush(Color.FromArgb(255, Color.DodgerBlue));
            focusBrush = new SolidBrush(Color.FromArgb(255, Color.DeepSkyBlue));
            alphaForeBrushDark = new SolidBrush(Color.FromArgb(40, Color.White));
            alphaForeBrushLight = new SolidBrush(Color.FromArgb(70, Color.White));
            disableBrush = new SolidBrush(Color.FromArgb(255, Color.Silver));
            textShadowBrush = new SolidBrush(Color.FromArgb(200, Color.DeepSkyBlue));
        }

        /// <summary>
        /// Rebuilds the text brush and the halo brushes. A ForeColor with brightness above 0.3 gets
        /// a black halo, a darker one gets a white halo. For example, White (brightness 1.0) gets
        /// black halo brushes at alpha 40 and 70.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            if (foreGround != null) foreGround.Dispose();
            if (alphaForeBrushDark != null) alphaForeBrushDark.Dispose();
            if (alphaForeBrushLight != null) alphaForeBrushLight.Dispose();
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
            // Measured on every paint so that changes to Text or Font are picked up. The textSize
            // setter skips the work when the size is unchanged.
            textSize = G.MeasureString(Text, Font);
            bool expanded = false;
            // Expanded stays false unless the parent is a ucSlidePanel, which leads to the
            // right-pointing chevron branch below.
            if (Parent != null && Parent is ucSlidePanel)
            {
                expanded = ((ucSlidePanel)Parent).Expanded;
            }
            switch (Status)
            {
                case ButtonStates.Normal:
                    // Inside a ucSlidePanel, a disabled parent always gets the silver fill.
                    // Otherwise an expanded panel gets textShadowBrush and a collapsed one gets
                    // normalBrush.
                    if (Parent != null && Parent is ucSlidePanel)
                    {
                        if (expanded)
                        {
                            G.FillPath(Parent.Enabled ? textShadowBrush : disableBrush, graphicsPath);
                        }
                        else
                        {
                            G.FillPath(Parent.Enabled ? normalBrush : disableBrush, graphicsPath);
                        }
                    }
                    else
                    {
                        G.FillPath(normalBrush, graphicsPath);
                    }
                    break;
                case ButtonStates.Pressed:
                    G.FillPath(downBrush, graphicsPath);
                    break;
                case ButtonStates.On:
                    G.FillPath(onBrush, graphicsPath);
                    break;
                case ButtonStates.Disable:
                    G.FillPath(disableBrush, graphicsPath);
                    break;
                // Solid fill first, then a white gradient from alpha 150 at the top to 0 at the
                // bottom as a sheen, then a DodgerBlue outline.
                case ButtonStates.Focused:
                    G.FillPath(focusBrush, graphicsPath);
                    if (linearGradientBrush != null) linearGradientBrush.Dispose();
                    linearGradientBrush = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), Color.FromArgb(150, Color.White), Color.FromArgb(0, Color.White), LinearGradientMode.Vertical);
                    G.FillPath(linearGradientBrush, graphicsPath);
                    G.DrawPath(Pens.DodgerBlue, graphicsPath);
                    break;
            }
            // Down chevron when expanded, right chevron when collapsed and the parent is enabled,
            // and no chevron when collapsed and disabled. It sits 1 px in from the right edge and
            // is centred on centerControlY.
            if (expanded)
            {
                Image menuDown = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.IconChevronDownWhite16);
                G.DrawImage(menuDown, Width - 1 - menuDown.Width, centerControlY - menuDown.Height / 2);
            }
            else if (Parent.Enabled)
            {
                Image menuUp = ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.IconChevronRightWhite16);
                G.DrawImage(menuUp, Width - 1 - menuUp.Width, centerControlY - menuUp.Height / 2);
            }
            if (!string.IsNullOrEmpty(Text))
            {
                switch (TextAlign)
                {
                    case ContentAlignment.MiddleRight:
                        // Places the text left of the chevron with a 3 px gap. For example, with
                        // Width 200, a text width of 80 and a 16 px chevron, textX = 200 - 80 - 16
                        // - 3 = 101.
                        textX = Width - textSize.Width - ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.IconChevronRightWhite16).Width - 3;
                        textY = centerControlY - halfHeight;
                        // Eight translucent copies, offset by 1 and 2 px along both diagonals,
                        // form a halo. They are drawn before the main text so the main text lies
                        // on top.
                        G.DrawString(Text, Font, alphaForeBrushDark, textX - 2, textY - 2, stringFormat);
                        G.DrawString(Text, Font, alphaForeBrushDark, textX + 2, textY + 2, stringFormat);
                        G.DrawString(Text, Font, alphaForeBrushLight, textX - 1, textY - 1, stringFormat);
                        G.DrawString(Text, Font, alphaForeBrushLight, textX + 1, textY + 1, stringFormat);
                        G.DrawString(Text, Font, alphaForeBrushDark, textX - 2, textY + 2, stringFormat);
                        G.DrawString(Text, Font, alphaForeBrushDark, textX + 2, textY - 2, stringFormat);
                        G.DrawString(Text, Font, alphaForeBrushLight, textX - 1, textY + 1, stringFormat);
                        G.DrawString(Text, Font, alphaForeBrushLight, textX + 1, textY - 1, stringFormat);
                        // The main text follows the parent's Enabled value, not the control's own
                        // state.
                        if (Parent.Enabled)
                        {
                            G.DrawString(Text, Font, foreGround, textX, textY, stringFormat);
                        }
                        else
                        {
                            G.DrawString(Text, Font, Brushes.Gray, textX, textY, stringFormat);
                        }
                        break;
                    default:
                        // Other alignments draw the text in plain ForeColor against the right
                        // edge. When an image is set, the text moves left by the image width plus
                        // 5 px.
                        G.DrawString(Text, Font, foreGround, Width - textSize.Width - (Image != null ? Image.Width + 5 : 0), centerControlY - halfHeight, stringFormat);
                        break;
                }
            }
            if (Image != null)
            {
                // The icon is always drawn at (5,5) at its own size. When the parent is disabled,
                // a clone is grayed so the Image property keeps its colours, and the lock mark
                // goes 15 px from the right edge.
                if (Parent.Enabled)
                {
                    G.DrawImage(Image, 5, 5, Image.Width, Image.Height);
                }
                else
                {
                    //draw disabled mode
                    using (Image grayImage = ConvertToGrayscale((Bitmap)Image.Clone()))
                    {
                        G.DrawImage(grayImage, 5, 5, Image.Width, Image.Height);
                    }
                    G.DrawImage(ALSARIA.Resource.Images.Png(ALSARIA.Resource.ImageType.IconLockClosedGray_16), Width - 15, 5, 16, 16);
                }
            }
        }

        /// <summary>
        /// Changes the given bitmap in place and returns it. Each pixel becomes the weighted gray
        /// 0.3R + 0.59G + 0.11B with half its alpha, so the icon also looks faded. For example,
        /// (R200, G100, B50, A255) becomes gray 124 with alpha 127.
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
                    newcolors = (int)(oldcolor.R * 0.3 + oldcolor.G * 0.59 + oldcolor.B * 0.11);
                    oldbmp.SetPixel(i, j, Color.FromArgb(oldcolor.A / 2, newcolors, newcolors, newcolors));
                }
            }
            return oldbmp;
        }

        /// <summary>
        /// Traces the outline clockwise from the top edge, with a quarter arc of diameter 2*radius
        /// at each corner. With radius 5, each corner arc fits a 10x10 box. CloseFigure joins the
        /// last arc back to the start.
        /// </summary>
        public GraphicsPath DrawRoundRect(float x, float y, float width, float height, float radius)
        {
            graphicsPath1 = new GraphicsPath();
            graphicsPath1.AddLine(x + radius, y, x + width - (radius * 2), y);
            graphicsPath1.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
            graphicsPath1.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
            graphicsPath1.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
            graphicsPath1.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
            graphicsPath1.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
            graphicsPath1.AddLine(x, y + height - (radius * 2), x, y + radius);
            graphicsPath1.AddArc(x, y, radius * 2, radius * 2, 180, 90);
            graphicsPath1.CloseFigure();
            return graphicsPath1;
        }

        /// <summary>
        /// Raises the Click event.
        /// </summary>
        public void PerformClick()
        {
            // Handlers receive null as their EventArgs.
            OnClick(null);
        }


        float centerControlX;
        /// <summary>
        /// Set only in OnResize, with integer division. For example, Height 25 gives 12. It stays 0
        /// until the first resize.
        /// </summary>
        float centerControlY;
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            if (graphicsPath != null) graphicsPath.Dispose();
            graphicsPath = DrawRoundRect(0, 0, Width, Height, 5);
            centerControlX = Width / 2;
            centerControlY = Height / 2;
        }

        #region StateChanges-Logic
        /// <summary>
        /// Raises the <see cref="Control.Leave"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnLeave(EventArgs e)
        {
            // Losing focus always returns to Normal, even while the pointer is still over the
            // control.
            Status = ButtonStates.Normal;
            base.OnLeave(e);
        }
        /// <summary>
        /// Raises the <see cref="Control.Enter"/> event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnEnter(EventArgs e)
        {
            Status = ButtonStates.Focused;
            base.OnEnter(e);
        }

        /// <summary>
        /// Key process, also call other events.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Down and Up queue Tab and Shift+Tab to move focus. Left and Right raise a click.
            // Every key is still passed to the base, whose result is returned.
            if (keyData == Keys.Down)
            {
                SendKeys.Send("{TAB}");
            }
            if (keyData == Keys.Up)
            {
                SendKeys.Send("+{TAB}");
            }
            if (keyData == Keys.Left || keyData == Keys.Right)
            {
                PerformClick();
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
                // The click fires on key down. Only Enter and Space reach base.OnKeyDown, so the
                // KeyDown event is raised for these keys only.
                Focus();
                Status = MButtonHeader.ButtonStates.Pressed;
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
                // Only Enter and Space reach base.OnKeyUp, so the KeyUp event is raised for these
                // keys only.
                Status = ButtonStates.Focused;
                base.OnKeyUp(e);
            }
        }

        /// <summary>
        /// Mouse enter processing.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            Status = MButtonHeader.ButtonStates.On;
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
                // Focus() runs OnEnter, which sets Focused, so Pressed is assigned afterwards to
                // override it.
                Focus();
                Status = MButtonHeader.ButtonStates.Pressed;
            }

            base.OnMouseDown(e);
        }

        /// <summary>
        /// Mouse up processing.
        /// </summary>
        /// <param name="e">A <see cref="MouseEventArgs"/> containing the event data.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // Any button release returns to the hover state, whichever button was pressed.
            Status = ButtonStates.On;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Mouse leave processing.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            // After the pointer leaves, a focused control keeps its Focused look and any other
            // control returns to Normal.
            if (Focused)
            {
                Status = ButtonStates.Focused;
            }
            else
            {
                Status = MButtonHeader.ButtonStates.Normal;
            }
            base.OnMouseLeave(e);
        }
        #endregion

    }
}
