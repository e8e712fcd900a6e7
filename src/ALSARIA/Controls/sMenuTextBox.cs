/*
 * Extends a text box with a grey child label that shows a hint while the box is empty and a clear
 * prompt once it has text. Every text change re-runs the WaterMark setter, so the label's wording
 * and cursor follow the content. Key and focus overrides add highlighting and movement between
 * fields.
 */
using ALSARIA.Enums;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Controls
{
    public class sMenuTextBox : TextBox
    {
        public Label lblWaterMark = new Label();

        private string _WaterMark;

        protected override void OnTextChanged(EventArgs e)
        {
            // Reassigning the stored hint runs the setter's empty/non-empty check, which refreshes
            // the label on every edit.
            WaterMark = _WaterMark;

            base.OnTextChanged(e);
        }

        public string WaterMark
        {
            get
            {
                return _WaterMark;
            }
            set
            {
                _WaterMark = value;
                // With text present, the label becomes a hand-cursor prompt. Its click handler,
                // wired in OnCreateControl, clears the box.
                if (!string.IsNullOrEmpty(Text))
                {
                    lblWaterMark.Cursor = Cursors.Hand;
                    lblWaterMark.Text = "واردکردن مجدد جستجو";
                }
                else
                {
                    lblWaterMark.Cursor = Cursors.IBeam;
                    lblWaterMark.Text = _WaterMark;
                }
            }
        }

        protected override void OnCreateControl()
        {
            lblWaterMark.AutoSize = true;
            lblWaterMark.Left = 5;
            lblWaterMark.Top = 0;
            lblWaterMark.RightToLeft = RightToLeft.No;
            lblWaterMark.ForeColor = Color.Gray;
            lblWaterMark.BackColor = Color.Transparent;
            // When the box holds text, Clear raises OnTextChanged, which switches the label back
            // to the hint.
            lblWaterMark.Click += (s, a) => { Clear(); };
            lblWaterMark.Font = new Font("b yekan", 9, FontStyle.Bold);
            Controls.Add(lblWaterMark);
            lblWaterMark.SendToBack();
            EnterColor = Color.LightYellow;

            base.OnCreateControl();
        }
        public Color EnterColor { get; set; }
        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = EnterColor;
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Window);
            base.OnLeave(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                // SendKeys simulates Tab, so focus follows the form's tab order. Up sends
                // Shift+Tab to go back.
                SendKeys.Send("{tab}");
            }
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{tab}");
            }
            else if (e.KeyCode == Keys.Escape)
            {
                if (this.Text.Length > 0)
                {
                    Clear();
                }
            }
            base.OnKeyDown(e);
        }
    }
}
