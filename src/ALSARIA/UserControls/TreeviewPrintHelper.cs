/*
 * Captures a TreeView's currently visible nodes as one bitmap and prints or previews it across as
 * many pages as needed. PrintTree or PrintPreviewTree first calls CalculateSize. That method
 * temporarily resizes the control to fit every visible node, grabs its image into _treeImage and
 * then restores the control. The PrintDocument then raises BeginPrint, which resets the page
 * cursor, and PrintPage for each page. PrintPage cuts the next margin-sized slice from the stored
 * image, advances the cursor and draws a page number, plus the title on the first page. The image
 * and cursor fields are shared state, so one helper serves one print run at a time.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// TreeView Print Helper
    /// </summary>
    public class TreeviewPrintHelper
    {
        #region Window size calculator
        [DllImport("gdi32.dll")]
        static extern IntPtr CreateCompatibleBitmap(
            IntPtr hdc,       // handle to DC
            int nWidth,      // width of bitmap, in pixels
            int nHeight      // height of bitmap, in pixels
);
        [DllImport("user32.dll")]
        static extern IntPtr GetDC(
            IntPtr hWnd   // handle to window
);

        [DllImport("user32.dll")]
        static extern int ReleaseDC(
            IntPtr hWnd,    // handle to window
            IntPtr hDC   // handle to device context
);

        [DllImport("user32.dll")]
        static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, int lParam);

        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Creates a bitmap compatible with the screen DC at the given size, then passes a drawing
        /// context on that bitmap to the window in a message so the control paints itself into it.
        /// The GDI bitmap and the screen DC are freed before the Image is returned, and the caller
        /// owns that Image.
        /// </summary>
        private Image GetWindowImage(IntPtr hWnd, int width, int height)
        {
            IntPtr windowDC = GetDC(IntPtr.Zero);
            IntPtr handle = CreateCompatibleBitmap(windowDC, width, height);
            Image image = Image.FromHbitmap(handle);
            Graphics drawer = Graphics.FromImage(image);
            IntPtr drawerDC = drawer.GetHdc();
            SendMessage(hWnd, 792, drawerDC, 22);
            drawer.ReleaseHdc(drawerDC);
            drawer.Dispose();
            DeleteObject(handle);
            ReleaseDC(IntPtr.Zero, windowDC);
            return image;
        }
        #endregion
        /// <summary>
        /// Selects which branch of the slice-walking logic in PrintPage runs next.
        /// </summary>
        enum PagePosition { Left, Right };
        private readonly PrintDocument _printDocument;
        private Image _treeImage;
        private PagePosition _pagePosition;
        private Point _printDocumentLocation;

        /// <summary>
        /// _rowOffset is the first node's row height, used to cut pages on whole rows; the two
        /// offsets are the control's outer size minus its client size.
        /// </summary>
        private int _rowOffset, _pageNumber, _heightOffset, _widthOffset;
        private string _reportTitle;


        public TreeviewPrintHelper()
        {
            _reportTitle = string.Empty;
            _printDocumentLocation = new Point(0, 0);
            _printDocument = new PrintDocument();
            _printDocument.BeginPrint += new PrintEventHandler(_printDocument_BeginPrint);
            _printDocument.PrintPage += new PrintPageEventHandler(_printDocument_PrintPage);
        }

        public void PrintPreviewTree(TreeView tree, string reportTitle)
        {
            _reportTitle = reportTitle;
            CalculateSize(tree);
            PrintPreviewDialog ppd = new PrintPreviewDialog { Document = _printDocument };
            ppd.Show();
        }

        public void PrintTree(TreeView tree, string reportTitle)
        {
            _reportTitle = reportTitle;
            CalculateSize(tree);
            PrintDialog printDialog = new PrintDialog { Document = _printDocument };
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                _printDocument.Print();
            }
        }

        /// <summary>
        /// Needs at least one root node, since Nodes[0] throws on an empty tree. EnsureVisible
        /// scrolls to the first node so node Bounds are measured from the top. Summing each visible
        /// node's height and taking the largest right edge gives the full content size.
        /// </summary>
        private void CalculateSize(TreeView tree)
        {
            _widthOffset = tree.Width - tree.ClientSize.Width;
            _heightOffset = tree.Height - tree.ClientSize.Height;
            tree.Nodes[0].EnsureVisible();

            _rowOffset = tree.Nodes[0].Bounds.Height;
            int treeHeight = _rowOffset;
            int maxTreeWidth = tree.Nodes[0].Bounds.Right;
            TreeNode node = tree.Nodes[0].NextVisibleNode;
            while (node != null)
            {
                treeHeight += node.Bounds.Height;
                if (node.Bounds.Right > maxTreeWidth)
                    maxTreeWidth = node.Bounds.Right;
                node = node.NextVisibleNode;
            }
            int oldHeight = tree.Height, oldWidth = tree.Width;
            BorderStyle oldBorderStyle = tree.BorderStyle;
            bool oldScrollable = tree.Scrollable;
            TreeNode oldSelectedNode = tree.SelectedNode;
            // Cleared so the selection highlight is not captured in the image; it is restored
            // below.
            tree.SelectedNode = null;
            DockStyle oldDock = tree.Dock;
            // Adds the border offsets back so the client area holds all content; border and
            // docking are removed so the new size takes effect.
            tree.Height = treeHeight + _heightOffset;
            tree.Width = maxTreeWidth + _widthOffset;
            tree.BorderStyle = BorderStyle.None;
            tree.Dock = DockStyle.None;
            // The image is kept after a run so a preview can be followed by a print; it is replaced
            // here on the next call.
            if (_treeImage != null)
                _treeImage.Dispose();
            _treeImage = GetWindowImage(tree.Handle, tree.Width, tree.Height);
            tree.BorderStyle = oldBorderStyle;
            tree.Width = oldWidth;
            tree.Height = oldHeight;
            tree.Dock = oldDock;
            tree.Scrollable = oldScrollable;
            tree.SelectedNode = oldSelectedNode;
            // Lets the restored control repaint before the dialog opens.
            Application.DoEvents();
        }

        private void _printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Resets the cursor on every run, so a preview followed by a print both start at the
            // top-left slice.
            _printDocumentLocation = new Point(0, 0);
            _pagePosition = PagePosition.Left;
            _pageNumber = 0;
        }

        private void _printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            _pageNumber++;
            Graphics g = e.Graphics;

            Rectangle drawRect = new Rectangle(_printDocumentLocation, e.MarginBounds.Size);
            // Source rectangle walks the captured image in page-sized steps; the destination starts
            // at the margin area and matches the slice size, so one image pixel maps to one page unit.
            Rectangle destRect = e.MarginBounds;

            // Trims the slice to whole rows so no row is split across pages. For example, a
            // 900-unit margin with 16-pixel rows gives 900 % 16 = 4, so 896 is drawn.
            if (drawRect.Height % _rowOffset > 0)
                drawRect.Height -= drawRect.Height % _rowOffset;
            destRect.Size = drawRect.Size;

            g.DrawImage(_treeImage, destRect, drawRect, GraphicsUnit.Pixel);

            // More pages remain while the content (image size minus the offsets) extends past this
            // slice at the bottom or right.
            if ((_treeImage.Height - _heightOffset > drawRect.Bottom) || (_treeImage.Width - _widthOffset > drawRect.Right))
            {
                e.HasMorePages = true;
            }

            // Walks slices row by row: while content lies further right the cursor moves right,
            // and at the right edge it returns to column 0 one slice-height lower. The Right state
            // handles the first column of each later row. For content two slices wide the cursor
            // visits (0,0), (w+1,0), (0,h+1), then (w+1,h+1).
            if (_pagePosition == PagePosition.Left)
            {
                if (drawRect.Right < _treeImage.Width - _widthOffset)
                    _printDocumentLocation.X += drawRect.Width + 1;
                else
                {
                    _printDocumentLocation.X = 0;
                    _printDocumentLocation.Y += drawRect.Height + 1;
                    _pagePosition = PagePosition.Right;
                }
            }
            else
                if (_pagePosition == PagePosition.Right && drawRect.Right < _treeImage.Width - _widthOffset)
            {
                _pagePosition = PagePosition.Left;
                _printDocumentLocation.X += drawRect.Width + 1;

            }
            else
                _printDocumentLocation.Y += drawRect.Height + 1;

            Brush b = new SolidBrush(Color.Black);
            string v = _pageNumber.ToString(NumberFormatInfo.CurrentInfo);
            Font f = new Font(FontFamily.GenericSansSerif, 10);
            SizeF s = g.MeasureString(v, f);
            // Centers the page number horizontally on the page and vertically within the bottom
            // margin.
            PointF pt = new PointF(e.PageBounds.Width / 2 - 0, e.MarginBounds.Bottom + (e.PageBounds.Bottom - e.MarginBounds.Bottom) / 2);
            PointF p = new PointF(pt.X - s.Width / 2, pt.Y - s.Height / 2);
            g.DrawString(v, f, b, p);
            if (_pageNumber == 1 && _reportTitle.Length > 0)
            {
                Font f1 = new Font(FontFamily.GenericSansSerif, 24, FontStyle.Bold, GraphicsUnit.Point);
                SizeF s1 = g.MeasureString(_reportTitle, f1);
                // The title appears only on page 1, left-aligned with the margin and centered
                // vertically in the top margin.
                PointF p1 = new PointF(e.MarginBounds.Left, (e.MarginBounds.Top - e.PageBounds.Top) / 2 - s1.Height / 2);
                g.DrawString(_reportTitle, f1, b, p1);
                f1.Dispose();
            }
            f.Dispose();
            b.Dispose();
        }
    }
}
