// Written for ALSARIA from its callers: the toolbar of the screens. Init builds one button per
// ToolbarButton (a drop-down for those with children); a button runs its Click on a click and on its
// shortcut key pressed anywhere in the form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.UserControls
{
    /// <summary>
    /// Each instance describes one toolbar entry, and Init turns it into a ToolStrip item: a plain
    /// button, or a drop-down when LstChild has entries.
    /// </summary>
    public class ToolbarButton
    {
        /// <summary>
        /// Type is the key for Button(type) and SetTitle. DefaultTitle also derives the fallback
        /// caption from it.
        /// </summary>
        public ButtonType Type { get; set; }

        /// <summary>Run when the button is clicked or its shortcut is pressed.</summary>
        public Action<object, EventArgs> Click { get; set; }

        /// <summary>The key: a Keys value, a System.Windows.Forms.Shortcut, or text such as "F2", "Esc", "Ctrl+S".</summary>
        public object Shortcut { get; set; }

        /// <summary>
        /// Name becomes the item's Name, and ButtonSplit finds drop-downs by it. When it is empty,
        /// the Type name is used instead.
        /// </summary>
        public string Name { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// TitleCustome wins over Title, and Title wins over the caption derived from Type.
        /// </summary>
        public string TitleCustome { get; set; }
        public Image Image { get; set; }
        public ButtonDisplayStyle DisplayStyle { get; set; } = ButtonDisplayStyle.ImageAndText;
        /// <summary>
        /// A non-empty list makes this entry a drop-down whose Click is not attached to the mouse
        /// click. Children are built one level deep, so a child's own LstChild is ignored.
        /// </summary>
        public List<ToolbarButton> LstChild { get; set; }

        /// <summary>Whether the button shows its title (and shortcut) as a tooltip.</summary>
        public bool ShowToolTip { get; set; }

        /// <summary>The key of Shortcut, or Keys.None.</summary>
        public Keys ShortcutKeys
        {
            // The key is parsed again on every read, so ProcessShortcut re-parses each
            // definition's Shortcut on every key press.
            get { return ToKeys(Shortcut); }
        }

        /// <summary>
        /// A text is split on '+', '_' or '-'. For example "Ctrl+S" gives "Ctrl" and "S", so the
        /// result is Keys.Control | Keys.S. If any one part is unknown, as in "Ctrl+Foo", the whole
        /// result is Keys.None.
        /// </summary>
        public static Keys ToKeys(object shortcut)
        {
            if (shortcut == null)
                return Keys.None;
            if (shortcut is Keys k)
                return k;
            // Shortcut values are Keys combinations, so a direct cast keeps their modifiers.
            if (shortcut is Shortcut s)
                return (Keys)(int)s;
            string text = shortcut.ToString().Trim();
            if (text.Length == 0)
                return Keys.None;
            Keys result = Keys.None;
            foreach (string part in text.Split(new[] { '+', '_', '-' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The cases cover short names that Keys lacks. Every other part goes to a
                // case-insensitive Enum.TryParse, so "f2" or "Delete" work, and a number such as
                // "83" also parses, giving Keys.S.
                switch (part.Trim().ToLowerInvariant())
                {
                    case "ctrl": case "control": result |= Keys.Control; break;
                    case "alt": result |= Keys.Alt; break;
                    case "shift": result |= Keys.Shift; break;
                    case "esc": result |= Keys.Escape; break;
                    case "del": result |= Keys.Delete; break;
                    case "ins": result |= Keys.Insert; break;
                    case "enter": result |= Keys.Enter; break;
                    default:
                        Keys key;
                        if (Enum.TryParse(part.Trim(), true, out key))
                            result |= key;
                        else
                            return Keys.None;
                        break;
                }
            }
            return result;
        }
    }

    public class ucToolbarProperty : UserControl
    {
        /// <summary>
        /// buttons keeps the first ToolStripButton per type. definitions maps every built item,
        /// drop-downs and menu items included, back to its definition. hookedForm is the form whose
        /// KeyDown is subscribed.
        /// </summary>
        private readonly ToolStrip toolStrip;
        private readonly Dictionary<ButtonType, ToolStripButton> buttons = new Dictionary<ButtonType, ToolStripButton>();
        private readonly Dictionary<ToolStripItem, ToolbarButton> definitions = new Dictionary<ToolStripItem, ToolbarButton>();
        private Form hookedForm;

        public ucToolbarProperty()
        {
            toolStrip = new ToolStrip
            {
                Dock = DockStyle.Fill,
                GripStyle = ToolStripGripStyle.Hidden,
                RightToLeft = RightToLeft.Yes,
                ImageScalingSize = new Size(24, 24)
            };
            Controls.Add(toolStrip);
            RightToLeft = RightToLeft.Yes;
        }

        [DefaultValue(false)]
        public bool Changed { get; set; }

        /// <summary>The buttons in the order Init added them (children included).</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<ToolbarButton> ListButton { get; private set; } = new List<ToolbarButton>();

        /// <summary>
        /// Everything is cleared first, so a second call replaces the toolbar rather than adding to
        /// it. Null entries are skipped. ShowToolbarText only changes top-level items, not
        /// drop-down children.
        /// </summary>
        public void Init(List<ToolbarButton> listButton, bool hasLeft = true, string title = "", bool ShowToolbarText = false)
        {
            toolStrip.Items.Clear();
            buttons.Clear();
            definitions.Clear();
            ListButton = new List<ToolbarButton>();
            if (listButton != null)
            {
                foreach (ToolbarButton b in listButton.Where(b => b != null))
                    toolStrip.Items.Add(CreateItem(b));
            }
            if (!string.IsNullOrEmpty(title))
                toolStrip.Items.Add(new ToolStripLabel(title) { Alignment = ToolStripItemAlignment.Right });
            // ShowToolbarText: every button shows its title beside its image.
            if (ShowToolbarText)
                foreach (ToolStripItem item in toolStrip.Items)
                    item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            // The control may already sit on a form when Init runs, so hooking is tried here as
            // well as when the parent changes.
            HookForm();
        }

        /// <summary>
        /// This overload passes no title and leaves toolbar text off.
        /// </summary>
        public void Init(List<ToolbarButton> listButton, bool useDefaultValue)
        {
            Init(listButton, true, "");
        }

        private ToolStripItem CreateItem(ToolbarButton b)
        {
            // The parent is added before its children, so ListButton reads parent, child, child,
            // next parent.
            ListButton.Add(b);
            ToolStripItem item;
            if (b.LstChild != null && b.LstChild.Count > 0)
            {
                var drop = new ToolStripDropDownButton();
                foreach (ToolbarButton child in b.LstChild.Where(c => c != null))
                    drop.DropDownItems.Add(CreateChild(child));
                item = drop;
            }
            else
            {
                var btn = new sToolbarButton();
                // When two entries share a Type, Button(type) returns the first one. The later one
                // still works through its click and its shortcut.
                if (!buttons.ContainsKey(b.Type))
                    buttons[b.Type] = btn;
                item = btn;
            }
            SetupItem(item, b);
            return item;
        }

        private ToolStripItem CreateChild(ToolbarButton b)
        {
            ListButton.Add(b);
            var item = new ToolStripMenuItem();
            if (!buttons.ContainsKey(b.Type))
            {
                // children are reached through Button(type) as well: a hidden button that clicks the menu item
                var proxy = new ToolStripButton { Visible = false, Name = "proxy" + b.Type };
                proxy.Click += (s, e) => item.PerformClick();
                buttons[b.Type] = proxy;
            }
            SetupItem(item, b);
            return item;
        }

        private void SetupItem(ToolStripItem item, ToolbarButton b)
        {
            item.Name = string.IsNullOrEmpty(b.Name) ? b.Type.ToString() : b.Name;
            item.Text = !string.IsNullOrEmpty(b.TitleCustome) ? b.TitleCustome : !string.IsNullOrEmpty(b.Title) ? b.Title : DefaultTitle(b.Type);
            item.Image = b.Image;
            Keys keys = b.ShortcutKeys;
            // The tooltip reads, for example, "Save (Ctrl+S)". Entries without a shortcut keep no
            // tooltip text.
            if (keys != Keys.None)
                item.ToolTipText = item.Text + " (" + new KeysConverter().ConvertToString(keys) + ")";
            switch (b.DisplayStyle)
            {
                case ButtonDisplayStyle.Image:
                case ButtonDisplayStyle.ImageOnly:
                case ButtonDisplayStyle.Icon:
                case ButtonDisplayStyle.OnlyIcon:
                case ButtonDisplayStyle.Picture:
                    // Image-only styles fall back to text when no image is given, so the button is
                    // never blank.
                    item.DisplayStyle = b.Image == null ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
                    break;
                case ButtonDisplayStyle.Text:
                case ButtonDisplayStyle.TextOnly:
                case ButtonDisplayStyle.JustText:
                    item.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    break;
                default:
                    item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                    break;
            }
            definitions[item] = b;
            // Drop-down parents get no click handler, so clicking them only opens their menu.
            if (b.Click != null && !(item is ToolStripDropDownButton))
                item.Click += (s, e) => b.Click(s, e);
        }

        /// <summary>The button of this type (a hidden stand-in for a child of a drop-down), or null.</summary>
        public ToolStripButton Button(ButtonType type)
        {
            ToolStripButton b;
            return buttons.TryGetValue(type, out b) ? b : null;
        }

        /// <summary>The drop-down button with this name.</summary>
        public ToolStripDropDownButton ButtonSplit(string name)
        {
            return toolStrip.Items.OfType<ToolStripDropDownButton>().FirstOrDefault(i => i.Name == name);
        }

        public void SetTitle(ButtonType type, string title)
        {
            // Every item of this type is retitled, including drop-downs and menu items. The hidden
            // proxies are not in definitions.
            foreach (var pair in definitions.Where(p => p.Value.Type == type))
                pair.Key.Text = title;
        }

        public void SetLayoutStyle(ToolStripLayoutStyle style)
        {
            toolStrip.LayoutStyle = style;
        }

        public void SetImageScalingSize(Size size)
        {
            toolStrip.ImageScalingSize = size;
        }

        /// <summary>Runs the button whose shortcut is these keys; true when one ran.</summary>
        public bool ProcessShortcut(Keys keyData)
        {
            // Reads as !Enabled || (!Visible && hookedForm == null). A hidden toolbar still
            // answers shortcuts while it is hooked to a form.
            if (!Enabled || !Visible && hookedForm == null)
                return false;
            foreach (var pair in definitions)
            {
                ToolStripItem item = pair.Key;
                ToolbarButton b = pair.Value;
                // The first matching definition in enumeration order runs, and no later match
                // does.
                if (b.Click == null || b.ShortcutKeys != keyData)
                    continue;
                // Reads as !item.Enabled || (!item.Available && Owner is a visible ToolStrip).
                // Disabled items are always skipped. Unavailable items are skipped only while
                // their owner strip is shown.
                if (!item.Enabled || !item.Available && item.Owner is ToolStrip && item.Owner.Visible)
                    continue;
                b.Click(item, EventArgs.Empty);
                return true;
            }
            return false;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            HookForm();
        }

        private void HookForm()
        {
            // Returning when the form is unchanged prevents subscribing the handler twice. Moving
            // to a new form detaches the handler from the old one.
            Form f = FindForm();
            if (f == hookedForm)
                return;
            if (hookedForm != null)
                hookedForm.KeyDown -= Form_KeyDown;
            hookedForm = f;
            if (f != null)
            {
                // KeyPreview makes the form see keys before the focused control does, so shortcuts
                // work from any field.
                f.KeyPreview = true;
                f.KeyDown += Form_KeyDown;
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys already handled by another handler are left alone. SuppressKeyPress stops the
            // focused control from also receiving the key.
            if (!e.Handled && Enabled && ProcessShortcut(e.KeyData))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching here stops the form from calling into a disposed toolbar.
            if (disposing && hookedForm != null)
                hookedForm.KeyDown -= Form_KeyDown;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lookup ignores case. The keys are type names after DefaultTitle strips its prefixes.
        /// </summary>
        private static readonly Dictionary<string, string> titles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "Save", "ذخیره" }, { "Edit", "ویرایش" }, { "Delete", "حذف" }, { "Add", "افزودن" }, { "New", "جدید" },
            { "Refresh", "بازخوانی" }, { "Exit", "خروج" }, { "Close", "بستن" }, { "Cancel", "انصراف" }, { "Search", "جستجو" },
            { "Select", "انتخاب" }, { "Print", "چاپ" }, { "Ok", "تایید" }, { "Show", "نمایش" }, { "Report", "گزارش" },
            { "Copy", "کپی" }, { "Accept", "تایید" }, { "View", "مشاهده" }, { "Excel", "اکسل" }, { "Submit", "ثبت" },
        };

        private static string DefaultTitle(ButtonType type)
        {
            // For "btnSave" the name becomes "Save", which maps to "ذخیره". For "_btn_Open_File"
            // the steps give "_Open_File"; that has no entry, so underscores become spaces and the
            // trimmed result is "Open File".
            string name = type.ToString().TrimStart('_');
            if (name.StartsWith("btn", StringComparison.OrdinalIgnoreCase))
                name = name.Substring(3);
            string t;
            return titles.TryGetValue(name, out t) ? t : name.Replace('_', ' ').Trim();
        }
    }
}
