// Stand-in for DevExpress.XtraBars.Docking2010 (DocumentManager, TabbedView, Document): tabbed MDI over the
// framework's own MDI. Every MDI child of MdiParent becomes a document with a tab button on a strip at the top
// of the parent; clicking a tab activates its form, middle-click or the tab's menu closes it when allowed.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;

namespace DevExpress.XtraBars.Docking2010
{
    public class DocumentManager : Component
    {
        private Form mdiParent;
        private ToolStrip tabStrip;
        private DefaultBoolean rightToLeftLayout = DefaultBoolean.Default;
        private BaseView view;

        public DocumentManager()
        {
            View = new TabbedView();
        }

        public DocumentManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public event DocumentEventHandler DocumentActivate;

        public BaseView View
        {
            get { return view; }
            set
            {
                view = value;
                if (view != null)
                {
                    view.Manager = this;
                }
            }
        }

        public DefaultBoolean RightToLeftLayout
        {
            get { return rightToLeftLayout; }
            set
            {
                rightToLeftLayout = value;
                if (tabStrip != null)
                {
                    tabStrip.RightToLeft = value == DefaultBoolean.True ? RightToLeft.Yes : RightToLeft.No;
                }
            }
        }

        /// <summary>The MDI container whose children are shown as documents.</summary>
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent == value)
                {
                    return;
                }
                if (mdiParent != null)
                {
                    mdiParent.MdiChildActivate -= MdiParent_MdiChildActivate;
                    mdiParent.Controls.Remove(tabStrip);
                }
                mdiParent = value;
                if (mdiParent == null)
                {
                    return;
                }
                if (!mdiParent.IsMdiContainer)
                {
                    mdiParent.IsMdiContainer = true;
                }
                tabStrip = new ToolStrip
                {
                    Dock = DockStyle.Top,
                    GripStyle = ToolStripGripStyle.Hidden,
                    RenderMode = ToolStripRenderMode.System,
                    RightToLeft = rightToLeftLayout == DefaultBoolean.True ? RightToLeft.Yes : RightToLeft.No
                };
                mdiParent.Controls.Add(tabStrip);
                mdiParent.MdiChildActivate += MdiParent_MdiChildActivate;
            }
        }

        internal ToolStrip TabStrip => tabStrip;

        private void MdiParent_MdiChildActivate(object sender, EventArgs e)
        {
            var child = mdiParent?.ActiveMdiChild;
            if (child == null || View == null)
            {
                return;
            }
            var document = View.Documents.FirstOrDefault(d => d.Form == child) ?? View.AddDocument(child);
            View.Activate(document);
        }

        internal void OnDocumentActivate(BaseDocument document)
        {
            DocumentActivate?.Invoke(this, new DocumentEventArgs(document));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                MdiParent = null;
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public class DocumentProperties
    {
        public DefaultBoolean AllowClose { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowFloat { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDock { get; set; } = DefaultBoolean.Default;
    }

    public abstract class BaseDocument
    {
        protected BaseDocument(Control control, string caption)
        {
            Control = control;
            Caption = caption;
            Properties = new DocumentProperties();
        }

        public Control Control { get; }
        public Form Form => Control as Form;
        public string Caption { get; set; }
        public DocumentProperties Properties { get; }
        public BaseView View { get; internal set; }
        internal ToolStripButton Button { get; set; }
    }

    public abstract class BaseView
    {
        private readonly List<BaseDocument> documents = new List<BaseDocument>();

        public DocumentManager Manager { get; internal set; }
        public IReadOnlyList<BaseDocument> Documents => documents;
        public BaseDocument ActiveDocument { get; private set; }

        protected abstract BaseDocument CreateDocument(Control control, string caption);

        /// <summary>Shows the control (a form, or any control wrapped in a form) as a document of the manager's MDI parent.</summary>
        public BaseDocument AddDocument(Control control, string caption = null)
        {
            var existing = documents.FirstOrDefault(d => d.Control == control);
            if (existing != null)
            {
                return existing;
            }
            var form = control as Form;
            if (form == null)
            {
                form = new Form { Text = caption ?? control.Text };
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
            }
            var document = CreateDocument(form, caption ?? form.Text);
            document.View = this;
            documents.Add(document);
            var parent = Manager?.MdiParent;
            if (parent != null && form.MdiParent != parent)
            {
                form.MdiParent = parent;
            }
            form.WindowState = FormWindowState.Maximized;
            AddTab(document);
            form.TextChanged += (s, e) => document.Button.Text = form.Text;
            form.FormClosed += (s, e) => RemoveDocument(document);
            return document;
        }

        public void RemoveDocument(BaseDocument document)
        {
            if (!documents.Remove(document))
            {
                return;
            }
            if (document.Button != null)
            {
                document.Button.Owner?.Items.Remove(document.Button);
                document.Button.Dispose();
            }
            if (ActiveDocument == document)
            {
                ActiveDocument = null;
            }
        }

        public void Activate(BaseDocument document)
        {
            if (document == null || !documents.Contains(document))
            {
                return;
            }
            foreach (var d in documents)
            {
                if (d.Button != null)
                {
                    d.Button.Checked = d == document;
                }
            }
            if (document.Form != null && document.Form.MdiParent != null && document.Form.MdiParent.ActiveMdiChild != document.Form)
            {
                document.Form.Activate();
            }
            if (ActiveDocument != document)
            {
                ActiveDocument = document;
                Manager?.OnDocumentActivate(document);
            }
        }

        private void AddTab(BaseDocument document)
        {
            var button = new ToolStripButton(document.Caption) { CheckOnClick = false, Tag = document };
            button.MouseUp += (s, e) =>
            {
                if (e.Button == MouseButtons.Middle)
                {
                    Close(document);
                }
                else if (e.Button == MouseButtons.Right)
                {
                    var menu = new ContextMenuStrip();
                    var close = menu.Items.Add("Close");
                    close.Enabled = document.Properties.AllowClose != DefaultBoolean.False;
                    close.Click += (s2, e2) => Close(document);
                    menu.Show(Control.MousePosition);
                }
            };
            button.Click += (s, e) => Activate(document);
            document.Button = button;
            Manager?.TabStrip?.Items.Add(button);
        }

        /// <summary>Closes the document's form unless the document forbids it.</summary>
        public bool Close(BaseDocument document)
        {
            if (document.Properties.AllowClose == DefaultBoolean.False)
            {
                return false;
            }
            document.Form?.Close();
            return true;
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        public Document(Control control, string caption) : base(control, caption)
        {
        }
    }

    public class TabbedView : BaseView
    {
        protected override BaseDocument CreateDocument(Control control, string caption)
        {
            return new Document(control, caption);
        }
    }
}
