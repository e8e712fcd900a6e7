// Stand-in for the FastReport object model (Base, ObjectCollection, pages, bands, text objects, watermark).
// Every object keeps the attributes it was read with from .frx XML, so a loaded report is saved back unchanged
// apart from what the caller set.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

namespace FastReport
{
    public abstract class Base : Component
    {
        private readonly List<Base> children = new List<Base>();
        private Base parent;

        protected Base()
        {
            TypeName = GetType().Name;
        }

        /// <summary>Element name in .frx; unknown elements keep theirs.</summary>
        internal string TypeName { get; set; }

        /// <summary>Attributes as read from or written to .frx, in their order.</summary>
        internal List<KeyValuePair<string, string>> Attributes { get; } = new List<KeyValuePair<string, string>>();

        public string Name
        {
            get { return GetAttribute("Name"); }
            set { SetAttribute("Name", value); }
        }

        public object Tag { get; set; }

        public Base Parent
        {
            get { return parent; }
            set
            {
                if (parent == value)
                {
                    return;
                }
                parent?.children.Remove(this);
                parent = value;
                parent?.children.Add(this);
            }
        }

        /// <summary>The direct children, in order.</summary>
        public ObjectCollection ChildObjects => new ObjectCollection(children);

        /// <summary>All descendants, depth first.</summary>
        public ObjectCollection AllObjects
        {
            get
            {
                var all = new List<Base>();
                Collect(all);
                return new ObjectCollection(all);
            }
        }

        public Report Report
        {
            get
            {
                Base b = this;
                while (b != null && !(b is Report))
                {
                    b = b.parent;
                }
                return (Report)b;
            }
        }

        internal IList<Base> Children => children;

        private void Collect(List<Base> all)
        {
            foreach (var child in children)
            {
                all.Add(child);
                child.Collect(all);
            }
        }

        internal string GetAttribute(string name)
        {
            foreach (var pair in Attributes)
            {
                if (pair.Key == name)
                {
                    return pair.Value;
                }
            }
            return null;
        }

        internal void SetAttribute(string name, string value)
        {
            int index = Attributes.FindIndex(p => p.Key == name);
            if (value == null)
            {
                if (index >= 0)
                {
                    Attributes.RemoveAt(index);
                }
                return;
            }
            var pair = new KeyValuePair<string, string>(name, value);
            if (index >= 0)
            {
                Attributes[index] = pair;
            }
            else
            {
                Attributes.Add(pair);
            }
        }

        internal bool GetBool(string name, bool defaultValue)
        {
            string value = GetAttribute(name);
            return value == null ? defaultValue : string.Equals(value, "true", StringComparison.OrdinalIgnoreCase);
        }

        internal void SetBool(string name, bool value, bool defaultValue)
        {
            SetAttribute(name, value == defaultValue ? null : (value ? "true" : "false"));
        }

        internal float GetFloat(string name)
        {
            float f;
            return float.TryParse(GetAttribute(name), NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0;
        }

        internal void SetFloat(string name, float value)
        {
            SetAttribute(name, value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>Finds a descendant by name.</summary>
        public Base FindObject(string name)
        {
            return AllObjects.Cast<Base>().FirstOrDefault(o => o.Name == name);
        }
    }

    public class ObjectCollection : Collection<Base>
    {
        public ObjectCollection()
        {
        }

        internal ObjectCollection(IList<Base> items) : base(items.ToList())
        {
        }
    }

    /// <summary>An object of the layout that this stand-in does not model; it is kept as read.</summary>
    public class ComponentBase : Base
    {
        public bool Visible
        {
            get { return GetBool("Visible", true); }
            set { SetBool("Visible", value, true); }
        }

        public float Left { get { return GetFloat("Left"); } set { SetFloat("Left", value); } }
        public float Top { get { return GetFloat("Top"); } set { SetFloat("Top", value); } }
        public float Width { get { return GetFloat("Width"); } set { SetFloat("Width", value); } }
        public float Height { get { return GetFloat("Height"); } set { SetFloat("Height", value); } }
    }

    public class ReportComponentBase : ComponentBase
    {
    }

    /// <summary>
    /// FastReport's TextObject also carries font, alignment, format and other settings; this stub
    /// exposes only Text, and any other attribute read from the layout is kept as its raw string,
    /// not interpreted.
    /// </summary>
    public class TextObject : ReportComponentBase
    {
        public string Text
        {
            get { return GetAttribute("Text"); }
            set { SetAttribute("Text", value); }
        }
    }

    public class BandBase : ReportComponentBase
    {
    }

    public class DataBand : BandBase
    {
        /// <summary>
        /// FastReport's DataBand gives its DataSource as the data source object; this stub gives
        /// only the name stored in the DataSource attribute, and the caller must look that name up
        /// itself, for example with Dictionary.FindDataSource.
        /// </summary>
        public string DataSourceName => GetAttribute("DataSource");
    }

    public class PageBase : ComponentBase
    {
    }

    public class ReportPage : PageBase
    {
        private Watermark watermark;

        public Watermark Watermark
        {
            get { return watermark ?? (watermark = new Watermark()); }
            set { watermark = value; }
        }
    }

    public class PageCollection : Collection<PageBase>
    {
        internal PageCollection(IList<PageBase> pages) : base(pages)
        {
        }
    }

    /// <summary>Text drawn across each page of the prepared report when enabled.</summary>
    public class Watermark
    {
        public bool Enabled { get; set; }
        public string Text { get; set; } = "";
    }
}
