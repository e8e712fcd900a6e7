/*
 * A user control with a header button docked at the top and a flow panel filling the space below.
 * Clicking the header switches between a collapsed height, captured once in the constructor, and
 * an expanded height that grows with each control added through AddControlToPanel. Loading or
 * disabling the control always collapses it. Expand raises OnExpand before changing any state, and
 * a silver gradient is painted only while the control is expanded.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public class ucSlidePanel : UserControl
    {
        public delegate void DelOnExpand(ucSlidePanel sender);
        /// <summary>
        /// The height used when expanded. It starts at the constructed height, is reset to 43 by
        /// the array overload, and grows with each control added.
        /// </summary>
        int ExpandHeight;
        /// <summary>
        /// Captured after InitializeComponent has set the size to 238x43, so it stays 43 even if
        /// Height is changed later.
        /// </summary>
        int CollspaneHeight;
        bool _Expanded;
        LinearGradientBrush lgBrush;
        public event DelOnExpand OnExpand;
        public ucSlidePanel()
        {
            InitializeComponent();

            _Expanded = false;
            ExpandHeight = this.Height;
            CollspaneHeight = this.Height;
        }
        [System.ComponentModel.DefaultValue(false)]
        [System.ComponentModel.Browsable(false)]
        public bool Expanded { get { return _Expanded; } }

        public Image Image { get { return headerButton.Image; } set { headerButton.Image = value; } }
        public string HeaderText { get { return headerButton.Text; } set { headerButton.Text = value; } }

        /// <summary>
        /// Disabling the control collapses it; enabling it again leaves it collapsed.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (!this.Enabled)
            {
                Collspan();
            }
            base.OnEnabledChanged(e);
        }
        protected override void OnLoad(EventArgs e)
        {
            Collspan();
            base.OnLoad(e);
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_Expanded)
            {
                // Alpha goes from 70 at the top to 100 at the bottom, across the whole control.
                if (lgBrush != null)
                    lgBrush.Dispose();
                lgBrush = new LinearGradientBrush(new Rectangle(0, 0, this.Width, this.Height), Color.FromArgb(70, Color.Silver), Color.FromArgb(100, Color.Silver), LinearGradientMode.Vertical);
                e.Graphics.FillRectangle(lgBrush, 0, 0, Width, Height);
            }
            base.OnPaint(e);
        }
        public void AddControlToPanel(object[] controls)
        {
            slidePanel.Controls.Clear();
            slidePanel.Height = 1;
            // 43 is the collapsed height (41 header plus 2 panel). For example, one control 23
            // high with Margin.Top 3 adds 23+8+3-3 = 31, giving 74.
            ExpandHeight = 43;
            foreach (object o in controls)
            {
                // Throws InvalidCastException if an element is not a Control.
                Control c = (Control)o;
                c.Width = slidePanel.Width - 6;
                c.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                slidePanel.Controls.Add(c);
                ExpandHeight += c.Height + 8 + c.Margin.Top - 3;
            }
        }

        /// <summary>
        /// Appends without clearing, so the height keeps adding onto whatever ExpandHeight already
        /// holds.
        /// </summary>
        public void AddControlToPanel(object control)
        {
            Control c = (Control)control;
            c.Width = slidePanel.Width - 6;
            c.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            slidePanel.Controls.Add(c);
            ExpandHeight += c.Height + 8 + c.Margin.Top - 3;
        }

        public void Expand()
        {
            // Handlers run before the state changes, so they still see Expanded false and the
            // collapsed height.
            if (OnExpand != null)
                OnExpand.Invoke(this);
            _Expanded = true;
            this.Height = ExpandHeight;
            slidePanel.Show();
            headerButton.Invalidate();
        }
        public void Collspan()
        {
            slidePanel.Hide();
            this.Height = CollspaneHeight;
            _Expanded = false;
            headerButton.Invalidate();
        }

        private void headerButton_Click(object sender, EventArgs e)
        {
            if (_Expanded)
            {
                Collspan();
            }
            else
            {
                Expand();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.headerButton = new ALSARIA.Controls.MButtonHeader();
            this.slidePanel = new ALSARIA.Controls.NoFlickerFlowPanel();
            this.SuspendLayout();
            // 
            // headerButton
            // 
            this.headerButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.headerButton.Image = null;
            this.headerButton.Location = new System.Drawing.Point(0, 0);
            this.headerButton.Name = "headerButton";
            this.headerButton.Size = new System.Drawing.Size(238, 41);
            this.headerButton.TabIndex = 0;
            this.headerButton.Text = "mButtonHeader";
            this.headerButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.headerButton.Click += new System.EventHandler(this.headerButton_Click);
            // 
            // slidePanel
            // 
            this.slidePanel.BackColor = System.Drawing.Color.Transparent;
            this.slidePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.slidePanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.slidePanel.Location = new System.Drawing.Point(0, 41);
            this.slidePanel.Name = "slidePanel";
            this.slidePanel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.slidePanel.Size = new System.Drawing.Size(238, 2);
            this.slidePanel.TabIndex = 1;
            // 
            // ucSlidePanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.slidePanel);
            this.Controls.Add(this.headerButton);
            this.Name = "ucSlidePanel";
            this.Size = new System.Drawing.Size(238, 43);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private MButtonHeader headerButton;
        private NoFlickerFlowPanel slidePanel;

    }
}
