// Stand-in for the Janus control suite: the style of a row, cell or column of the GridEX stand-in.
using System;
using System.Drawing;

namespace Janus.Windows.GridEX
{
    /// <summary>
    /// Holds optional colors, font, alignment and image draw mode, and raises Changed from every
    /// setter so the rows and cells subscribed to it re-apply their style. ApplyTo copies only the
    /// parts that are set onto a DataGridView cell style, mapping Near, Far and Center to the
    /// middle alignments and anything else to NotSet.
    /// </summary>
    public class GridEXFormatStyle
    {
        private Color backColor = Color.Empty;
        private Color foreColor = Color.Empty;
        private Font font;
        private TextAlignment textAlignment = TextAlignment.Empty;
        private BackgroundImageDrawMode backgroundImageDrawMode = BackgroundImageDrawMode.Tile;

        /// <summary>Raised when a property changes, so that the grid shows the new style.</summary>
        internal event EventHandler Changed;

        public GridEXFormatStyle() { }

        public GridEXFormatStyle(GridEXFormatStyle other)
        {
            if (other == null) return;
            backColor = other.backColor; foreColor = other.foreColor; font = other.font;
            textAlignment = other.textAlignment; backgroundImageDrawMode = other.backgroundImageDrawMode;
        }

        public Color BackColor { get { return backColor; } set { backColor = value; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; OnChanged(); } }
        public TextAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; OnChanged(); } }
        public BackgroundImageDrawMode BackgroundImageDrawMode { get { return backgroundImageDrawMode; } set { backgroundImageDrawMode = value; OnChanged(); } }

        private void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        /// <summary>Copies the set parts of this style onto a DataGridView cell style.</summary>
        internal void ApplyTo(System.Windows.Forms.DataGridViewCellStyle style)
        {
            if (!backColor.IsEmpty) style.BackColor = backColor;
            if (!foreColor.IsEmpty) style.ForeColor = foreColor;
            if (font != null) style.Font = font;
            if (textAlignment != TextAlignment.Empty) style.Alignment = ToAlignment(textAlignment);
        }

        internal static System.Windows.Forms.DataGridViewContentAlignment ToAlignment(TextAlignment a)
        {
            switch (a)
            {
                case TextAlignment.Near: return System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                case TextAlignment.Far: return System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                case TextAlignment.Center: return System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                default: return System.Windows.Forms.DataGridViewContentAlignment.NotSet;
            }
        }
    }
}
