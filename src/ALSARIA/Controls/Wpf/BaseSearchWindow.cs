/*
 * Base for borderless, right-to-left pop-up windows that open next to another control. Each
 * subclass keeps its current id and code and the last key pressed. The two SetFrmAlign overloads
 * move a window to the on-screen position of a given control and set the window's width.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace ALSARIA.Controls.Wpf
{
    public class BaseSearchWindow: Window
    {
        public BaseSearchWindow()
        {
            WindowStartupLocation = WindowStartupLocation.Manual;
            FlowDirection = FlowDirection.RightToLeft;
            WindowStyle = WindowStyle.None;
            Background = new SolidColorBrush(Colors.Fuchsia);

            BorderThickness = new Thickness(1);
            BorderBrush = new SolidColorBrush(Colors.Gray);
            // WPF allows a transparent window only together with WindowStyle.None, which is set
            // above. The later Transparent assignment replaces the Fuchsia brush.
            AllowsTransparency = true;

            Background = Brushes.Transparent;
            FontSize = 13;
            FontWeight = FontWeights.Bold;
            FontFamily = new FontFamily("Tahoma");
        }
        private int _currentID;
        public virtual int CurrentID
        {
            get { return _currentID; }
            set { _currentID = value; }
        }

        private int _currentCode;
        public virtual int CurrentCode
        {
            get { return _currentCode; }
            set { _currentCode = value; }
        }

        private string _lastKeyPressed;
        public virtual string LastKeyPressed
        {
            get { return _lastKeyPressed; }
            set { _lastKeyPressed = value; }
        }

        /// <summary>
        /// Uses the screen point of the control's local origin, shifted left by its ActualWidth.
        /// For example, a point (800, 200) with width 150 gives Left 650 and Top 200. PointToScreen
        /// requires the control to be attached to a shown window.
        /// </summary>
        public void SetFrmAlign(Window f, Control control, double width)
        {
            if (f == null || control == null)
                return;

            var point = control.PointToScreen(new Point(0, 0));
            var yPoint = point.Y;
            var xPoint = point.X - control.ActualWidth;

            f.Top = yPoint;
            f.Left = xPoint;
            f.Width = width;
        }

        /// <summary>
        /// Aligns the window's left edge with the control's origin and pushes the top down by
        /// TopValueIncrease. For example, a point (400, 300) with an increase of 25 gives Top 325
        /// and Left 400.
        /// </summary>
        public void SetFrmAlign(Window f, Control control, int width, int TopValueIncrease)
        {
            if (f == null || control == null)
                return;

            double yPoint = control.PointToScreen(new Point(0, 0)).Y;
            double xPoint = control.PointToScreen(new Point(0, 0)).X;

            f.Top = yPoint + TopValueIncrease;
            f.Left = xPoint;
            f.Width = width;
        }
    }
}
