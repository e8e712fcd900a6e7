/*
 * A FlowLayoutPanel that paints its background as a linear gradient, running from its parent's
 * back colour at full opacity to fully transparent at the angle in GradientAngle. The normal panel
 * painting then runs on top.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Diagnostics;

namespace ALSARIA.Controls
{
    /// <summary>
    /// This control mimics the glass effect from vista/win7
    /// </summary>
    public class GlassFlowPanel : FlowLayoutPanel
    {
        #region Constructor
        public GlassFlowPanel()
        {
            this.DoubleBuffered = true;
        }
        #endregion

        #region GradientAngle

        /// <summary>
        /// Hidden from the debugger's variable views so only GradientAngle shows there; it defaults
        /// to 0, which gives a left-to-right gradient.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _gradientAngle;
        public float GradientAngle
        {
            get { return _gradientAngle; }
            set { _gradientAngle = value; }
        }
        #endregion

        //Method Overrides
        #region CreateControl
        protected override void OnCreateControl()
        {
            //Setup the control style here!
            //Also enable double buffering to eliminate flickering on resize (and possibly other areas we haven't noticed yet)
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            base.OnCreateControl();
        }
        #endregion
        #region OnPaint
        /// <summary>
        /// Paints the background of the control.
        /// </summary>
        /// <param name="e">Provides the graphics object and clip rectangle.</param>
        protected override void OnPaint(PaintEventArgs e)
        {

            Rectangle gradientRect = new Rectangle(0, 0, this.Width, this.Height);
            // Reads Parent.BackColor on every paint, so the panel must have a parent whenever it
            // is drawn; FromArgb forces alpha 255 on one end and 0 on the other.
            using (LinearGradientBrush myBrush = new LinearGradientBrush(gradientRect, Color.FromArgb(255, Parent.BackColor), Color.FromArgb(0, Color.Transparent), GradientAngle))
            {
                e.Graphics.FillRectangle(myBrush, gradientRect);
            }
            base.OnPaint(e);
        }
        #endregion
    }
}
