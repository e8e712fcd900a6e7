/*
 * Draws a flat WinForms button's whole look into a bitmap and installs it as BackgroundImage,
 * instead of painting in OnPaint. A private three-value state picks the fill colour, border colour
 * and top-highlight strength. Each focus, mouse, key and resize override sets that state and then
 * calls CreateBackgroundImage to rebuild the bitmap. When TextShortcutKey is non-empty, it is
 * drawn as white text with a soft shadow near the bottom-left corner. Each rebuild disposes the
 * previous bitmap before assigning the new one.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace ALSARIA.Controls;
public class PictureButton : Button
{
    /// <summary>
    /// Focus covers both keyboard focus and mouse hover, so a hovered but unfocused button looks
    /// the same as a focused one.
    /// </summary>
    private enum ButtonState
    {
        Default,
        Pressed,
        Focus
    }

    /// <summary>
    /// This is read only by CreateBackgroundImage, so every handler sets it before rebuilding the
    /// image.
    /// </summary>
    private ButtonState state;

    public PictureButton()
    {
        state = ButtonState.Default;
        this.DoubleBuffered = true;
        this.FlatAppearance.BorderSize = 0;
        // The flat-style hover, press and checked fills are transparent so they don't tint over
        // the painted bitmap.
        this.FlatAppearance.MouseOverBackColor = this.FlatAppearance.MouseDownBackColor = this.FlatAppearance.CheckedBackColor = Color.Transparent;
        this.FlatStyle = FlatStyle.Flat;
        this.BackgroundImageLayout = ImageLayout.Stretch;
        this.TextAlign = ContentAlignment.TopLeft;
        this.TextImageRelation = TextImageRelation.ImageBeforeText;
        this.ImageAlign = ContentAlignment.MiddleLeft;
        this.BackColor = Color.Transparent;

        // If the control still has no area here, the call returns early and the first OnResize
        // builds the image.
        CreateBackgroundImage();

    }
    string _textShortcutKey;
    public string TextShortcutKey
    {
        get => _textShortcutKey;
        set
        {
            _textShortcutKey = value;
            // The setter rebuilds at once so a new label shows without waiting for another event;
            // null or empty removes the label.
            CreateBackgroundImage();
        }
    }


    private void CreateBackgroundImage()
    {
        int _width = this.Width;
        int _height = this.Height;
        // Bitmap throws on a zero or negative size, so a collapsed control keeps its previous
        // image.
        if (_width <= 0 || _height <= 0)
            return;
        Bitmap _bitmap = new Bitmap(_width, _height);
        Graphics _graphic = Graphics.FromImage(_bitmap);
        _graphic.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        _graphic.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
        _graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        _graphic.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
        Rectangle _rect = new Rectangle(0, 0, _width, _height);
        // This covers the top two-thirds of the height; for a height of 30 it is 20 pixels tall,
        // and the gloss gradient runs over it.
        Rectangle _rectTop = new Rectangle(0, 0, _width, (int)(_height / 1.5f));

        GraphicsPath _graphicsPath = new GraphicsPath();

        // Fill alpha is 70 with DodgerBlue in Focus, and 50 with LightBlue in Default or Pressed.
        SolidBrush _brush1 = new SolidBrush(Color.FromArgb((state == ButtonState.Focus) ? 70 : 50, state == ButtonState.Focus ? Color.DodgerBlue : Color.LightBlue));
        int _topColor1 = 230;
        int _topColor2 = 000;
        // Gloss alphas run top to bottom: Focus keeps 230 to 0, Pressed fades 100 to 30, and
        // Default is 0 to 0, which leaves no visible highlight.
        switch (state)
        {
            case ButtonState.Default:
                _topColor1 = 000;
                _topColor2 = 000;
                break;
            case ButtonState.Pressed:
                _topColor1 = 100;
                _topColor2 = 030;
                break;
            case ButtonState.Focus:
                break;
        }
        LinearGradientBrush _brushTop = new LinearGradientBrush(_rectTop, Color.FromArgb(_topColor1, Color.White), Color.FromArgb(_topColor2, Color.White), LinearGradientMode.Vertical);

        // This outline is a rectangle inset 1 to 4 pixels, with each corner cut by a one-pixel
        // step so it reads as slightly rounded.
        _graphicsPath.Reset();
        _graphicsPath.AddLine(1, 2, 2, 2);
        _graphicsPath.AddLine(2, 2, 2, 1);
        _graphicsPath.AddLine(2, 1, _width - 4, 1);
        _graphicsPath.AddLine(_width - 4, 1, _width - 4, 2);
        _graphicsPath.AddLine(_width - 4, 2, _width - 3, 2);
        _graphicsPath.AddLine(_width - 3, 2, _width - 3, _height - 4);
        _graphicsPath.AddLine(_width - 3, _height - 4, _width - 4, _height - 4);
        _graphicsPath.AddLine(_width - 4, _height - 4, _width - 4, _height - 3);
        _graphicsPath.AddLine(_width - 4, _height - 3, 2, _height - 3);
        _graphicsPath.AddLine(2, _height - 3, 2, _height - 4);
        _graphicsPath.AddLine(2, _height - 4, 1, _height - 4);
        _graphicsPath.AddLine(1, _height - 4, 1, 2);

        // The 2-pixel border is semi-transparent blue in Focus and near-opaque silver otherwise;
        // it is drawn after the fill so it stays on top.
        Pen _borderPen = new Pen((state == ButtonState.Focus) ? Color.FromArgb(150, Color.Blue) : Color.FromArgb(250, Color.Silver), 2f);

        _graphic.FillPath(_brush1, _graphicsPath);
        _graphic.DrawPath(_borderPen, _graphicsPath);

        // The gloss shape follows the top edge, runs down the right side to half height, then
        // jumps to a third of the height. It slants to two-thirds height at the left and closes
        // back up the left side. For a height of 30 the right side reaches 15, then 10, then the
        // slant ends at 20.
        _graphicsPath.Reset();
        _graphicsPath.AddLine(1, 2, 2, 2);
        _graphicsPath.AddLine(2, 2, 2, 1);
        _graphicsPath.AddLine(2, 1, _width - 3, 1);
        _graphicsPath.AddLine(_width - 3, 1, _width - 3, 2);
        _graphicsPath.AddLine(_width - 3, 2, _width - 2, 2);
        _graphicsPath.AddLine(_width - 2, 2, _width - 2, _height / 2);
        _graphicsPath.AddLine(_width - 3, _height / 3, 2, (int)(_height / 1.5f));
        _graphicsPath.AddLine(1, (int)(_height / 1.5f), 1, 2);

        _graphic.FillPath(_brushTop, _graphicsPath);

        if (!string.IsNullOrEmpty(TextShortcutKey))
        {
            SolidBrush _sbgr1 = new SolidBrush(Color.FromArgb(150, Color.Black));
            SolidBrush _sbgr2 = new SolidBrush(Color.FromArgb(120, Color.Black));
            SolidBrush _sbgr3 = new SolidBrush(Color.FromArgb(100, Color.Black));
            SolidBrush _sbgr4 = new SolidBrush(Color.FromArgb(40, Color.Black));
            Font _fontTextShortcutKey = new Font("Tahoma", 9, FontStyle.Regular);
            float _loc_x = 10;
            // The label baseline sits 20 pixels above the bottom; for a height of 40 it is drawn
            // at y 20.
            float _loc_y = this.Height - 20;
            // Copies offset 1 to 3 pixels down and right at alpha 100 form a shadow. Copies offset
            // up and left at alpha 40 form a faint halo. The white text is drawn last so it stays
            // on top.
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x + 1, _loc_y);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x, _loc_y + 1);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x + 1, _loc_y + 1);

            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x + 2, _loc_y);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x, _loc_y + 2);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x + 2, _loc_y + 2);

            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x + 3, _loc_y);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x, _loc_y + 3);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr3, _loc_x + 3, _loc_y + 3);

            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x - 1, _loc_y);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x, _loc_y - 1);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x - 1, _loc_y - 1);

            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x - 2, _loc_y);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x, _loc_y - 2);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x - 2, _loc_y - 2);

            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x - 3, _loc_y);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x, _loc_y - 3);
            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, _sbgr4, _loc_x - 3, _loc_y - 3);

            _graphic.DrawString(TextShortcutKey, _fontTextShortcutKey, Brushes.White, _loc_x, _loc_y);

            _sbgr1.Dispose();
            _sbgr2.Dispose();
            _sbgr3.Dispose();
            _sbgr4.Dispose();
            _fontTextShortcutKey.Dispose();
        }

        _graphicsPath.Dispose();
        // The shine bar starts at (10, 4), is 18 high with radius 4, and its width is the control
        // width minus 37. For a width of 100 it is 63 wide. The horizontal gradient fades in from
        // transparent to white.
        _graphicsPath = DrawRoundRect(10, 4, this.Width - 37, 18, 4);
        LinearGradientBrush _brntop2 = new LinearGradientBrush(_graphicsPath.GetBounds(), Color.FromArgb(0, Color.White), Color.FromArgb(250, Color.White), LinearGradientMode.Horizontal);
        _graphic.FillPath(_brntop2, _graphicsPath);


        //check for null background image
        if (this.BackgroundImage != null)
        {
            this.BackgroundImage.Dispose();
        }

        this.BackgroundImage = _bitmap;

        _borderPen.Dispose();
        _graphic.Dispose();
        _graphicsPath.Dispose();
        _brushTop.Dispose();
        _brush1.Dispose();
        _brntop2.Dispose();
    }

    //Round Rectangle
    public GraphicsPath DrawRoundRect(float x, float y, float width, float height, float radius)
    {
        GraphicsPath gp = new GraphicsPath();
        gp.AddLine(x + radius, y, x + width - (radius * 2), y);
        gp.AddArc(x + width - (radius * 2), y, radius * 2, radius * 2, 270, 90);
        gp.AddLine(x + width, y + radius, x + width, y + height - (radius * 2));
        gp.AddArc(x + width - (radius * 2), y + height - (radius * 2), radius * 2, radius * 2, 0, 90);
        gp.AddLine(x + width - (radius * 2), y + height, x + radius, y + height);
        gp.AddArc(x, y + height - (radius * 2), radius * 2, radius * 2, 90, 90);
        gp.AddLine(x, y + height - (radius * 2), x, y + radius);
        gp.AddArc(x, y, radius * 2, radius * 2, 180, 90);
        gp.CloseFigure();
        return gp;
    }
    //Event
    protected override void OnResize(EventArgs e)
    {
        // Rebuilding here keeps the bitmap matched to the new size; the Stretch layout only covers
        // the gap until then.
        this.Invalidate();
        CreateBackgroundImage();
        base.OnResize(e);
    }
    protected override void OnLeave(EventArgs e)
    {
        // Losing focus returns to Default even if the pointer is still over the button.
        state = ButtonState.Default;
        this.Invalidate();
        CreateBackgroundImage();
        base.OnLeave(e);
    }
    protected override void OnEnter(EventArgs e)
    {

        state = ButtonState.Focus;
        this.Invalidate();
        CreateBackgroundImage();
        base.OnEnter(e);
    }
    protected override void OnKeyDown(KeyEventArgs e)
    {
        // Only Enter and Space change the state. Other keys skip base.OnKeyDown, so KeyDown
        // subscribers see only these two.
        if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
        {
            // Focus is taken first so that a later OnLeave can reset the state.
            this.Focus();
            state = ButtonState.Pressed;
            this.Invalidate();
            CreateBackgroundImage();
            base.OnKeyDown(e);
        }
    }
    protected override void OnKeyUp(KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Space)
        {
            // Releasing the key returns to Focus, since the button still holds focus from the key
            // press.
            state = ButtonState.Focus;
            this.Invalidate();
            CreateBackgroundImage();
            base.OnKeyUp(e);
        }
    }
    protected override void OnMouseEnter(EventArgs e)
    {

        state = ButtonState.Focus;
        this.Invalidate();
        CreateBackgroundImage();
        base.OnMouseEnter(e);
    }
    /// <summary>
    /// Taking focus on press makes the button's OnLeave the place where the look is later reset to
    /// Default.
    /// </summary>
    protected override void OnMouseDown(MouseEventArgs e)
    {
        this.Focus();
        state = ButtonState.Pressed;
        this.Invalidate();
        CreateBackgroundImage();
        base.OnMouseDown(e);
    }
    protected override void OnMouseUp(MouseEventArgs e)
    {

        // Release goes back to Focus rather than Default, because the button now holds focus after
        // OnMouseDown.
        state = ButtonState.Focus;
        this.Invalidate();
        CreateBackgroundImage();
        base.OnMouseUp(e);
    }
    protected override void OnMouseLeave(EventArgs e)
    {
        // A focused button keeps its focus look after the pointer leaves; only an unfocused one
        // returns to Default.
        if (this.Focused)
        {
            state = ButtonState.Focus;
        }
        else
        {
            state = ButtonState.Default;
        }
        this.Invalidate();
        CreateBackgroundImage();
        base.OnMouseLeave(e);
    }

}
