// Stand-in for DevExpress.XtraBars.Ribbon: a ribbon drawn as a TabControl of pages, each page a row of
// titled groups holding one button per bar item; clicking a button raises the item's ItemClick.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default = 0,
        Office2007 = 1,
        Office2010 = 2,
        Office2013 = 3,
        OfficeUniversal = 4,
        TabletOffice = 5,
        Office2019 = 6,
        UseAppSettings = 7
    }

    public enum RibbonQuickAccessToolbarLocation
    {
        Default = 0,
        Above = 1,
        Below = 2,
        Hidden = 3
    }

    public class RibbonBarManager : BarManager
    {
        public RibbonBarManager(RibbonControl ribbon)
        {
            Ribbon = ribbon;
        }

        public RibbonControl Ribbon { get; }
    }

    public class RibbonControl : UserControl
    {
        private const int ExpandedHeight = 140;
        private readonly TabControl tabs;
        private bool minimized;
        private bool dirty;

        public RibbonControl()
        {
            Manager = new RibbonBarManager(this);
            Pages = new RibbonPageCollection(this);
            tabs = new TabControl { Dock = DockStyle.Fill };
            tabs.MouseDoubleClick += (s, e) => Minimized = !Minimized;
            tabs.Selected += (s, e) =>
            {
                if (Minimized)
                {
                    Minimized = false;
                }
            };
            Controls.Add(tabs);
            Dock = DockStyle.Top;
            Height = ExpandedHeight;
            Font = AppearanceObject.DefaultFont;
        }

        public RibbonBarManager Manager { get; }
        public BarItems Items => Manager.Items;
        public RibbonPageCollection Pages { get; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; } = DefaultBoolean.Default;
        public bool ShowToolbarCustomizeItem { get; set; } = true;
        public int PageHeaderMinWidth { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }

        public event EventHandler MinimizedChanged;

        /// <summary>A minimized ribbon shows only its page headers.</summary>
        public bool Minimized
        {
            get { return minimized; }
            set
            {
                if (minimized == value)
                {
                    return;
                }
                minimized = value;
                Height = minimized ? tabs.ItemSize.Height + 8 : ExpandedHeight;
                MinimizedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void Invalidated_()
        {
            if (dirty)
            {
                return;
            }
            dirty = true;
            if (IsHandleCreated)
            {
                BeginInvoke(new Action(Rebuild));
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (dirty)
            {
                Rebuild();
            }
        }

        /// <summary>Lays the pages, groups and item buttons out again from the collections.</summary>
        public void Rebuild()
        {
            dirty = false;
            tabs.SuspendLayout();
            tabs.TabPages.Clear();
            foreach (RibbonPage page in Pages)
            {
                var tabPage = new TabPage(page.Text ?? "") { Tag = page };
                var row = new FlowLayoutPanel
                {
                    Dock = DockStyle.Fill,
                    WrapContents = false,
                    AutoScroll = true,
                    FlowDirection = RightToLeft == RightToLeft.Yes ? FlowDirection.RightToLeft : FlowDirection.LeftToRight
                };
                foreach (RibbonPageGroup group in page.Groups)
                {
                    row.Controls.Add(BuildGroup(group));
                }
                tabPage.Controls.Add(row);
                tabs.TabPages.Add(tabPage);
            }
            tabs.ResumeLayout();
        }

        private Control BuildGroup(RibbonPageGroup group)
        {
            var box = new GroupBox { Text = group.Text ?? "", AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Height = ExpandedHeight - 40 };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoSize = true, WrapContents = false, FlowDirection = FlowDirection.RightToLeft };
            foreach (BarItemLink link in group.ItemLinks)
            {
                var item = link.Item;
                var button = new Button
                {
                    Text = item.Caption ?? "",
                    TextImageRelation = TextImageRelation.ImageAboveText,
                    Image = ImageOf(item),
                    Tag = item,
                    Enabled = item.Enabled,
                    AutoSize = item.Size.IsEmpty,
                    MinimumSize = new Size(64, 64)
                };
                if (!item.Size.IsEmpty)
                {
                    button.Size = item.Size;
                }
                var current = link;
                button.Click += (s, e) => current.Item.PerformClick(current);
                buttons.Controls.Add(button);
            }
            box.Controls.Add(buttons);
            return box;
        }

        private Image ImageOf(BarItem item)
        {
            var large = LargeImages as ImageList;
            if (large != null && item.LargeImageIndex >= 0 && item.LargeImageIndex < large.Images.Count)
            {
                return large.Images[item.LargeImageIndex];
            }
            var small = Images as ImageList;
            if (small != null && item.ImageIndex >= 0 && item.ImageIndex < small.Images.Count)
            {
                return small.Images[item.ImageIndex];
            }
            return null;
        }
    }

    public class RibbonPageCollection : Collection<RibbonPage>
    {
        private readonly RibbonControl ribbon;

        internal RibbonPageCollection(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        protected override void InsertItem(int index, RibbonPage item)
        {
            base.InsertItem(index, item);
            item.Ribbon = ribbon;
            ribbon.Invalidated_();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Ribbon = null;
            base.RemoveItem(index);
            ribbon.Invalidated_();
        }
    }

    public class RibbonPage
    {
        public RibbonPage()
        {
            Groups = new RibbonPageGroupCollection(this);
        }

        public RibbonPage(string text) : this()
        {
            Text = text;
        }

        public string Text { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }

        internal void Changed()
        {
            Ribbon?.Invalidated_();
        }
    }

    public class RibbonPageGroupCollection : Collection<RibbonPageGroup>
    {
        private readonly RibbonPage page;

        internal RibbonPageGroupCollection(RibbonPage page)
        {
            this.page = page;
        }

        protected override void InsertItem(int index, RibbonPageGroup item)
        {
            base.InsertItem(index, item);
            item.Page = page;
            page.Changed();
        }

        protected override void RemoveItem(int index)
        {
            this[index].Page = null;
            base.RemoveItem(index);
            page.Changed();
        }
    }

    public class RibbonPageGroup
    {
        public RibbonPageGroup()
        {
            ItemLinks = new BarItemLinkCollection();
            ItemLinks.Changed += (s, e) => Page?.Changed();
        }

        public RibbonPageGroup(string text) : this()
        {
            Text = text;
        }

        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
    }
}
