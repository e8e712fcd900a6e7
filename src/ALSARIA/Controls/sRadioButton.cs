/*
 * Extends a radio button so its background is EnterColor while it is hovered or focused, and goes
 * back to the surrounding colour otherwise. Pressing Enter moves focus on, like Tab.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ALSARIA.Controls
{
    public class sRadioButton : RadioButton
    {
        public sRadioButton()
        {
            
            EnterColor = Color.FromArgb(235, 245, 255);
        }
        protected override void OnMouseEnter(EventArgs eventargs)
        {
            this.BackColor = EnterColor;
            base.OnMouseEnter(eventargs);
        }
        /// <summary>
        /// 0xebf5ff is 235, 245, 255 in hex, which matches the constructor's value so the designer
        /// treats it as the default.
        /// </summary>
        [DefaultValue(typeof(Color), "0xebf5ff")]
        public Color EnterColor { get; set; }

        protected override void OnMouseLeave(EventArgs eventargs)
        {
            // A focused button keeps its highlight when the pointer leaves. OnLeave restores the
            // normal colour later.
            if (this.Focused)
            {
                this.BackColor = EnterColor;
            }
            else
            {
                if (this.Parent != null)
                {
                    // If the parent draws a background image, Transparent lets it show through.
                    // With no parent, the colour is left as it was.
                    if (this.Parent.BackgroundImage == null)
                    {
                        this.BackColor = this.Parent.BackColor;
                    }
                    else
                        this.BackColor = Color.Transparent;
                }
            }
            base.OnMouseLeave(eventargs);
        }
        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = EnterColor;
            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            if (this.Parent != null)
            {
                if (this.Parent.BackgroundImage == null)
                {
                    this.BackColor = this.Parent.BackColor;
                }
                else
                    this.BackColor = Color.Transparent;
            }
            base.OnLeave(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    // Any exception from SendKeys is swallowed, so the Enter key still reaches
                    // base handling.
                    SendKeys.Send("{tab}");
                }
                catch { }
            }
            base.OnKeyDown(e);
        }
    }
}
