/*
 * Draws a five-bar signal meter whose bars grow taller from left to right and fill horizontally in
 * proportion to Value, with the percentage written near the centre. Setting Value or resizing
 * forces an immediate repaint. All geometry is recomputed from the current Width and Height on
 * every paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    /// <summary>
    /// Antenna like control
    /// </summary>
    public class AntennaControl : Control
    {
        /// <summary>
        /// Percentage to display; starts at 10 and is capped at 100 by the setter.
        /// </summary>
        private int value;

        /// <summary>
        /// Outline pen and fill brush taken from the shared system Pens and Brushes sets.
        /// </summary>
        private Pen pen;
        private Brush brush;

        /// <summary>
        /// Default constructor
        /// </summary>
        public AntennaControl()
        {
            this.value = 10;

            this.pen = Pens.GreenYellow;
            this.brush = Brushes.Green;

            // Setup graphics

            Width = 102;
            Height = 102;

            Paint += DrawAntenna;
            Resize += new System.EventHandler(AntennaControl_Resize);
        }

        /// <summary>
        /// Gets or sets the current value of the control
        /// </summary>
        /// <value>Value between 0 and 100</value>
        public int Value
        {
            get { return this.value; }
            set
            {
                // Values above 100 are stored as 100, so the computed fill never runs past the
                // fifth bar.
                if (value > 100)
                    value = 100;

                this.value = value;
                // Refresh invalidates and repaints at once, so the new level is drawn before the
                // setter returns.
                this.Refresh();
            }
        }

        private void AntennaControl_Resize(object sender, System.EventArgs e)
        {
            this.Refresh();
        }

        private void DrawAntenna(object sender, PaintEventArgs e)
        {
            // At the default 102x102 size both come to 102/5 - 1 = 19 pixels, giving bars at x =
            // 1, 20, 39, 58 and 77 with heights 19, 38, 57, 76 and 95, all resting on y = 101.
            int widthOnEach = (Width / 5) - 1; // weight of each pole - padding
            int heightOnEach = (Height / 5) - 1; // height of each pole - padding

            int left = 1; // left starting point
            int bottom = Height - 1; // bottom starting point

            Rectangle r1 = new Rectangle(left, bottom - heightOnEach, widthOnEach, heightOnEach);
            Rectangle r2 = new Rectangle(left + widthOnEach, bottom - (heightOnEach * 2), widthOnEach, heightOnEach * 2);
            Rectangle r3 = new Rectangle(left + (widthOnEach * 2), bottom - (heightOnEach * 3), widthOnEach, heightOnEach * 3);
            Rectangle r4 = new Rectangle(left + (widthOnEach * 3), bottom - (heightOnEach * 4), widthOnEach, heightOnEach * 4);
            Rectangle r5 = new Rectangle(left + (widthOnEach * 4), bottom - (heightOnEach * 5), widthOnEach, heightOnEach * 5);

            e.Graphics.DrawRectangle(pen, r1);
            e.Graphics.DrawRectangle(pen, r2);
            e.Graphics.DrawRectangle(pen, r3);
            e.Graphics.DrawRectangle(pen, r4);
            e.Graphics.DrawRectangle(pen, r5);

            // Every 20 points of Value fill one bar width: at width 19, Value 50 gives 50*19/20 =
            // 47 with integer division, which lands in the third branch and fills bars one and two
            // plus 47 - 39 = 8 pixels of bar three.
            int level = (((value) * (widthOnEach)) / 20);

            // Keeps the fill within five bar widths; Value 100 already gives exactly 5 *
            // widthOnEach.
            if (level > (widthOnEach * 5))
                level = (int)(widthOnEach * 5);

            // Each branch fills the bars below the level completely, inset by one pixel so the
            // outline stays visible, then fills the current bar partly.
            if (level <= widthOnEach)
            {
                e.Graphics.FillRectangle(brush, r1.X + 1, r1.Y + 1, level - 1, r1.Height - 1);
            }
            else if (level <= (widthOnEach * 2))
            {
                // Fill level 1
                e.Graphics.FillRectangle(brush, r1.X + 1, r1.Y + 1, r1.Width - 1, r1.Height - 1);

                // Fill level 2
                e.Graphics.FillRectangle(brush, r2.X + 1, r2.Y + 1, level - (widthOnEach + 1), r2.Height - 1);
            }
            else if (level <= (widthOnEach * 3))
            {
                // Fill level 1
                e.Graphics.FillRectangle(brush, r1.X + 1, r1.Y + 1, r1.Width - 1, r1.Height - 1);

                // Fill level 2
                e.Graphics.FillRectangle(brush, r2.X + 1, r2.Y + 1, r2.Width - 1, r2.Height - 1);

                // Fill level 3
                e.Graphics.FillRectangle(brush, r3.X + 1, r3.Y + 1, level - ((widthOnEach * 2) + 1), r3.Height - 1);
            }
            else if (level <= (widthOnEach * 4))
            {
                // Fill level 1
                e.Graphics.FillRectangle(brush, r1.X + 1, r1.Y + 1, r1.Width - 1, r1.Height - 1);

                // Fill level 2
                e.Graphics.FillRectangle(brush, r2.X + 1, r2.Y + 1, r2.Width - 1, r2.Height - 1);

                // Fill level 3
                e.Graphics.FillRectangle(brush, r3.X + 1, r3.Y + 1, r3.Width - 1, r3.Height - 1);

                // Fill level 4
                e.Graphics.FillRectangle(brush, r4.X + 1, r4.Y + 1, level - ((widthOnEach * 3) + 1), r4.Height - 1);
            }
            else if (level <= (widthOnEach * 5))
            {
                // Fill level 1
                e.Graphics.FillRectangle(brush, r1.X + 1, r1.Y + 1, r1.Width - 1, r1.Height - 1);

                // Fill level 2
                e.Graphics.FillRectangle(brush, r2.X + 1, r2.Y + 1, r2.Width - 1, r2.Height - 1);

                // Fill level 3
                e.Graphics.FillRectangle(brush, r3.X + 1, r3.Y + 1, r3.Width - 1, r3.Height - 1);

                // Fill level 4
                e.Graphics.FillRectangle(brush, r4.X + 1, r4.Y + 1, r4.Width - 1, r4.Height - 1);

                // Fill level 5
                e.Graphics.FillRectangle(brush, r5.X + 1, r5.Y + 1, level - ((widthOnEach * 4) + 1), r5.Height - 1);
            }

            // Font size is Width/10 in whole points, which is 10 at the default width, and the
            // text's top-left corner sits at the control's centre.
            if ((Width / 10) > 0)
            {
                using (Font font = new Font("Tahoma", (Width / 10)))
                {
                    e.Graphics.DrawString(Value.ToString() + "%", font, Brushes.Black, new Point(Width / 2, Height / 2));
                }
            }
        }
    }
}
