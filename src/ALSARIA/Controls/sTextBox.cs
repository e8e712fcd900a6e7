/*
 * Extends the standard text box with a watermark label and a clear-button label, both hosted as
 * child controls, plus per-mode input filtering, keyboard moves between fields and a spelled-out
 * amount tooltip. ValidationCheck selects the mode: text modes accept any input, while Integer and
 * Decimal filter keystrokes in OnKeyPress. Decimal mode also reformats the whole text in
 * OnTextChanged. Focus, text and enabled changes keep the two labels' visibility and the
 * background colour in step. The SearchFor event lets the host start a lookup on plus or letter
 * keys.
 */
#region

using ALSARIA.Authentication_BLL;
using ALSARIA.Common_BLL;
using ALSARIA.Resource;
using ALSARIA.Utility;
using Janus.Windows.GridEX;
using NumberWords;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#endregion

namespace ALSARIA.Controls
{
  public class sTextBox : TextBox
  {
    /// <summary>
    /// Same signature as EventHandler; handlers always receive null for both sender and args,
    /// because the control raises it that way.
    /// </summary>
    public delegate void delSearchFor(object sender, EventArgs e);

    /// <summary>
    /// Holds the letter typed in Integer mode just before SearchFor is raised, so a handler can
    /// seed its search with it.
    /// </summary>
    private string lastPressedKey;

    /// <summary>
    /// Read-once: returns the stored key and resets it to empty, so a second call returns empty;
    /// with no recorded letter it returns empty.
    /// </summary>
    public string GetLastPressedKey()
    {
      string key = lastPressedKey;
      lastPressedKey = string.Empty;
      return key ?? string.Empty;
    }

    /// <summary>
    /// زماني که پس از کليد پايين کليد ديگري فشرده شود به کنترل بعدي برود؟
    /// </summary>
    [DefaultValue(true)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool SendTabWhenDownKeyPressed { get; set; }

    /// <summary>
    /// در صورتي که کليد پلاس فشرده شود تابع مربوطه فعال شود؟
    /// </summary>
    [DefaultValue(false)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool PlusKeyCallSearchFor { get; set; }

    /// <summary>
    /// آيا قابليت تهي بودن وجود ندارد؟
    /// </summary>
    [DefaultValue(true)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool Nullable { get; set; }

    /// <summary>
    /// گرفتن عدد صحيح
    /// </summary>
    public int IntegerValue
    {
      get { return Text.ToInt(); }
    }

    /// <summary>
    /// Maps a converted value of 0 to null, so any text that converts to 0, including a typed zero,
    /// reads as null.
    /// </summary>
    public int? IntegerValueNullable
    {
      get
      {
        int v = Text.ToInt();

        if (v == 0)
          return null;

        return v;
      }
    }

    public long LongValue
    {
      get { return Text.ToLong(); }
    }

    /// <summary>
    /// Long counterpart of IntegerValueNullable: a converted 0 becomes null.
    /// </summary>
    public long? LongValueNullable
    {
      get
      {
        long v = Text.ToLong();

        if (v == 0)
          return null;

        return v;
      }
    }

    /// <summary>
    /// گرفتن عدد دابل
    /// </summary>
    public double DoubleValue
    {
      get { return Text.ToDouble(); }
    }

    /// <summary>
    /// گرفتن عدد ديسيمال
    /// </summary>
    public decimal DecimalValue
    {
      get { return this.Text.ToDecimal(); }
    }

    /// <summary>
    /// Sets the disabled or normal background before the base call, so EnabledChanged handlers
    /// already see the new colour; this also drops any ErrorColor set by RaiseError.
    /// </summary>
    protected override void OnEnabledChanged(EventArgs e)
    {
      if (!Enabled)
        this.BackColor = Color.FromKnownColor(KnownColor.Control);
      else
        this.BackColor = Color.FromKnownColor(KnownColor.Window);

      base.OnEnabledChanged(e);
    }

    protected override void OnCreateControl()
    {
      // The constructor has already added the clear label, so this mainly detaches it when
      // ShowlblClear is false.
      if (ShowlblClear) {
        this.Controls.Add(this.lblClear);
      } else {
        if (this.Controls.Contains(this.lblClear)) {
          this.Controls.Remove(this.lblClear);
        }
      }

      var form = FindForm();

      // The shared tooltip is disposed when the owning form starts closing; a control with no form
      // at creation keeps it.
      if (form != null) {
        form.FormClosing += (_, _) => this.toolTip.Dispose();
      }


      // Numeric modes put the 20-pixel clear label at the right edge, with Width - 25 leaving a
      // 5-pixel gap; text modes put it at the left. Vertically it is centred and lifted 2 pixels,
      // e.g. Height 24 gives 24/2 - 20/2 - 2 = 0.
      this.lblClear.Location = new Point(
        ValidationCheck == ValidationStates.Integer ||
        ValidationCheck == ValidationStates.Decimal
          ? Width - 25
          : 0,
        this.Height / 2 - this.lblClear.Height / 2 - 2);

      // Anchoring keeps the label on the same side when the box is resized.
      this.lblClear.Anchor = ValidationCheck == ValidationStates.Integer ||
                             ValidationCheck == ValidationStates.Decimal
        ? AnchorStyles.Right
        : AnchorStyles.Left;

      base.OnCreateControl();
    }

    /// <summary>
    /// Starts with the watermark text and, in Decimal mode, later carries the spelled amount.
    /// </summary>
    public ToolTip toolTip;
    private Label lblWaterMark;
    public Label lblClear;


    private bool _showlblClear = true;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Color _ErrorColor;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Color _EnterColor;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _HelpIndex;

    private void lblWaterMark_Click(object a, EventArgs e)
    {
      Focus();
    }

    public string WaterMark
    {
      get { return this.lblWaterMark.Text; }
      set
      {
        this.lblWaterMark.Text = value;
        // The default title assigned in the constructor is drawn red as a sign that no watermark
        // was set; any other text is gray.
        this.lblWaterMark.ForeColor = value.Equals(
          "عنوان تعريف نشده است")
          ? Color.Red
          : Color.Gray;
      }
    }

    [DefaultValue(typeof(bool), "true")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool ShowlblClear {
      get => _showlblClear;
      set => _showlblClear = value;
    }

    /// <summary>
    /// رنگ کادر متن در صورت مغايرت مقدار قابل درج
    /// </summary>
    [DefaultValue(typeof(Color), "0xffffe6")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Color ErrorColor
    {
      get { return this._ErrorColor; }
      set { this._ErrorColor = value; }
    }

    /// <summary>
    /// رنگ کادر متن در صورتي که جحود برروي آن قرار گيرد
    /// </summary>
    [DefaultValue(typeof(Color), "0xebf5ff")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public Color EnterColor
    {
      get { return this._EnterColor; }
      set { this._EnterColor = value; }
    }

    /// <summary>
    /// شماره فايل راهنما در صورت وجود
    /// </summary>
    [DefaultValue("")]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public string HelpIndex
    {
      get { return this._HelpIndex; }
      set { this._HelpIndex = value; }
    }

    /// <summary>
    /// اعتبارسنجي نوع اطلاعات قابل وارد شدن
    /// </summary>
    [DefaultValue(typeof(ValidationStates), "Nullable")]
    public ValidationStates ValidationCheck
    {
      get
      {
        return this._ValidationCheck;
      }
      set
      {
        // Changing the mode resets watermark visibility from the current text and sets alignment;
        // every mode uses right-to-left, and text modes and numeric modes get opposite TextAlign
        // values.
        this._ValidationCheck = value;

        if (this.Text.Equals(string.Empty)) {
          this.lblWaterMark.Show();
        } else {
          this.lblWaterMark.Hide();
        }

        switch (value) {
          case ValidationStates.Nullable:
          case ValidationStates.NoNull: {
            TextAlign = HorizontalAlignment.Left;
            RightToLeft = RightToLeft.Yes;
            break;
          }
          case ValidationStates.Integer:
          case ValidationStates.Decimal: {
            TextAlign = HorizontalAlignment.Right;
            RightToLeft = RightToLeft.Yes;
            break;
          }
        }
      }
    }

    /// <summary>
    /// The base call runs first, so KeyDown subscribers see the key before navigation. Only one
    /// branch acts per key, checked in order: Down, Enter, Up, then numpad plus and minus.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      base.OnKeyDown(e);

      if (e.KeyCode == Keys.Down) {
        if (this.SendTabWhenDownKeyPressed) {
          // Moves the caret to the end; Tab is sent only for single-line boxes, so a multiline box
          // keeps Down for moving between lines.
          this.SelectionStart = this.TextLength;

          if (!AcceptsReturn) {
            SendKeys.Send("{Tab}");
          }
        }
      } else
      {
        if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return) {
          if (!AcceptsReturn) {
            this.SelectionStart = this.TextLength;
          }

          // Enter moves to the next field only when navigation is on and Return is not accepted as
          // text.
          if (this.SendTabWhenDownKeyPressed && !AcceptsReturn)
            SendKeys.Send("{Tab}");
        } else
        {
          // Up sends Shift+Tab to the previous field and, unlike Down and Enter, does not check
          // AcceptsReturn.
          if (e.KeyCode == Keys.Up) {
            if (this.SendTabWhenDownKeyPressed)
              SendKeys.Send("+{Tab}");
          } else
          {
            if (this.ValidationCheck == ValidationStates.Decimal &&
                e.KeyCode == Keys.Add)
            {
              // Numpad plus in Decimal mode appends a zero fraction; numpad minus removes a
              // trailing '.00' if one is present.
              this.Text += ".00";
            } else
            {
              if (this.ValidationCheck == ValidationStates.Decimal &&
                  e.KeyCode == Keys.Subtract)
              {
                if (this.Text.EndsWith(".00")) {
                  this.Text = this.Text.Substring(0, this.TextLength - 3);
                }
              } else
              {
                // In Integer mode numpad plus raises SearchFor whenever a handler is attached;
                // other modes also need PlusKeyCallSearchFor.
                if (this.ValidationCheck == ValidationStates.Integer && e.KeyCode == Keys.Add &&
                    this.SearchForEvent != null)
                {
                  this.SearchForEvent(null, null);
                } else
                {
                  if (this.PlusKeyCallSearchFor && e.KeyCode == Keys.Add && this.SearchForEvent != null) {
                    this.SearchForEvent(null, null);
                  }
                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Normalises characters on every change unless DisabledReplacePersianChar is set, then
    /// restores the caret if the assignment moved it.
    /// </summary>
    protected override void OnTextChanged(EventArgs e)
    {
      var selStart = this.SelectionStart;

      if (!this.DisabledReplacePersianChar)
        base.Text = Utility.Types.ReplacePersianCharAndNumber(base.Text);

      if (SelectionStart != selStart) {
        this.SelectionStart = selStart;
      }

      if (this.ValidationCheck == ValidationStates.Decimal) {
        int spacePlace;

        this.dateTimeText = this.Text = this.Text.Replace('.', '/');
        spacePlace = dateTimeText.IndexOf(" ");

        if (spacePlace >= 0) {
          this.dateTimeText = Text.Substring(0, spacePlace);
        }

        // An empty number part or a lone '-' or '/' is not reformatted, so the user can keep
        // typing after a sign or separator.
        if (!this.dateTimeText.Equals(string.Empty)) {
          if (!dateTimeText.Equals("-")) {
            this.dateTimeText = dateTimeText.Replace(",", string.Empty);

            if (!this.dateTimeText.Equals("/")) {
              this.dateTimeText = this.ToDoubleValue(dateTimeText).ToString("#,##0.00").Replace('.', '/');
            }

            if (!(spacePlace < 0)) {
              dateTimeText += Text.Substring(spacePlace, this.TextLength - spacePlace);
            }
          } else
          {
            this.dateTimeText = Text;
          }

          base.Text = dateTimeText;
        }

        // Reformatting changes the length, so the caret is moved to the end instead of being kept.
        SelectionStart = TextLength;
      }

      // The clear label shows only while the box has both focus and text.
      if (!this.Text.Equals(string.Empty)) {
        lblWaterMark.Hide();

        if (Focused) {
          lblClear.Show();
        } else {
          lblClear.Hide();
        }
      } else
        lblWaterMark.Show();

      // dateTimeText is reused here for the spelled-out amount, which becomes the tooltip; any
      // exception from SetToolTip is ignored.
      if (ValidationCheck == ValidationStates.Decimal && !Text.Equals(string.Empty)) {
        dateTimeText = NumberSpeller.SpellWithCurrency(Text);

        try {
          toolTip.SetToolTip(this, dateTimeText);
        } catch { }

        // Pops up for 2 seconds only when lastPressedKey passes IsNotNull; inside a container it
        // is placed below the middle of the box.
        if (lastPressedKey.IsNotNull()) {
          if (Parent is Form) {
            toolTip.Show(dateTimeText, this, 2000);
          } else {
            toolTip.Show(dateTimeText, this, Width / 2, Height, 2000);
          }
        }
      }

      base.OnTextChanged(e);
    }

    /// <summary>
    /// Filters characters before they reach the text, and setting Handled discards the key. Text
    /// modes accept everything.
    /// </summary>
    protected override void OnKeyPress(KeyPressEventArgs e)
    {
      switch (ValidationCheck) {
        case ValidationStates.Nullable:
        case ValidationStates.NoNull:
          break;
        case ValidationStates.Integer:
          // Integer mode lets only digits and backspace (char 8) through; a letter is also
          // recorded and raises SearchFor when a handler is attached.
          if (char.IsDigit(e.KeyChar)) {
          } else if (e.KeyChar == (char)8) {
          } else {
            if (char.IsLetter(e.KeyChar) && SearchForEvent != null) {
              lastPressedKey = e.KeyChar.ToString();
              SearchForEvent(null, null);
            }

            e.Handled = true;
          }

          break;
        case ValidationStates.Decimal:
          // Decimal mode allows digits, backspace, one separator ('.' or '/', never both) and a
          // single '-' only at caret position 0. An accepted '.' also queues a space keystroke.
          if (char.IsDigit(e.KeyChar)) {
          } else if ((int)e.KeyChar == 8) {
          } else if (e.KeyChar == '.' && this.Text.IndexOf('.') < 0 && this.Text.IndexOf('/') < 0) {
            SendKeys.Send(" ");
          } else if (e.KeyChar == '/' && this.Text.IndexOf('/') < 0 && this.Text.IndexOf('.') < 0) {
          } else if (e.KeyChar == '-' && this.Text.IndexOf('-') < 0 && SelectionStart == 0) {
          } else {
            e.Handled = true;
          }

          break;
      }

      base.OnKeyPress(e);
    }

    /// <summary>
    /// Explicit accessors over the private SearchForEvent delegate, which the control null-checks
    /// before raising.
    /// </summary>
    public event delSearchFor SearchFor
    {
      add { SearchForEvent += value; }
      remove { SearchForEvent -= value; }
    }

    /// <summary>
    /// Selecting all lets typing replace the value; a read-only box gets the Control colour instead
    /// of EnterColor.
    /// </summary>
    protected override void OnEnter(EventArgs e)
    {
      this.SelectAll();
      this.BackColor = !this.ReadOnly ? this.EnterColor : Color.FromKnownColor(KnownColor.Control);

      if (this.TextLength > 0) {
        this.lblClear.Show();
      }

      this.lblWaterMark.Hide();

      base.OnEnter(e);
    }

    protected override void OnLeave(EventArgs e)
    {
      toolTip.Hide(this);

      // In single-line mode every Environment.NewLine sequence is removed on leaving.
      this.Text = !this.AcceptsReturn ? this.Text.Replace(Environment.NewLine, string.Empty) : this.Text;

      // Restores the background, discarding EnterColor and any ErrorColor set by RaiseError.
      this.BackColor = !this.ReadOnly ? Color.FromKnownColor(KnownColor.Window) : Color.FromKnownColor(KnownColor.Control);

      this.lblClear.Hide();

      if (this.TextLength == 0) {
        lblWaterMark.Show();
      }

      base.OnLeave(e);
    }

    /// <summary>
    /// گرفتن عدد اعشاري
    /// </summary>
    public float ToFloatValue()
    {
      // Strips commas and turns '/' back into '.', then parses with the current culture;
      // unparsable text yields 0. Example: '1,234/50' becomes '1234.50', i.e. 1234.5.
      if (!float.TryParse(Text.Replace(",", string.Empty).Replace('/', '.'), out var valueOut)) {
        return 0.0F;
      } else {
        return valueOut;
      }
    }

    /// <summary>
    /// Same conversion applied to a given string, which must not be null.
    /// </summary>
    public float ToFloatValue(string text)
    {
      if (!float.TryParse(text.Replace(",", string.Empty).Replace('/', '.'), out var valueOut)) {
        return 0.0F;
      } else {
        return valueOut;
      }
    }

    public double ToDoubleValue()
    {
      if (!double.TryParse(Text.Replace(",", string.Empty).Replace('/', '.'), out var valueOut)) {
        return 0;
      } else {
        return valueOut;
      }
    }

    /// <summary>
    /// OnTextChanged uses this to read the number part before reformatting; it returns 0 when
    /// parsing fails.
    /// </summary>
    public double ToDoubleValue(string text)
    {
      if (!double.TryParse(text.Replace(",", string.Empty).Replace('/', '.'), out var valueOut)) {
        return 0;
      } else {
        return valueOut;
      }
    }

    /// <summary>
    /// Plain parse with no handling of commas or '/', so formatted text such as '1,234' returns 0.
    /// </summary>
    public int ToIntegerValue()
    {
      if (!int.TryParse(Text, out var valueOut)) {
        return 0;
      } else {
        return valueOut;
      }
    }

    /// <summary>
    /// The error colour lasts only until the next Enter, Leave or Enabled change resets BackColor.
    /// </summary>
    public void RaiseError()
    {
      this.BackColor = this.ErrorColor;
    }

    /// <summary>
    /// Spells the text only in Integer or Decimal mode; other modes and speller exceptions return
    /// empty.
    /// </summary>
    public string ToAlphabetText()
    {
      if (this.ValidationCheck == ValidationStates.Decimal || this.ValidationCheck == ValidationStates.Integer) {
        try {
          return NumberSpeller.SpellWithCurrency(this.Text);
        } catch {
          return string.Empty;
        }
      } else {
        return string.Empty;
      }
    }
    /// <summary>
    /// Scratch buffer in OnTextChanged, used first for the formatted number and then for the
    /// spelled text.
    /// </summary>
    private string dateTimeText;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private bool _DisabledReplacePersianChar;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private sTextBox.delSearchFor SearchForEvent;

    /// <summary>
    /// Normalises assigned text unless DisabledReplacePersianChar is set; OnTextChanged follows the
    /// same setting.
    /// </summary>
    public override string Text
    {
      get
      {
        return base.Text;
      }
      set
      {
        if (this.DisabledReplacePersianChar) {
          base.Text = value;
        } else {
          base.Text = Types.ReplacePersianCharAndNumber(value);
        }
      }
    }

    public bool DisabledReplacePersianChar
    {
      get { return this._DisabledReplacePersianChar; }
      set { this._DisabledReplacePersianChar = value; }
    }

    /// <summary>
    /// Wired to the watermark's VisibleChanged: when the watermark shows, the clear label is
    /// hidden.
    /// </summary>
    private void sTextBox_VisibleChanged(object s, EventArgs a)
    {
      if (this.lblWaterMark.Visible) {
        this.lblClear.Hide();
      }
    }

    /// <summary>
    /// Undoes any Show of the clear label while the box is read-only, disabled or in the designer.
    /// </summary>
    private void lblClear_VisibleChanged(object s, EventArgs a)
    {
      if ((this.ReadOnly || !this.Enabled) || this.DesignMode) {
        this.lblClear.Hide();
      }
    }

    private void lblClear_Click(object s, EventArgs a)
    {
      // Clear empties the text, and the labels are then put in the empty state directly.
      this.Clear();
      this.lblClear.Hide();
      lblWaterMark.Show();
    }
    public sTextBox()
    {
      this.DoubleBuffered = true;
      this.toolTip = new ToolTip();
      this.lblWaterMark = new Label();
      this.lblClear = new Label();
      this._showlblClear = true;
      this._ErrorColor = Color.FromArgb(255, 255, 230);
      this._EnterColor = Color.FromArgb(235, 245, 255);
      this.Nullable = true;
      this.SendTabWhenDownKeyPressed = true;
      this.PlusKeyCallSearchFor = false;

      this.lblWaterMark.ForeColor = Color.Gray;
      this.lblWaterMark.BackColor = Color.Transparent;
      this.lblWaterMark.AutoSize = true;
      base.AcceptsReturn = false;

      // A new label has empty text, so the default title is always assigned here and drawn red by
      // the WaterMark setter.
      if (string.IsNullOrEmpty(WaterMark))
        this.WaterMark = "عنوان تعريف نشده است";

      this.lblWaterMark.Text = this.WaterMark;
      this.lblWaterMark.Font = new Font("B Koodak", 8);
      this.lblWaterMark.RightToLeft = RightToLeft.Yes;
      this.lblWaterMark.TextAlign = ContentAlignment.MiddleLeft;
      this.Controls.Add(lblWaterMark);
      this.lblWaterMark.Click += lblWaterMark_Click;
      if (!string.IsNullOrEmpty(this.Text))
        this.lblWaterMark.Hide();
      // The watermark sits 7 pixels right of base.Left and is centred vertically in the box.
      this.lblWaterMark.Left = base.Left + 7;
      this.lblWaterMark.Top = base.Height / 2 - this.lblWaterMark.Height / 2;
      this.lblWaterMark.VisibleChanged += this.sTextBox_VisibleChanged;

      this.toolTip.SetToolTip(this, this.lblWaterMark.Text);

      // The clear label starts hidden and appears from OnEnter or OnTextChanged once there is text
      // and focus.
      this.lblClear.AutoSize = false;
      this.lblClear.BackColor = Color.Transparent;
      this.lblClear.Size = new Size(20, 20);
      this.Controls.Add(lblClear);
      this.lblClear.Visible = false;
      this.lblClear.Image = Resource.Images.Png(ImageType.ControlsClearText);
      this.lblClear.Cursor = Cursors.Hand;
      this.lblClear.VisibleChanged += this.lblClear_VisibleChanged;
      this.lblClear.Click += this.lblClear_Click;
    }

    /// <summary>
    /// Until the ValidationCheck setter runs, alignment and watermark visibility are not adjusted
    /// for any mode.
    /// </summary>
    private ValidationStates _ValidationCheck;
  }
}
