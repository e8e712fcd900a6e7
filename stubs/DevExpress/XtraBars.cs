// Stand-in for DevExpress.XtraBars (BarManager, BarItem, BarButtonItem, item links): bar items that the ribbon stand-in shows as buttons.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>Owns the bar items and hands out their ids.</summary>
    public class BarManager : Component
    {
        private int lastItemId;

        public BarManager()
        {
            Items = new BarItems(this);
        }

        public BarItems Items { get; }

        public int GetNewItemId()
        {
            return ++lastItemId;
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        public BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public BarButtonItem CreateButton(string caption)
        {
            return new BarButtonItem(manager, caption);
        }

        protected override void InsertItem(int index, BarItem item)
        {
            if (Contains(item))
            {
                return;
            }
            if (item.Manager == null)
            {
                item.Manager = manager;
            }
            base.InsertItem(index, item);
        }
    }

    public abstract class BarItem : Component
    {
        private BarManager manager;

        public BarManager Manager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (manager != null && !manager.Items.Contains(this))
                {
                    manager.Items.Add(this);
                }
            }
        }

        public string Caption { get; set; }
        public int Id { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public Size Size { get; set; }
        public BorderStyles Border { get; set; }
        public bool Enabled { get; set; } = true;

        public event ItemClickEventHandler ItemClick;

        public void PerformClick()
        {
            PerformClick(null);
        }

        internal void PerformClick(BarItemLink link)
        {
            if (Enabled)
            {
                ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
            }
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            Manager = manager;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public class BarItemLinkCollection : Collection<BarItemLink>
    {
        internal event EventHandler Changed;

        public BarItemLink Add(BarItem item)
        {
            var link = new BarItemLink(item);
            Add(link);
            return link;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItemLink item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
