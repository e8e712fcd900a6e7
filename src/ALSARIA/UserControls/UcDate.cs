/*
 * Wraps three text boxes (day, month, year) and two slash labels into one Solar Hijri date field,
 * with PersianCalendar doing the calendar checks and conversions. Keystrokes, focus changes and
 * menu commands edit the boxes. Every path that commits a value, whether Leave, the Text setter,
 * validation or the getters, goes through ChekDate. ChekDate re-reads the boxes into the shared
 * intDay, intMonth and intYear fields, colours bad parts and sets ChekOkay. Those fields are then
 * read by the padding logic in the Leave handlers and by GetIntegerDate, so they are only current
 * right after a validation.
 */
using ALSARIA.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace ALSARIA.UserControls
{
    /// <summary>
    ///  کنترلتاریخ
    /// </summary>
    [DefaultEvent("TextChanged")]
    public partial class ucDate : ALSARIA.Controls.ucBase
    {
        #region Fields
        /// <summary>
        /// Calendar used for today's date and two-digit year expansion; it is created in the
        /// constructor before the year box is prefilled, and GetDate and SetDate replace it with a
        /// fresh instance.
        /// </summary>
        private PersianCalendar _pc;
        /// <summary>
        /// The parsed day, month and year are shared scratch state: ChekDate overwrites all three,
        /// the plus/minus keys overwrite some of them, and GetIntegerDate(false) packs whatever
        /// they last held.
        /// </summary>
        private int intDay;
        private int intMonth;
        private int intYear;
        /// <summary>
        /// Reset to true at the start of each ChekDate and cleared by either SetError overload, so
        /// it reports whether the latest check flagged any part.
        /// </summary>
        private bool ChekOkay;
        #endregion

        #region Constructor
        /// <summary>
        /// ایجاد کنترل تاریخ
        /// </summary>
        public ucDate()
        {
            InitializeComponent();
            ErrorColor = Color.FromArgb(255, 0, 0);
            EnterColor = Color.FromArgb(235, 245, 255);
            _pc = new PersianCalendar();
            // Prefills the year box with one of two fixed strings, chosen by whether the current
            // Persian year is 1400 or later; txtYear_Leave makes the same choice when it expands
            // two-digit years.
            this.txtYear.Text = (_pc.GetYear(System.DateTime.Now) >= 1400 ? "15239" : "15241");
            this.txtYear.AcceptsReturn = this.txtMonth.AcceptsReturn = this.txtDay.AcceptsReturn = false;
            
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Same shape as EventHandler; the control raises TextChanged with it, passing the inner
        /// text box that changed as sender.
        /// </summary>
        public delegate void textChange(object sender, EventArgs e);
        #endregion

        #region Overriden Methods
        /// <summary>
        ///  رویداد ورود به کنترل
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            // Sends focus straight to the starting field so the outer control never holds the
            // caret itself; ucDate_Enter also reorders tab indexes for the same choice.
            if (StartFocusSection == StartFocus.Day)
                txtDay.Focus();
            else
                txtYear.Focus();
            base.OnEnter(e);
        }

        /// <summary>
        ///  رویداد تغییر مقدار فعال بودن
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            // Repaints all three boxes and both slash labels together, using the Window colour
            // when enabled and the Control colour when disabled, so the field reads as one
            // surface.
            if (this.Enabled)
            {
                this.txtMonth.BackColor = this.txtDay.BackColor = this.txtYear.BackColor = this.lblSlash_1.BackColor = this.lblSlash_2.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Window);

            }
            else
            {
                this.txtMonth.BackColor = this.txtDay.BackColor = this.txtYear.BackColor = this.lblSlash_1.BackColor = this.lblSlash_2.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
            }
            base.OnEnabledChanged(e);
        }
        #endregion

        #region Start Focus Section

        /// <summary>
        /// Picks the entry order: Day makes the fields auto-advance day→month→year, while Year
        /// makes them run year→month→day.
        /// </summary>
        private StartFocus _StartFocusSection;
        [DefaultValue(typeof(StartFocus), "Day")]
        public StartFocus StartFocusSection 
        {
            get { return _StartFocusSection; }
            set { _StartFocusSection = value; }
        }

        #endregion
       
        #region Event

        /// <summary>
        /// Raised after every change in any of the three boxes, after any auto-advance of focus, so
        /// subscribers may see partial input.
        /// </summary>
        [Browsable(true), EditorBrowsableAttribute(EditorBrowsableState.Always)]
        public event textChange TextChanged;
        #endregion

        #region Properties Of Text
        /// <summary>
        /// تاریخ ۸ رقمی
        /// </summary>
        [DefaultValue("13  /  /  ")]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Browsable(true)]
        public override string Text
        {
            get
            {
                // Rebuilds the text from the three boxes on each read; each part goes through
                // ToInt and a fixed format string and the parts are joined with fixed separator
                // strings, so the result follows the box contents and is never cached.
                return this.txtYear.Text.ToInt().ToString("15254") + "15225" + this.txtMonth.Text.ToInt().ToString("15258") + "15225" + this.txtDay.Text.ToInt().ToString("15258");
            }
            set
            {
                // Accepts two shapes. A value with exactly two '/' is split into year/month/day.
                // Otherwise a value of at least eight characters whose number exceeds 13000000 is
                // cut by position, so "14020315" gives year "1402", month "03", day "15". Anything
                // else leaves the boxes unchanged.
                if (value.GetCharCount('/') == 2)
                {
                    string[] Items = value.Split('/');
                    if (Items == null || Items.Length < 3)
                        return;
                    txtYear.Text = Items[0];
                    txtMonth.Text = Items[1];
                    txtDay.Text = Items[2];
                }
                else if (value.Length >= 8 && value.ToInt() > 13000000)
                {
                    txtYear.Text = value.Substring(0, 4);
                    txtMonth.Text = value.Substring(4, 2);
                    txtDay.Text = value.Substring(6, 2);
                }
                // Runs the three Leave handlers in turn even when no box was changed, so the new
                // value is always validated, error-coloured and padded as if the user had tabbed
                // through each field.
                this.txtDay_Leave(null, null);
                this.txtMonth_Leave(null, null);
                this.txtYear_Leave(null, null);
            }
        }
        #endregion

        #region Properties

        private Color _ErrorColor;
        [DefaultValue(typeof(Color), "#FF0000")]
        public Color ErrorColor
        {
            get { return _ErrorColor; }
            set { _ErrorColor = value; }
        }

        private Color _EnterColor;
        [DefaultValue(typeof(Color), "0xebf5ff")]
        public Color EnterColor
        {
            get { return _EnterColor; }
            set { _EnterColor = value; }
        }
        #endregion
       
        #region Events

        private void txtDay_Enter(object sender, EventArgs e)
        {
            // The day box and the slash beside it are highlighted as one unit, the same pair
            // SetError marks, and selections in the other boxes are cleared so only one part shows
            // selected text.
            this.txtDay.BackColor = this.lblSlash_2.BackColor = this.EnterColor;
            this.txtDay.SelectionStart = 0;
            this.txtDay.SelectAll();
            this.txtMonth.SelectionLength = 0;
            this.txtYear.SelectionLength = 0;
        }

        private void txtMonth_Enter(object sender, EventArgs e)
        {
            this.txtMonth.BackColor = this.lblSlash_1.BackColor = this.EnterColor;
            this.txtMonth.SelectionStart = 0;
            this.txtMonth.SelectAll();
            this.txtDay.SelectionLength = 0;
            this.txtYear.SelectionLength = 0;
        }

        private void txtYear_Enter(object sender, EventArgs e)
        {
            this.txtYear.BackColor = this.EnterColor;
            // With exactly two digits typed, the caret goes after them so further typing appends
            // rather than replacing the partial year.
            if (this.txtYear.TextLength == 2)
            {
                this.txtYear.SelectionStart = 2;
            }
            else
            {
                this.txtYear.SelectionStart = 0;
                this.txtYear.SelectAll();
                this.txtMonth.SelectionLength = 0;
                this.txtDay.SelectionLength = 0;
            }
        }

        private void txtDay_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits pass through and any other character except Backspace is swallowed; Backspace
            // with the caret at the start moves back to the month box instead of deleting.
            if (Char.IsDigit(e.KeyChar))
            {

            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                if (this.txtDay.SelectionStart == 0)
                {
                    this.txtMonth.Focus();
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtDay_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter and Down send one fixed key sequence through SendKeys, and Up sends another;
            // these are the same in all three boxes.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                SendKeys.Send("15275");
            }
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("15279");
            }
            else if (e.KeyCode == Keys.Left)
            {
                // The table lays out right-to-left with day in column 0, so day is rightmost on
                // screen; Left therefore moves towards month and year.
                txtMonth.Focus();
            }
            else if (e.KeyCode == Keys.Right)
            {
                this.txtDay.SelectAll();
            }
            else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
            {
                this.intDay = this.txtDay.Text.ToInt();
                this.intMonth = this.txtMonth.Text.ToInt();
                // Steps the day with wrap-around, using 30 as the last day for months after 6 and
                // 31 otherwise. Examples: day 31 in month 4 gives 32 > 31, so it wraps to 1; day
                // 30 in month 8 gives 31 > 30, so it also wraps to 1.
                this.txtDay.Text = (this.intDay + 1 > (this.intMonth > 6 ? 30 : 31) ? 1 : this.intDay + 1).ToString();
                this.txtDay.Focus();
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                this.intDay = this.txtDay.Text.ToInt();
                this.intMonth = this.txtMonth.Text.ToInt();
                // Stepping below 1 wraps to the month's last day, for example day 1 in month 7
                // becomes 30; the month box text is parsed afresh instead of relying on the last
                // validation.
                this.txtDay.Text = (this.intDay - 1 < 1 ? this.intMonth > 6 ? 30 : 31 : this.intDay - 1).ToString();
                this.txtDay.Focus();
            }
        }

        private void txtMonth_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                SendKeys.Send("15275");
            }
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("15279");
            }
            else if (e.KeyCode == Keys.Left)
            {
                txtYear.Focus();
            }
            else if (e.KeyCode == Keys.Right)
            {
                txtDay.Focus();
            }
            else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
            {
                this.intMonth = this.txtMonth.Text.ToInt();
                // Wraps the month within 1..12, so 12 steps to 1 and 1 steps back to 12.
                this.txtMonth.Text = (this.intMonth + 1 > 12 ? 1 : this.intMonth + 1).ToString();
                this.txtMonth.Focus();
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                this.intMonth = this.txtMonth.Text.ToInt();
                this.txtMonth.Text = (this.intMonth - 1 < 1 ? 12 : this.intMonth - 1).ToString();
                this.txtMonth.Focus();
            }
        }

        private void txtYear_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Down)
            {
                SendKeys.Send("15275");
            }
            else if (e.KeyCode == Keys.Up)
            {
                SendKeys.Send("15279");
            }
            else if (e.KeyCode == Keys.Right)
            {
                txtMonth.Focus();
            }
            else if (e.KeyCode == Keys.Left)
            {
                this.txtYear.SelectAll();
            }
            else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
            {
                this.intYear = this.txtYear.Text.ToInt();
                // Year stepping is confined to 1390..1450: 1450 plus one gives 1390, and 1390
                // minus one gives 1450; a year typed outside that range jumps to the opposite end
                // on the first step.
                this.txtYear.Text = (this.intYear + 1 > 1450 ? 1390 : this.intYear + 1).ToString();
                this.txtYear.Focus();
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                this.intYear = this.txtYear.Text.ToInt();
                this.txtYear.Text = (this.intYear - 1 < 1390 ? 1450 : this.intYear - 1).ToString();
                this.txtYear.Focus();
            }
        }

        private void txtMonth_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {

            }
            else if (e.KeyChar == (char)Keys.Back)
            {
                if (this.txtMonth.SelectionStart == 0)
                {
                    this.txtYear.Focus();
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar))
            {

            }
            else
            {
                // Unlike day and month, Backspace in the year box never moves focus because the
                // year has no earlier field to return to.
                if (e.KeyChar != (char)Keys.Back)
                {
                    e.Handled = true;
                }
            }
        }

        private void txtDay_TextChanged(object sender, EventArgs e)
        {
            // A single day digit above 3 cannot begin a two-digit day of 31 or less, so it counts
            // as complete; both this and a full two-digit entry advance to the month, but only in
            // Day order.
            if (this.txtDay.TextLength == 1 && this.txtDay.Text.ToInt() > 3)
            {
                if (this.StartFocusSection == StartFocus.Day)
                {
                    this.txtMonth.Focus();
                }

            }
            else if (this.txtDay.TextLength == 2)
            {
                if (this.StartFocusSection == StartFocus.Day)
                {
                    this.txtMonth.Focus();
                }
            }
            if (TextChanged != null)
                TextChanged(sender, e);
        }

        private void txtMonth_TextChanged(object sender, EventArgs e)
        {
            // A single month digit above 1 cannot begin 10–12, so it counts as complete; the next
            // field is year in Day order and day in Year order.
            if (this.txtMonth.TextLength == 1 && this.txtMonth.Text.ToInt() > 1)
            {
                if (this.StartFocusSection == StartFocus.Day)
                {
                    txtYear.Focus();
                }
                else
                {
                    this.txtDay.Focus();
                }

            }
            else if (this.txtMonth.TextLength == 2)
            {
                if (this.StartFocusSection == StartFocus.Day)
                {

                    this.txtYear.Focus();
                }
                else
                {
                    this.txtDay.Focus();
                }

            }
            if (TextChanged != null)
                TextChanged(sender, e);

        }

        private void txtYear_TextChanged(object sender, EventArgs e)
        {
            // The year advances only when the caret reaches position 4, that is after four typed
            // digits, and only in Year order, where month comes next.
            if (this.txtYear.SelectionStart == 4 && StartFocusSection == StartFocus.Year)
            {
                this.txtMonth.Focus();
            }
            if (TextChanged != null)
                TextChanged(sender, e);
        }
        #endregion

        #region DateControlEditMenu
        /// <summary>
        ///  رویداد ظاهر شدن منو
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Cut and Copy are enabled when at least one of the three boxes holds text.
            cmnuCut.Enabled = cmnuCopy.Enabled = (!(this.txtDay.TextLength <= 0 && this.txtMonth.TextLength <= 0) || this.txtYear.TextLength > 0);
            // Clipboard access can throw when another process holds it; any exception is
            // swallowed, and Paste keeps its previous enabled state.
            try
            {
                this.cmnuPaste.Enabled = Clipboard.ContainsText();
            }
            catch 
            {
            }
        }
        private void contextMenuStrip1_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        ///  رویداد کلید
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuEraseAll_Click(object sender, EventArgs e)
        {
            this.txtYear.Clear();
            this.txtMonth.Clear();
            this.txtDay.Clear();
            this.txtDay.Focus();
        }
        /// <summary>
        ///  رویداد هودن
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuCurrent_Click(object sender, EventArgs e)
        {
            // Builds today's Persian date in the same joined form the Text getter produces and
            // assigns it through the setter, so it is validated and padded like typed input.
            this.Text = _pc.GetYear(System.DateTime.Now).ToString("15254") + "15225" + _pc.GetMonth(System.DateTime.Now).ToString("15258") + "15225" + _pc.GetDayOfMonth(System.DateTime.Now).ToString("15258");
            this.txtMonth.SelectionLength = 0;
            this.txtDay.SelectionLength = 0;
            this.txtYear.Focus();
            this.txtYear.SelectAll();
        }
        /// <summary>
        ///  رویداد کپی کردن متن
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbnuCopy_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the joined value from the Text getter, so partly filled or invalid parts
                // are copied as formatted by ToInt and the format strings; clipboard errors are
                // ignored.
                Clipboard.SetText(this.Text);
            }
            catch 
            {
            }
        }
        private void cmnuCut_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(this.Text);
                // The boxes are cleared only when the clipboard write above succeeded.
                this.txtDay.Clear();
                this.txtMonth.Clear();
                this.txtYear.Clear();
            }
            catch 
            {
            }
        }
        private void cmnuPaste_Click(object sender, EventArgs e)
        {
            try
            {
                // Pasted text takes the same path as an assigned Text, so strings matching neither
                // setter shape leave the boxes as they were apart from revalidation.
                this.Text = Clipboard.GetText();
            }
            catch 
            {
            }
        }

        private void txtDay_Leave(object sender, EventArgs e)
        {
            // The normal colour is restored before validating, so the error colour reappears only
            // if ChekDate flags this part again.
            this.txtDay.BackColor = this.lblSlash_2.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Window);
            ValidateDate();
            // Padding relies on intDay just refreshed by ValidateDate: a lone digit from 1 to 9
            // gets a fixed prefix string, while 0 or a non-numeric character is left alone.
            if (this.txtDay.Text.Length == 1)
                if (intDay < 10 && intDay > 0)
                    this.txtDay.Text = this.txtDay.Text.Insert(0, "15282");
        }

        private void txtMonth_Leave(object sender, EventArgs e)
        {
            this.txtMonth.BackColor = this.lblSlash_1.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Window);
            ValidateDate();
            if (this.txtMonth.Text.Length == 1)
                if (intMonth < 10 && intMonth > 0)
                    this.txtMonth.Text = this.txtMonth.Text.Insert(0, "15282");
        }

        private void txtYear_Leave(object sender, EventArgs e)
        {
            this.txtYear.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Window);
            ValidateDate();
            // A two-character year from 0 to 99 is prefixed with the same choice of fixed string
            // the constructor uses, based on whether the current Persian year is 1400 or later.
            if (this.txtYear.Text.Length == 2)
                if (intYear <= 99 && intYear >= 0)
                    this.txtYear.Text = (_pc.GetYear(System.DateTime.Now) >= 1400 ? "15239" : "15241") + this.txtYear.Text;
        }
        /// <summary>
        /// Runs a full ChekDate, so calling it also recolours the boxes and refreshes the shared
        /// int fields.
        /// </summary>
        public bool IsValidDate()
        {
            return IsValidDate(true);
        }
        public bool IsValidDate(bool ChekLock)
        {
            return ChekDate(ChekLock);
        }
        /// <summary>
        /// The first slash label sits between month and year, yet clicking it focuses the day box.
        /// </summary>
        private void lblSlash_1_Click(object sender, EventArgs e)
        {
            this.txtDay.Focus();
        }

        private void lblSlash_2_Click(object sender, EventArgs e)
        {
            this.txtMonth.Focus();
        }
        #endregion

        # region Enter Control Events
        private void ucDate_Enter(object sender, EventArgs e)
        {
            // Focus and tab order follow StartFocusSection: Day order gives day, month, year the
            // indexes 0, 1, 2, and Year order reverses them.
            if (this.StartFocusSection == StartFocus.Day)
            {
                this.txtDay.Focus();
                this.txtDay.TabIndex = 0;
                this.txtMonth.TabIndex = 1;
                this.txtYear.TabIndex = 2;
            }
            else
            {
                this.txtYear.Focus();
                this.txtDay.TabIndex = 2;
                this.txtMonth.TabIndex = 1;
                this.txtYear.TabIndex = 0;
            }
        }
        #endregion

        #region Returning the amounts at the desired size
        public int GetIntegerYear()
        {
            // Validates first and returns 0 when invalid; otherwise it hands the packed number
            // from GetIntegerDate to PersianNowDate.getYear.
            if (!IsValidDate())
                return 0;
            int date = GetIntegerDate();
            return PersianNowDate.getYear(date);
        }
        public int GetIntegerMonth()
        {
            if (!IsValidDate())
                return 0;
            int date = GetIntegerDate();
            return PersianNowDate.getMonth(date);
        }
        public int GetIntegerDay()
        {
            if (!IsValidDate())
                return 0;
            int date = GetIntegerDate();
            return PersianNowDate.getDay(date);
        }
        public int GetIntegerDate()
        {
            return GetIntegerDate(true);
        }
        public DateTime GetDate()
        {
            return GetDate(true);
        }
        public DateTime GetDate(bool ChekLock)
        {
            // An invalid date returns the fixed value 1980-01-01 instead of throwing, so callers
            // must use IsValidDate to tell a real date from a rejected one.
            if (ChekLock)
                if (!ValidateDate())
                    return new DateTime(1980, 1, 1);
            _pc = new PersianCalendar();
            // Each component getter re-validates and re-packs the date on its own, so the boxes
            // are checked four times in all before PersianCalendar converts the result to a
            // Gregorian DateTime at midnight.
            DateTime date = _pc.ToDateTime(GetIntegerYear(), GetIntegerMonth(), GetIntegerDay(), 0, 0, 0, 0);
            return date;
        }

        public int GetIntegerDate(bool ChekLock)
        {
            if (ChekLock)
                if (!ValidateDate())
                    return 0;
            // Packs the parts as year, month and day format strings joined and parsed back through
            // ToInt. With ChekLock false there is no re-read, and whatever the fields last held is
            // packed.
            return (intYear.ToString("15254") + intMonth.ToString("15258") + intDay.ToString("15258")).ToInt();
        }

        public void SetDate(DateTime date)
        {
            // Converts the Gregorian date to Persian parts and packs them, so the boxes are filled
            // through SetIntegerDate and the Text setter's positional branch.
            _pc = new PersianCalendar();
            intYear = _pc.GetYear(date);
            intMonth = _pc.GetMonth(date);
            intDay = _pc.GetDayOfMonth(date);
            SetIntegerDate((intYear.ToString("15254") + intMonth.ToString("15258") + intDay.ToString("15258")).ToInt());
        }
        public void SetIntegerDate(int date)
        {
            // Numbers below 13000000 clear the boxes and are passed to the setter as an empty string. Larger numbers
            // such as 14020315 take its positional branch, and the selections are then cleared so
            // no box shows highlighted text.
            if (date < 13000000)
            {
                this.txtDay.Clear();
                this.txtMonth.Clear();
                this.txtYear.Clear();
                this.Text = string.Empty;
            }
            else
            {
                this.Text = date.ToString();
                this.txtDay.SelectionStart = 0;
                this.txtDay.SelectionLength = 0;
                this.txtMonth.SelectionStart = 0;
                this.txtMonth.SelectionLength = 0;
                this.txtYear.SelectionStart = 0;
                this.txtYear.SelectionLength = 0;
            }
        }
        #endregion Returning the amounts at the desired size

        #region Validation of the type and make it more complex
        private bool ValidateDate()
        {
            return ChekDate(true);
        }

        private bool ChekDate(bool chekLock)
        {
            // Every rule below only marks a failure and none returns early, so all bad parts are
            // coloured in one pass.
            ChekOkay = true;
            intDay = this.txtDay.Text.ToInt();
            intMonth = this.txtMonth.Text.ToInt();
            intYear = this.txtYear.Text.ToInt();
            // Day 31 is rejected only in months after 6, and then only the day box is coloured;
            // days outside 1..31 also colour the slash beside the day.
            if (intDay == 31)
            {
                if (intMonth > 6)
                    SetError(txtDay);
            }
            else
                if (intDay > 31 || intDay <= 0)
                    SetError(txtDay, lblSlash_2);

            if (intMonth > 12 || intMonth <= 0)
                SetError(txtMonth, lblSlash_1);

            // Only a floor is enforced on the year here; the upper bound comes from
            // PersianCalendar.ToDateTime below.
            if (intYear <= 1300)
                SetError(txtYear);

            // ToDateTime throws for combinations the calendar rejects, such as day 30 of month 12
            // in a year it does not count as leap. The catch pins that failure on the day box,
            // even when the year or month caused it.
            try
            {
                PersianCalendar pc = new PersianCalendar();
                DateTime pcc = pc.ToDateTime(intYear, intMonth, intDay, 1, 1, 1, 1);
            }
            catch
            {
                SetError(txtDay);
            }
            return ChekOkay;
        }

        /// <summary>
        /// Colours the box and its paired slash label; neither overload ever restores colours,
        /// which is left to the Leave handlers and OnEnabledChanged.
        /// </summary>
        private void SetError(TextBox Txt, System.Windows.Forms.Label lbl)
        {
            ChekOkay = false;
            Txt.BackColor = lbl.BackColor = this.ErrorColor;
        }

        private void SetError(TextBox Txt)
        {
            ChekOkay = false;
            Txt.BackColor = this.ErrorColor;
        }
        #endregion Validation of the type and make it more complex

    }
}
