// Stand-in for DevExpress.XtraTab: XtraTabControl/XtraTabPage over the framework's TabControl/TabPage.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
        public XtraTabControl()
        {
            ImageList = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
            Font = Utils.AppearanceObject.DefaultFont;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            var page = e.Control as XtraTabPage;
            if (page != null)
            {
                page.ApplyImage();
            }
        }
    }

    public class XtraTabPageImageOptions
    {
        private readonly XtraTabPage owner;
        private Image image;

        internal XtraTabPageImageOptions(XtraTabPage owner)
        {
            this.owner = owner;
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                owner.ApplyImage();
            }
        }
    }

    public class XtraTabPage : TabPage
    {
        public XtraTabPage()
        {
            ImageOptions = new XtraTabPageImageOptions(this);
        }

        public XtraTabPageImageOptions ImageOptions { get; }

        internal void ApplyImage()
        {
            var tabControl = Parent as TabControl;
            // Clearing Image returns here, so the tab keeps its old picture, where a DevExpress
            // tab page shows none; each new image is appended to the list.
            if (ImageOptions == null || ImageOptions.Image == null || tabControl == null || tabControl.ImageList == null)
            {
                return;
            }
            tabControl.ImageList.Images.Add(ImageOptions.Image);
            ImageIndex = tabControl.ImageList.Images.Count - 1;
        }
    }
}
