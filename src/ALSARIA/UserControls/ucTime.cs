/*
 * Holds a time of day as two numeric text boxes, hours and minutes, split by a colon label, and
 * turns them into an "HH:mm" string or a count of minutes after midnight. Typing in the hour field
 * moves focus to minutes once the hour can't grow, and a single large minute digit can send a Tab
 * onward. Arrow, plus and minus keys move between fields or step values. The Text setter is the
 * one parsing path used by paste, current time and SetShortTime.
 */
using ALSARIA.Controls;
using ALSARIA.Utility;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.UserControls;

public class ucTime : ucBase
{
	public delegate void textChange(object sender, EventArgs e);

	/// <summary>
	/// When true, which the constructor makes the default, a one-digit minute above 5 sends a Tab
	/// key on.
	/// </summary>
	private bool sendTab;

	private bool canEnterInvalidTime;

	private IContainer components;

	private TableLayoutPanel tableLayoutPanel1;

	private Label label1;

	private sTextBox sTxtMin;

	private sTextBox sTxtHour;

	private ContextMenuStrip cmsMenu;

	private ToolStripMenuItem lblShow;

	private ToolStripSeparator AddSeperator;

	private ToolStripMenuItem lblCopy;

	private ToolStripMenuItem lblPaste;

	private ToolStripSeparator toolStripSeparator1;

	private ToolStripMenuItem lblClear;

	private ToolStripSeparator toolStripSeparator2;

	private ToolStripMenuItem ClearTxt;

	public bool SendTab
	{
		get
		{
			return sendTab;
		}
		set
		{
			sendTab = value;
		}
	}

	public bool CanEnterInvalidTime
	{
		get
		{
			return canEnterInvalidTime;
		}
		set
		{
			// Allowing invalid times lets the hour take a third digit, so values past 23 can be
			// typed; the hour then only jumps to minutes after three digits.
			sTxtHour.MaxLength = (value ? 3 : 2);
			canEnterInvalidTime = value;
		}
	}

	public override string Text
	{
		get
		{
			// Each part is padded to at least two digits, e.g. hour "7" and minute "5" give
			// "07:05".
			return Types.ToInt(sTxtHour.Text).ToString("00") + ":" + Types.ToInt(sTxtMin.Text).ToString("00");
		}
		set
		{
			// Accepts three shapes: one colon ("9:30" sets "9" and "30" unchecked), four
			// characters ("0930" sets each part only if under 24 or 60, else keeps that field), or
			// anything else, which resets both to "00".
			if (Utility.Common.GetCharCount(value, ':') == 1)
			{
				string[] array = value.Split(':');
				if (array != null && array.Length >= 2)
				{
					sTxtHour.Text = array[0];
					sTxtMin.Text = array[1];
				}
			}
			else if (value.Length == 4)
			{
				if (Types.ToInt(value.Substring(0, 2)) < 24)
				{
					sTxtHour.Text = value.Substring(0, 2);
				}
				if (Types.ToInt(value.Substring(2, 2)) < 60)
				{
					sTxtMin.Text = value.Substring(2, 2);
				}
			}
			else
			{
				sTxtHour.Text = (sTxtMin.Text = "00");
			}
		}
	}

	protected override void OnEnter(EventArgs e)
	{
		sTxtHour.Focus();
		base.OnEnter(e);
	}

	private void sTxtMin_Leave(object sender, EventArgs e)
	{
		// Pads a lone digit 1 to 9; a lone "0" is left as one character.
		if (sTxtMin.Text.Length == 1)
		{
			int num = Types.ToInt(sTxtMin.Text);
			if (num > 0 && num < 10)
			{
				sTxtMin.Text = sTxtMin.Text.Insert(0, "0");
			}
		}
	}

	private void sTxtHour_Leave(object sender, EventArgs e)
	{
		if (sTxtHour.Text.Length == 1)
		{
			int num = Types.ToInt(sTxtHour.Text);
			if (num > 0 && num < 10)
			{
				sTxtHour.Text = sTxtHour.Text.Insert(0, "0");
			}
		}
		// An hour over 23 is only marked with the error colour, not corrected.
		if (sTxtHour.IntegerValue > 23)
		{
			sTxtHour.BackColor = sTxtHour.ErrorColor;
		}
	}

	public string GetStringTime()
	{
		// Keeps a three-digit hour at three digits, e.g. hour "124" and minute "5" give "124:05".
		return Types.ToInt(sTxtHour.Text).ToString(new string('0', (sTxtHour.TextLength > 2) ? 3 : 2)) + label1.Text + Types.ToInt(sTxtMin.Text).ToString("00");
	}

	public string GetHourString()
	{
		return GetHour().ToString("00");
	}

	public int GetHour()
	{
		return sTxtHour.IntegerValue;
	}

	public string GetMinString()
	{
		return GetMin().ToString("00");
	}

	public int GetMin()
	{
		return sTxtMin.IntegerValue;
	}

	public short GetShortTime()
	{
		// Minutes after midnight, e.g. 09:30 gives 9*60+30 = 570, passed as a string into
		// Types.ToShort.
		return Types.ToShort((Types.ToInt(sTxtHour.Text) * 60 + Types.ToInt(sTxtMin.Text)).ToString());
	}

	public int GetIntTime()
	{
		return Types.ToInt(GetShortTime().ToString());
	}

	public void SetShortTime(short time = 0)
	{
		Text = Types.ConvertShortTimeTotring(time);
		// Clears both selections so neither field stays highlighted after its text is replaced.
		sTxtMin.SelectionStart = 0;
		sTxtMin.SelectionLength = 0;
		sTxtHour.SelectionStart = 0;
		sTxtHour.SelectionLength = 0;
	}

	public void SetShortTime(int time)
	{
		// The cast keeps only the low 16 bits, so values outside the short range wrap first.
		SetShortTime((short)time);
	}

	public bool IsValidTime()
	{
		// Checks the normalized Text, so empty fields are tested as "00:00".
		return ALSARIA.Utility.Validation.IsValidTime(Text);
	}

	private void label1_Click(object sender, EventArgs e)
	{
		sTxtHour.Focus();
	}

	private void lblCopy_Click(object sender, EventArgs e)
	{
		try
		{
			Clipboard.SetText(Text);
		}
		catch
		{
		}
	}

	private void lblClear_Click(object sender, EventArgs e)
	{
		try
		{
			// Copies the time before clearing both fields, acting as a cut; clipboard errors are
			// ignored.
			Clipboard.SetText(Text);
		}
		catch
		{
		}
		sTxtHour.Clear();
		sTxtMin.Clear();
	}

	private void lblPaste_Click(object sender, EventArgs e)
	{
		try
		{
			// Pasted text goes through the Text setter, so a shape it does not accept becomes
			// 00:00.
			Text = Clipboard.GetText();
		}
		catch
		{
		}
	}

	private void ClearTxt_Click(object sender, EventArgs e)
	{
		sTxtHour.Clear();
		sTxtMin.Clear();
		sTxtHour.Focus();
	}

	private void sTxtMin_TextChanged(object sender, EventArgs e)
	{
		// Only a single minute digit 6 to 9 moves on, since no valid minute starts with one.
		if (sTxtMin.TextLength != 1 || Types.ToInt(sTxtMin.Text) <= 5)
		{
			return;
		}
		if (SendTab)
		{
			SendKeys.Send("{Tab}");
		}
	}

	private void sTxtHour_TextChanged(object sender, EventArgs e)
	{
		if (!CanEnterInvalidTime)
		{
			// In normal mode an hour digit 3 to 9, or any two-digit hour, is complete and focus
			// jumps to minutes; "0", "1" or "2" waits for a second digit.
			if (sTxtHour.TextLength != 1 || Types.ToInt(sTxtHour.Text) <= 2)
			{
				if (sTxtHour.TextLength == 2)
				{
					sTxtMin.Focus();
				}
			}
			else
			{
				sTxtMin.Focus();
			}
		}
		else if (sTxtHour.TextLength >= 3)
		{
			sTxtMin.Focus();
		}
		if (sTxtHour.IntegerValue > 23)
		{
			sTxtHour.BackColor = sTxtHour.ErrorColor;
		}
	}

	private void PressNow_Click(object sender, EventArgs e)
	{
		Text = PersianNowDate.nowTimeColon(":");
		sTxtMin.SelectionLength = 0;
		sTxtHour.Focus();
		sTxtHour.SelectAll();
	}

	private void cmsMenu_Opening(object sender, CancelEventArgs e)
	{
		lblPaste.Enabled = (lblCopy.Enabled = sTxtHour.TextLength > 0 || sTxtMin.TextLength > 0);
		try
		{
			lblClear.Enabled = Clipboard.ContainsText();
		}
		catch
		{
		}
	}

	private void sTxtMin_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Backspace in an empty minute field returns to the hour field with the caret at its end.
		if (sTxtMin.TextLength == 0 && e.KeyChar == '\b')
		{
			sTxtHour.Focus();
			sTxtHour.SelectionStart = sTxtHour.TextLength;
		}
	}

	private void sTxtMin_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Left)
		{
			sTxtHour.Focus();
		}
		else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
		{
			int num = Types.ToInt(sTxtMin.Text);
			// Steps by one with wrapping: 58 becomes 59, 59 becomes 01, and 01 or 00 becomes 59.
			sTxtMin.Text = ((num + 1 > 59) ? 1 : (num + 1)).ToString("00");
			Focus();
			sTxtMin.Focus();
		}
		else if (e.KeyCode == Keys.Subtract)
		{
			int num2 = Types.ToInt(sTxtMin.Text);
			sTxtMin.Text = ((num2 - 1 < 1) ? 59 : (num2 - 1)).ToString("00");
			Focus();
			sTxtMin.Focus();
		}
	}

	private void sTxtHour_KeyDown(object sender, KeyEventArgs e)
	{
		if (e.KeyCode == Keys.Right)
		{
			sTxtMin.Focus();
		}
		else if (e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus)
		{
			int num = Types.ToInt(sTxtHour.Text);
			// Same stepping for hours: 22 becomes 23, 23 becomes 01, and 01 or 00 becomes 23.
			sTxtHour.Text = ((num + 1 > 23) ? 1 : (num + 1)).ToString("00");
			Focus();
			sTxtHour.Focus();
		}
		else if (e.KeyCode == Keys.Subtract)
		{
			int num2 = Types.ToInt(sTxtHour.Text);
			sTxtHour.Text = ((num2 - 1 < 1) ? 23 : (num2 - 1)).ToString("00");
			Focus();
			sTxtHour.Focus();
		}
	}

	private void sTxtHour_Enter(object sender, EventArgs e)
	{
		// Selecting all on entry lets the next typed digit replace the whole field.
		sTxtHour.SelectAll();
	}

	private void sTxtMin_Enter(object sender, EventArgs e)
	{
		sTxtMin.SelectAll();
	}

	protected override void Dispose(bool disposing)
	{
		// The container also owns cmsMenu, which was created with it.
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(ucTime));
		tableLayoutPanel1 = new TableLayoutPanel();
		label1 = new Label();
		cmsMenu = new ContextMenuStrip(components);
		lblShow = new ToolStripMenuItem();
		AddSeperator = new ToolStripSeparator();
		lblCopy = new ToolStripMenuItem();
		lblPaste = new ToolStripMenuItem();
		toolStripSeparator1 = new ToolStripSeparator();
		lblClear = new ToolStripMenuItem();
		toolStripSeparator2 = new ToolStripSeparator();
		ClearTxt = new ToolStripMenuItem();
		sTxtMin = new sTextBox();
		sTxtHour = new sTextBox();
		tableLayoutPanel1.SuspendLayout();
		cmsMenu.SuspendLayout();
		SuspendLayout();
		tableLayoutPanel1.ColumnCount = 3;
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10f));
		tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
		tableLayoutPanel1.Controls.Add(label1, 1, 0);
		tableLayoutPanel1.Controls.Add(sTxtMin, 0, 0);
		tableLayoutPanel1.Controls.Add(sTxtHour, 2, 0);
		tableLayoutPanel1.Dock = DockStyle.Fill;
		tableLayoutPanel1.Location = new System.Drawing.Point(1, 1);
		tableLayoutPanel1.Name = "tableLayoutPanel1";
		tableLayoutPanel1.RightToLeft = RightToLeft.Yes;
		tableLayoutPanel1.RowCount = 1;
		tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
		tableLayoutPanel1.Size = new System.Drawing.Size(68, 22);
		tableLayoutPanel1.TabIndex = 4;
		label1.BackColor = SystemColors.Window;
		label1.ContextMenuStrip = cmsMenu;
		label1.Dock = DockStyle.Fill;
		label1.Font = new System.Drawing.Font("Tahoma", 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point);
		label1.ForeColor = SystemColors.ControlDarkDark;
		label1.Location = new System.Drawing.Point(29, 0);
		label1.Margin = new Padding(0);
		label1.Name = "label1";
		label1.Size = new System.Drawing.Size(10, 22);
		label1.TabIndex = 1;
		label1.Text = ":";
		label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		label1.Click += new EventHandler(label1_Click);
		cmsMenu.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point);
		cmsMenu.Items.AddRange(new ToolStripItem[8] { lblShow, AddSeperator, lblCopy, lblPaste, toolStripSeparator1, lblClear, toolStripSeparator2, ClearTxt });
		cmsMenu.Name = "cmsMenu";
		cmsMenu.RenderMode = ToolStripRenderMode.System;
		cmsMenu.Size = new System.Drawing.Size(159, 132);
		lblShow.Image = (System.Drawing.Image)componentResourceManager.GetObject("lblShow.Image");
		lblShow.Name = "lblShow";
		lblShow.ShortcutKeys = Keys.Control | Keys.Insert;
		lblShow.ShowShortcutKeys = false;
		lblShow.Size = new System.Drawing.Size(158, 22);
		lblShow.Text = "نمایش به روز حال(N)";
		AddSeperator.Name = "AddSeperator";
		AddSeperator.Size = new System.Drawing.Size(155, 6);
		lblCopy.Image = (System.Drawing.Image)componentResourceManager.GetObject("lblCopy.Image");
		lblCopy.Name = "lblCopy";
		lblCopy.ShortcutKeys = Keys.Control | Keys.X;
		lblCopy.ShowShortcutKeys = false;
		lblCopy.Size = new System.Drawing.Size(158, 22);
		lblCopy.Text = "پاک کردن";
		lblPaste.Image = (System.Drawing.Image)componentResourceManager.GetObject("lblPaste.Image");
		lblPaste.Name = "lblPaste";
		lblPaste.ShortcutKeys = Keys.Control | Keys.C;
		lblPaste.ShowShortcutKeys = false;
		lblPaste.Size = new System.Drawing.Size(158, 22);
		lblPaste.Text = "کپی";
		toolStripSeparator1.Name = "toolStripSeparator1";
		toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
		lblClear.Image = (System.Drawing.Image)componentResourceManager.GetObject("lblClear.Image");
		lblClear.Name = "lblClear";
		lblClear.ShortcutKeys = Keys.Control | Keys.V;
		lblClear.ShowShortcutKeys = false;
		lblClear.Size = new System.Drawing.Size(158, 22);
		lblClear.Text = "چسباندن";
		toolStripSeparator2.Name = "toolStripSeparator2";
		toolStripSeparator2.Size = new System.Drawing.Size(155, 6);
		ClearTxt.Image = (System.Drawing.Image)componentResourceManager.GetObject("ClearTxt.Image");
		ClearTxt.Name = "ClearTxt";
		ClearTxt.ShortcutKeys = Keys.Shift | Keys.Delete;
		ClearTxt.ShowShortcutKeys = false;
		ClearTxt.Size = new System.Drawing.Size(158, 22);
		ClearTxt.Text = "پاک کردن زمان(F)";
		sTxtMin.BorderStyle = BorderStyle.None;
		sTxtMin.ContextMenuStrip = cmsMenu;
		sTxtMin.Dock = DockStyle.Fill;
		sTxtMin.ErrorColor = System.Drawing.Color.Red;
		sTxtMin.HelpIndex = null;
		sTxtMin.Location = new System.Drawing.Point(39, 0);
		sTxtMin.Margin = new Padding(0);
		sTxtMin.MaxLength = 2;
		sTxtMin.Multiline = true;
		sTxtMin.Name = "sTxtMin";
		sTxtMin.RightToLeft = RightToLeft.Yes;
		sTxtMin.ShowlblClear = false;
		sTxtMin.Size = new System.Drawing.Size(29, 22);
		sTxtMin.TabIndex = 3;
		sTxtMin.Tag = "A";
		sTxtMin.TextAlign = HorizontalAlignment.Right;
		sTxtMin.ValidationCheck = ValidationStates.Numeric;
		sTxtMin.WaterMark = "00";
		sTxtMin.TextChanged += new EventHandler(sTxtMin_TextChanged);
		sTxtMin.Enter += new EventHandler(sTxtMin_Enter);
		sTxtMin.KeyDown += new KeyEventHandler(sTxtMin_KeyDown);
		sTxtMin.KeyPress += new KeyPressEventHandler(sTxtMin_KeyPress);
		sTxtMin.Leave += new EventHandler(sTxtMin_Leave);
		sTxtHour.BorderStyle = BorderStyle.None;
		sTxtHour.ContextMenuStrip = cmsMenu;
		sTxtHour.Dock = DockStyle.Fill;
		sTxtHour.ErrorColor = System.Drawing.Color.Red;
		sTxtHour.HelpIndex = null;
		sTxtHour.Location = new System.Drawing.Point(0, 0);
		sTxtHour.Margin = new Padding(0);
		sTxtHour.MaxLength = 2;
		sTxtHour.Multiline = true;
		sTxtHour.Name = "sTxtHour";
		sTxtHour.RightToLeft = RightToLeft.Yes;
		sTxtHour.ShowlblClear = false;
		sTxtHour.Size = new System.Drawing.Size(29, 22);
		sTxtHour.TabIndex = 0;
		sTxtHour.Tag = "A";
		sTxtHour.TextAlign = HorizontalAlignment.Right;
		sTxtHour.ValidationCheck = ValidationStates.Numeric;
		sTxtHour.WaterMark = "00";
		sTxtHour.TextChanged += new EventHandler(sTxtHour_TextChanged);
		sTxtHour.Enter += new EventHandler(sTxtHour_Enter);
		sTxtHour.KeyDown += new KeyEventHandler(sTxtHour_KeyDown);
		sTxtHour.Leave += new EventHandler(sTxtHour_Leave);
		AutoScaleMode = AutoScaleMode.Inherit;
		BackColor = System.Drawing.Color.LightSlateGray;
		ContextMenuStrip = cmsMenu;
		Controls.Add(tableLayoutPanel1);
		Cursor = Cursors.IBeam;
		Name = "ucTime";
		Padding = new Padding(1);
		Size = new System.Drawing.Size(70, 24);
		tableLayoutPanel1.ResumeLayout(false);
		tableLayoutPanel1.PerformLayout();
		cmsMenu.ResumeLayout(false);
		ResumeLayout(false);
	}

	public ucTime()
	{
		sendTab = true;
		components = null;
		InitializeComponent();
		// Menu handlers can only be attached after InitializeComponent has created the items.
		lblPaste.Click += lblCopy_Click;
		lblShow.Click += PressNow_Click;
		lblCopy.Click += lblClear_Click;
		lblClear.Click += lblPaste_Click;
		ClearTxt.Click += ClearTxt_Click;
	}
}
