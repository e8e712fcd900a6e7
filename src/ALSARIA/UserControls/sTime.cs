/*
 * Provides a masked hh:mm entry box: typing is limited to digits and backspace, Enter and the
 * arrow keys move focus, and leaving the box colors it by the result of IsValidTime. GetHour and
 * GetMin read the two parts of the same text, optionally checking it first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Utility;
namespace ALSARIA.UserControls
{
    /// <summary>
    /// TextBox for input time(hh:mm) 
    /// </summary>
    public class sTime: MaskedTextBox
    {
        private Color m_textErrorColor;
        private Color m_textEnterColor;

        public sTime()
        {
            // These match the DefaultValue attributes below, which only tell the designer which
            // value counts as unchanged and do not set the color.
            m_textErrorColor = Color.FromArgb(255, 255, 230); ;
            m_textEnterColor = Color.FromArgb(235, 245, 255);

            // Two required digit positions on each side of a literal colon make five characters,
            // which is why MaxLength reports 5 as its default.
            this.Mask = "00:00";
            this.RightToLeft = RightToLeft.No;
            this.TextAlign = HorizontalAlignment.Center;
        
        }

        [DefaultValue(typeof(Color), "0xffffe6")]
        public Color ErrorColor
        {
            get
            {
                return m_textErrorColor;
            }
            set
            {
                m_textErrorColor = value;
            }
        }
        [DefaultValue(typeof(Color), "0xebf5ff")]
        public Color EnterColor
        {
            get
            {
                return m_textEnterColor;
            }
            set
            {
                m_textEnterColor = value;
            }
        }
        /// <summary>
        /// طول ماسک
        /// </summary>
        [DefaultValue(5)]
        public override int MaxLength
        {
            get
            {
                return base.MaxLength;
            }
            set
            {
                base.MaxLength = value;
            }
        }


        protected override void OnEnter(EventArgs e)
        {
            this.BackColor = EnterColor;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {

            // The color is reset first so that a box flagged earlier goes back to the window color
            // once its time is valid; an empty box is flagged too.
            this.BackColor = Color.FromKnownColor(KnownColor.Window);
            if (this.IsValidTime() == false)
            {
                this.BackColor = m_textErrorColor;
            }
            
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter and Down move focus forward by simulating Tab, and Up moves it back with
            // Shift+Tab; the key still reaches the base handler afterwards.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                SendKeys.Send("{TAB}");

            }

            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("+{TAB}");

            }

                base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {


            // Only digits and backspace (character code 8) get through; any other character is
            // marked handled and dropped, so a typed colon or letter has no effect.
            if (Char.IsDigit(e.KeyChar))
            {

            }
            else
            {
                if (e.KeyChar == 8)
                {

                }
                else
                {

                    e.Handled = true;
                }

            }
            base.OnKeyPress(e);
        }

        #region Methods

        /// <summary>
        /// input is valid time as hh:mm
        /// </summary>
        /// <returns>true:valid time</returns>
        public bool IsValidTime()
        {

            if (string.IsNullOrEmpty(this.Text) || this.Text.Equals("__:__") || !this.MaskCompleted) return false;


            string[] lstTime = this.Text.Split(':');

            int i;
            // Text without a colon gives fewer than two parts and is rejected.
            if (lstTime == null || lstTime.Length < 2)
                return false;

            // Hours must be 0..23 and minutes 0..59; for example "24:10" fails on the hour and
            // "09:75" fails on the minutes.
            i = Types.ToInt(lstTime[0]);
            if (i < 0 || i >= 24)
                return false;

            i = Types.ToInt(lstTime[1]);
            if (i < 0 || i >= 60)
                return false;

            return true;
        }

        public int GetHour(bool WithValidateTime)
        {
            int intResult = 0;
            // With validation on, an invalid entry returns 0, which looks the same as a real hour
            // of 0; without validation the first part is converted as typed.
            if (WithValidateTime)
            {
                if (IsValidTime() == false) return 0;
            }
            string[] arrTime = this.Text.Split(':');


            if (arrTime == null || arrTime.Length < 2)
                return 0;

            intResult = Types.ToInt(arrTime[0]);
            return intResult;

        }
        public int GetMin(bool WithValidateTime)
        {
            int intResult = 0;
            if (WithValidateTime)
            {
                if (IsValidTime() == false) return 0;
            }
            string[] arrTime = this.Text.Split(':');


            if (arrTime == null || arrTime.Length < 2)
                return 0;

            intResult = Types.ToInt(arrTime[1]);
            return intResult;

        }



        #endregion
    }
}
