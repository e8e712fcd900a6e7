// Written for ALSARIA from its callers: the s* WinForms controls the designers place (sButton, sCheckBox,
// sComboBox, sTabPage, sPanelTop, sPanelKeys, sListBox, sLinkButton) and NoFlickerFlowPanel.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    /// <summary>
    /// Right-to-left WinForms controls for the designers, three of them with behaviour of their
    /// own. sCheckBox keeps one linked control's Visible equal to its Checked state.
    /// NoFlickerFlowPanel paints double-buffered. ucDropDownList wraps a LinkLabel header whose
    /// clicks flip IsDropedDown. Each flip retitles the header and shows or hides the control named
    /// by SubControl, which it searches for under the form, or under the parent when there is no
    /// form. The same search runs when the list gets a new parent, so the named control must
    /// already be in the tree to be reached.
    /// </summary>
    public class sButton : Button
    {
        /// <summary>Name of the theme icon the designers give; images come from the (missing) resources.</summary>
        public string ThemeIconID { get; set; }

        public sButton()
        {
            Font = new Font("Tahoma", 9F);
            RightToLeft = RightToLeft.Yes;
        }
    }

    public class sCheckBox : CheckBox
    {
        private Control _checkedVisibleControl;

        /// <summary>A control shown only while the box is checked.</summary>
        [DefaultValue(null)]
        public Control CheckedVisibleControl
        {
            get { return _checkedVisibleControl; }
            set
            {
                // Applies the current Checked state at once, so a control assigned while the box
                // is unchecked is hidden straight away.
                _checkedVisibleControl = value;
                SetVisibleControl();
            }
        }

        public sCheckBox()
        {
            RightToLeft = RightToLeft.Yes;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Runs before base raises CheckedChanged, so handlers of that event already see the
            // linked control's new visibility.
            SetVisibleControl();
            base.OnCheckedChanged(e);
        }

        private void SetVisibleControl()
        {
            if (_checkedVisibleControl != null)
                _checkedVisibleControl.Visible = Checked;
        }
    }

    public class sComboBox : ComboBox
    {
        /// <summary>
        /// DefaultValue only steers designer serialization and reset; the auto-property itself
        /// starts at the enum's zero value.
        /// </summary>
        [DefaultValue(HIControls.Normal)]
        public HIControls Kind_Control { get; set; }

        public sComboBox()
        {
            RightToLeft = RightToLeft.Yes;
        }
    }

    /// <summary>The tab control the designers name sTabPage.</summary>
    public class sTabPage : TabControl
    {
        public sTabPage()
        {
            RightToLeft = RightToLeft.Yes;
            // RightToLeftLayout mirrors the tabs only while RightToLeft is Yes, so the two
            // settings go together.
            RightToLeftLayout = true;
        }
    }

    public class sPanelTop : Panel
    {
    }

    public class sPanelKeys : Panel
    {
    }

    public class sListBox : ListBox
    {
    }

    public class sLinkButton : LinkLabel
    {
    }

    /// <summary>A FlowLayoutPanel painted double-buffered.</summary>
    public class NoFlickerFlowPanel : FlowLayoutPanel
    {
        public NoFlickerFlowPanel()
        {
            DoubleBuffered = true;
            // AllPaintingInWmPaint skips the separate background erase, which together with the
            // buffer removes the flicker between erase and paint.
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }

    /// <summary>
    /// A header that shows or hides another control of its parent (named by SubControl) when clicked;
    /// its text is Title while closed and TitleDropedDown while open.
    /// </summary>
    public class ucDropDownList : UserControl
    {
        private readonly LinkLabel lblTitle;
        private bool _isDropedDown;
        /// <summary>
        /// Title setters turn null into empty, so SetTitle can read Length without a null check.
        /// </summary>
        private string _title = string.Empty;
        private string _titleDropedDown = string.Empty;

        public ucDropDownList()
        {
            lblTitle = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight, LinkBehavior = LinkBehavior.HoverUnderline };
            // Toggles through the property rather than the field, so the title and the target's
            // visibility change together.
            lblTitle.Click += (s, e) => IsDropedDown = !IsDropedDown;
            Controls.Add(lblTitle);
            RightToLeft = RightToLeft.Yes;
        }

        public string SubControl { get; set; }

        public string Title
        {
            get { return _title; }
            set { _title = value ?? string.Empty; SetTitle(); }
        }

        public string TitleDropedDown
        {
            get { return _titleDropedDown; }
            set { _titleDropedDown = value ?? string.Empty; SetTitle(); }
        }

        public bool IsDropedDown
        {
            get { return _isDropedDown; }
            set
            {
                _isDropedDown = value;
                SetTitle();
                Control sub = FindSubControl();
                if (sub != null)
                    sub.Visible = value;
            }
        }

        private void SetTitle()
        {
            // For example, with Title "More" and TitleDropedDown empty, the open state still shows
            // "More".
            lblTitle.Text = _isDropedDown && _titleDropedDown.Length > 0 ? _titleDropedDown : _title;
        }

        private Control FindSubControl()
        {
            if (string.IsNullOrEmpty(SubControl))
                return null;
            // Searching from the form reaches a target anywhere on it, not just a sibling; Find is
            // recursive and the first match wins.
            Control root = (Control)FindForm() ?? Parent;
            if (root == null)
                return null;
            Control[] found = root.Controls.Find(SubControl, true);
            return found.Length > 0 ? found[0] : null;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            // When a target is added after this control, it is not synced here; it only picks up
            // the state at the next toggle.
            base.OnParentChanged(e);
            Control sub = FindSubControl();
            if (sub != null)
                sub.Visible = _isDropedDown;
        }
    }
}
