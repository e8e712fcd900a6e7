/*
 * Provides a Markdown editor control: a rich text box under a toolbar of formatting buttons, with
 * a browser preview beside it. Each toolbar handler reads the selection from txt and rebuilds the
 * text with string Insert and Remove calls. It assigns the result back to txt.Text and then
 * restores the selection. Every Text assignment fires TextChanged, which calls RefreshHtml.
 * RefreshHtml loads the page built by GetHtml into the browser, or does nothing while the preview
 * panel is collapsed. Init must be called before the image dialog is opened, because the dialog's
 * config is set only there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Resource;
using ALSARIA.EntityView;
using ALSARIA.Controls.MessageForms;

namespace ALSARIA.Markdown
{
    /// <summary>
    /// User control that holds the editor, toolbar and preview; all editing state lives in the text
    /// of txt, with no separate document model.
    /// </summary>
    public class ucMarkdowm : ucBase
    {
        /// <summary>
        /// Config handed to frmInsertImage; null until Init runs, and passed to the dialog as null
        /// if Init is never called.
        /// </summary>
        private MarkdownConfig _config = null;
        /// <summary>
        /// Stays null in the shown code, so Dispose skips it; the child controls are disposed by
        /// the base class through the Controls collection.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Panel1 holds the toolbar and editor, Panel2 the preview; Panel2Collapsed is the preview
        /// on/off switch that RefreshHtml checks before doing any work.
        /// </summary>
        private ALSARIA.Controls.aSplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Public so callers can reach the editor directly; any change to its Text, whether typed
        /// or assigned in code, reloads the preview through txt_TextChanged.
        /// </summary>
        public RichTextBox txt;
        private ToolStrip toolStrip1;
        /// <summary>
        /// Shows the page built by GetHtml; script errors inside it are suppressed by the setting
        /// in InitializeComponent.
        /// </summary>
        private WebBrowser webBrowser1;
        /// <summary>
        /// Builds the designer layout first, then adds the toolbar items in display order, then
        /// hooks the editor's TextChanged.
        /// </summary>
        public ucMarkdowm()
        {
            // InitializeComponent must run before the toolbar code below, since it is what creates
            // toolStrip1 and txt.
            _config = null;
            components = null;
            InitializeComponent();

            // Each button is a fixed 32x32 image button. What it does is decided only by the
            // handler it is wired to, so read that handler's body rather than its tooltip when
            // changing a button.
            ToolStripButton tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.網頁模式32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_ViewDesktopBorderline);
            tsb.ToolTipText = "顯示瀏覽器預覽";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.粗體_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Bold);
            tsb.ToolTipText = "粗體";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.斜體_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Italic);
            tsb.ToolTipText = "斜體";
            this.toolStrip1.Items.Add(tsb);

            // Heading picker: BarButtonClicked_H maps index 0 to "##" and index 1 to "###". It
            // reacts to SelectedIndexChanged, so choosing the item that is already selected does
            // nothing.
            ToolStripComboBox cbo = new ToolStripComboBox();
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            cbo.Items.Add("標題1");
            cbo.Items.Add("標題2");
            cbo.AutoSize = false;
            cbo.Height = 32;
            cbo.Width = 50;
            cbo.SelectedIndexChanged += new System.EventHandler(this.BarButtonClicked_H);
            this.toolStrip1.Items.Add(cbo);

            this.toolStrip1.Items.Add(new ToolStripSeparator());

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.復原_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Redo);
            tsb.ToolTipText = "復原上個動作";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.重做動作_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Undo);
            tsb.ToolTipText = "重做上個動作";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.靠右對齊_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Center);
            tsb.ToolTipText = "靠右";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.靠左對齊_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Left);
            tsb.ToolTipText = "靠左";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.置中對齊_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Right);
            tsb.ToolTipText = "置中";
            this.toolStrip1.Items.Add(tsb);

            this.toolStrip1.Items.Add(new ToolStripSeparator());

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.連結_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_InsertLink);
            tsb.ToolTipText = "插入超連結";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.相片_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_InsertImage);
            tsb.ToolTipText = "插入圖片";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.輸入縮排_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_CodeBlock);
            tsb.ToolTipText = "程式碼區塊";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.表格_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_InsertTable);
            tsb.ToolTipText = "插入表格";
            this.toolStrip1.Items.Add(tsb);

            this.toolStrip1.Items.Add(new ToolStripSeparator());

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.編號清單_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_MiuLiNumber);
            tsb.ToolTipText = "編號列表";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.引用_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Quote);
            tsb.ToolTipText = "引用格式 (>)";
            this.toolStrip1.Items.Add(tsb);

            this.toolStrip1.Items.Add(new ToolStripSeparator());

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.複製_32X32);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_Copy);
            tsb.ToolTipText = "複製文字";
            this.toolStrip1.Items.Add(tsb);

            tsb = new ToolStripButton();
            tsb.AutoSize = false;
            tsb.Size = new System.Drawing.Size(32, 32);
            tsb.Image = Images.Png(ImageType.旋轉);
            tsb.Click += new System.EventHandler(this.BarButtonClicked_ReExportHtml);
            tsb.ToolTipText = "重新產生 HTML 資料";
            this.toolStrip1.Items.Add(tsb);

            this.toolStrip1.Items.Add(new ToolStripSeparator());

            // From here on every Text assignment reloads the preview, including the intermediate
            // assignments inside each toolbar handler.
            this.txt.TextChanged += new EventHandler(this.txt_TextChanged);

        }

        /// <summary>
        /// Only stores the config; it is read solely when the image dialog is created.
        /// </summary>
        public void Init(MarkdownConfig config)
        {
            this._config = config;

        }

        /// <summary>
        /// Builds the whole page from the current text on every read; nothing is cached.
        /// </summary>
        public string Html
        {
            get { return GetHtml(); }
        }
        /// <summary>
        /// Setting replaces the entire text and, through TextChanged, refreshes the preview; the
        /// caret position is not preserved.
        /// </summary>
        public string MdText
        {
            get { return txt.Text; }
            set { this.txt.Text = value; }
        }

        /// <summary>
        /// Toggles a heading mark for the selected text; an empty selection returns without change.
        /// </summary>
        private void BarButtonClicked_H(object sender, EventArgs e)
        {
            if (this.txt.SelectedText.Length == 0) return;

            ToolStripComboBox cbo = (ToolStripComboBox)sender;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            string raw = this.txt.SelectedText;
            string text = "";
            string wrapChar = "";

            if (cbo.SelectedIndex == 0)
            {
                wrapChar += "##";
            }
            else if (cbo.SelectedIndex == 1)
            {
                wrapChar += "###";
            }
            // The mark counts as already present only when the selection starts with it. Otherwise
            // the mark plus " " is inserted at the start of the selection's line.
            if (!raw.StartsWith(wrapChar))
            {
                // ls is the first character of the line holding the selection start. Example:
                // ls=20, si=24, sl=5 with "##". "## " is inserted at 20, and the new selection
                // runs from 20 for 5+4+3=12 characters. That covers the mark, the text before the
                // selection on that line, and the selection itself.
                int ls = this.txt.GetFirstCharIndexFromLine(this.txt.GetLineFromCharIndex(si));
                text = this.txt.Text.Insert(ls, wrapChar + " ");
                this.txt.Text = text;

                this.txt.SelectionStart = ls;
                this.txt.SelectionLength = sl + (si - ls) + wrapChar.Length + 1;
            }
            else
            {
                // The selection is cut out and a cleaned copy is inserted at the same index.
                // Replace strips every occurrence of the mark inside the selection, not only the
                // leading one, so "### x" with "##" becomes "# x".
                text = this.txt.Text.Remove(si, sl);
                this.txt.Text = text;
                text = this.txt.Text.Insert(si, raw.Replace(wrapChar, ""));
                this.txt.Text = text;
            }

            RefreshHtml();
        }
        /// <summary>
        /// Shows or hides the preview panel. RefreshHtml does nothing while the panel is hidden, so
        /// after it is shown again the browser keeps the page it last loaded until the next text
        /// change.
        /// </summary>
        private void BarButtonClicked_ViewDesktopBorderline(object sender, EventArgs e)
        {
            this.splitContainer1.Panel2Collapsed = !this.splitContainer1.Panel2Collapsed;
        }
        /// <summary>
        /// Toggles "**" around the selection: if the selected text already starts and ends with
        /// "**" they are removed, otherwise added. An empty selection or empty editor returns
        /// early.
        /// </summary>
        private void BarButtonClicked_Bold(object sender, EventArgs e)
        {
            if (this.txt.Text.Length == 0 || this.txt.SelectedText.Length == 0) return;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            string raw = this.txt.Text.Substring(si, sl);
            string text = "";
            if (raw.StartsWith("**") && raw.EndsWith("**"))
            {
                // Once the leading pair is removed, the closing pair starts at si+sl-4. For
                // "**abc**" with sl=7 that is si+3, just past "abc". The new selection length is
                // 7-4=3.
                text = this.txt.Text.Remove(si, 2);
                this.txt.Text = text;
                text = this.txt.Text.Remove(si + sl - 4, 2);
                this.txt.Text = text;
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl - 4;
            }
            else
            {
                // The opening pair shifts the selection end by 2, so the closing pair goes in at
                // si+sl+2. Example: si=10, sl=3 ("abc") puts "**" at 10 and at 15, and the
                // selection becomes 10 with length 7.
                text = this.txt.Text.Insert(si, "**");
                this.txt.Text = text;
                text = this.txt.Text.Insert(si + sl + 2, "**");
                this.txt.Text = text;

                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 4;
            }
            RefreshHtml();
        }
        /// <summary>
        /// Same toggle as the bold handler with a single "*", so offsets move by 1 and lengths by
        /// 2. A selection already wrapped in "**" also starts and ends with "*", so it loses one
        /// asterisk per side instead of gaining one.
        /// </summary>
        private void BarButtonClicked_Italic(object sender, EventArgs e)
        {
            if (this.txt.Text.Length == 0 || this.txt.SelectedText.Length == 0) return;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            string raw = this.txt.Text.Substring(si, sl);
            string text = "";
            if (raw.StartsWith("*") && raw.EndsWith("*"))
            {
                text = this.txt.Text.Remove(si, 1);
                this.txt.Text = text;
                text = this.txt.Text.Remove(si + sl - 2, 1);
                this.txt.Text = text;
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl - 2;
            }
            else
            {
                text = this.txt.Text.Insert(si, "*");
                this.txt.Text = text;
                text = this.txt.Text.Insert(si + sl + 1, "*");
                this.txt.Text = text;

                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 2;
            }
            RefreshHtml();
        }
        /// <summary>
        /// 插入超連結
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_InsertLink(object sender, EventArgs e)
        {
            // Inserts "[title](url)" at the caret from the dialog's values, and a cancelled dialog
            // changes nothing. Selected text stays in place rather than being replaced, and title
            // and url are inserted exactly as returned.
            using (frmInsertLink frm = new frmInsertLink())
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                string url = frm.SelectedUrl;
                string title = frm.SelectedTitle;
                int si = this.txt.SelectionStart;
                string text = this.txt.Text.Insert(si, "[" + title + "]" + "(" + url + ")");
                this.txt.Text = text;
            }

        }
        /// <summary>
        /// 插入圖片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_InsertImage(object sender, EventArgs e)
        {
            // Same flow as the link handler, with the "![title](url)" form. The dialog receives
            // _config, so Init should have run first.
            using (frmInsertImage frm = new frmInsertImage(this._config))
            {
                if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
                string url = frm.SelectedUrl;
                string title = frm.SelectedTitle;
                int si = this.txt.SelectionStart;
                string text = this.txt.Text.Insert(si, "![" + title + "]" + "(" + url + ")");
                this.txt.Text = text;
            }

        }
        /// <summary>
        /// 程式碼區塊
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_CodeBlock(object sender, EventArgs e)
        {
            // Indents every line touched by the selection with four spaces, the Markdown
            // indented-code form. last comes from the selection's end index, so a selection ending
            // exactly at a line start also indents that line.
            if (this.txt.Text.Length == 0 || this.txt.SelectionStart < 0) return;
            int first = this.txt.GetLineFromCharIndex(this.txt.SelectionStart);
            int last = this.txt.GetLineFromCharIndex(this.txt.SelectionStart + this.txt.SelectionLength);

            for (int i = first; i <= last; i++)
            {
                // Line starts are re-read after each insert. Only spaces are added, so line
                // numbers stay stable while the offsets of later lines move by four per indented
                // line.
                int si = this.txt.GetFirstCharIndexFromLine(i);
                string text = this.txt.Text.Insert(si, "    ");
                this.txt.Text = text;
            }
            // Reassigning Text drops the selection, so the caret is placed at the start of the
            // first indented line.
            this.txt.SelectionStart = this.txt.GetFirstCharIndexFromLine(first);
            RefreshHtml();
        }
        /// <summary>
        /// 插入表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_InsertTable(object sender, EventArgs e)
        {
            // Wraps the selection in table pipes; an empty editor returns early.
            if (this.txt.Text.Length == 0 || this.txt.SelectionStart < 0) return;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            int first = this.txt.GetLineFromCharIndex(si);
            int last = this.txt.GetLineFromCharIndex(si + sl);

            if (sl == 0 || first == last)
            {
                // For an empty or single-line selection, " | \r\n | " is inserted after the
                // selection first and then before it. Inserting at the end first keeps si valid
                // for the second insert. The length adds the two 8-character strings, hence sl +
                // 16.
                string text = this.txt.Text.Insert(si + sl, " | \r\n | ");
                this.txt.Text = text;
                text = this.txt.Text.Insert(si, " | \r\n | ");
                this.txt.Text = text;
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 16;
            }
            else
            {
                // Multi-line case: "| " is added at the start of the first selected line. It is
                // then added at the start of the line following the one that contains position
                // si+sl+4 in the shifted text.
                int tsi = this.txt.GetFirstCharIndexFromLine(first);
                string text = this.txt.Text.Insert(tsi, "| ");
                this.txt.Text = text;

                int next = this.txt.GetLineFromCharIndex(si + sl + 4);
                tsi = this.txt.GetFirstCharIndexFromLine(next + 1);
                // GetFirstCharIndexFromLine returns -1 past the last line. In that case a line
                // break is appended so the line exists, and the lookup is repeated.
                if (tsi == -1)
                {
                    this.txt.Text = this.txt.Text + "\r\n";
                    tsi = this.txt.GetFirstCharIndexFromLine(next + 1);
                }

                text = this.txt.Text.Insert(tsi, "| ");
                this.txt.Text = text;



                // The selection is restored to start at si with its length set to sl + 8.
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 8;
            }
            RefreshHtml();
        }
        /// <summary>
        /// 引用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_Quote(object sender, EventArgs e)
        {
            // Prefixes ">" to each line from the selection's first to its last line. c holds the
            // two characters before a line start and is read only when at least two exist.
            if (this.txt.Text.Length == 0 || this.txt.SelectionStart < 0) return;
            int first = this.txt.GetLineFromCharIndex(this.txt.SelectionStart);
            int last = this.txt.GetLineFromCharIndex(this.txt.SelectionStart + this.txt.SelectionLength);

            for (int i = first; i <= last; i++)
            {
                int si = this.txt.GetFirstCharIndexFromLine(i);
                string text = "";
                string c = "";
                if (si > 1)
                {
                    c = this.txt.Text.Substring(si - 2, 2);
                }
                //加上換行
                if (i == first && si > 1 && c != "\r\n")
                {
                    // On the first line, when the two preceding characters are not "\r\n", a
                    // "\r\n" is inserted at the line start. si, i and last then move on by one so
                    // the marker and the loop follow the shifted text.
                    text = this.txt.Text.Insert(si, "\r\n");
                    this.txt.Text = text;
                    si += 1;
                    i += 1;
                    last += 1;
                }
                text = this.txt.Text.Insert(si, ">");
                this.txt.Text = text;
                // After the last line is marked, a break is put in front of the next line unless
                // it already starts with \r or \n, so the quote is set off below. A -1 means there
                // is no next line, and nothing is added.
                if (i == last)
                {
                    string s = "";
                    si = this.txt.GetFirstCharIndexFromLine(i + 1);
                    if (si != -1)
                    {
                        s = this.txt.Text.Substring(si, 1);
                        if (s != "\r" && s != "\n") //下一行不是空行補上
                        {
                            text = this.txt.Text.Insert(si, "\r\n");
                            this.txt.Text = text;
                        }
                    }
                }


            }
            // The caret returns to the start of the first handled line, since reassigning Text
            // dropped the selection.
            this.txt.SelectionStart = this.txt.GetFirstCharIndexFromLine(first);
            RefreshHtml();
        }
        /// <summary>
        /// 項次符號
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_MiuLiNumber(object sender, EventArgs e)
        {
            // Same line walk as the quote handler, but each pass inserts "j. " with j counting
            // from 1. A three-line selection therefore gets "1. ", "2. " and "3. ".
            if (this.txt.Text.Length == 0 || this.txt.SelectionStart < 0) return;
            int first = this.txt.GetLineFromCharIndex(this.txt.SelectionStart);
            int last = this.txt.GetLineFromCharIndex(this.txt.SelectionStart + this.txt.SelectionLength);
            int j = 1;
            for (int i = first; i <= last; i++)
            {
                int si = this.txt.GetFirstCharIndexFromLine(i);
                string text = "";
                string c = "";
                if (si > 1)
                {
                    c = this.txt.Text.Substring(si - 2, 2);
                }
                //加上換行
                if (i == first && si > 1 && c != "\r\n")
                {
                    text = this.txt.Text.Insert(si, "\r\n");
                    this.txt.Text = text;
                    si += 1;
                    i += 1;
                    last += 1;
                }
                text = this.txt.Text.Insert(si, j.ToString() + ". ");
                this.txt.Text = text;
                if (i == last)
                {
                    string s = "";
                    si = this.txt.GetFirstCharIndexFromLine(i + 1);
                    if (si != -1)
                    {
                        s = this.txt.Text.Substring(si, 1);
                        if (s != "\r" && s != "\n") //下一行不是空行補上
                        {
                            text = this.txt.Text.Insert(si, "\r\n");
                            this.txt.Text = text;
                        }
                    }
                }

                // j advances once per loop pass, independently of the one-line shift made on the
                // first line.
                j++;
            }
            this.txt.SelectionStart = this.txt.GetFirstCharIndexFromLine(first);
            RefreshHtml();
        }
        /// <summary>
        /// 插入目錄
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_Copy(object sender, EventArgs e)
        {
            // Inserts the literal "[TOC]" at the caret, leaving any selected text in place; the
            // preview shows whatever the Markdig conversion makes of it.
            int si = this.txt.SelectionStart;
            string text = "";
            text = this.txt.Text.Insert(si, "[TOC]");
            this.txt.Text = text;
            RefreshHtml();
        }
        /// <summary>
        /// 存檔
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_Save(object sender, EventArgs e)
        {
            string html = GetHtml();
        }
        /// <summary>
        /// 匯出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_ReExportHtml(object sender, EventArgs e)
        {
            // Writes the same page the preview shows to the chosen file, and cancelling writes
            // nothing. File.WriteAllText overwrites an existing file and writes UTF-8.
            string html = GetHtml();
            SaveFileDialog sf = new SaveFileDialog();
            if (sf.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                System.IO.File.WriteAllText(sf.FileName, html);
                OkInfoMessage.ShowMessage();
            }
        }

        /// <summary>
        /// 以標記包住選取文字或移除標記
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_Redo(object sender, EventArgs e)
        {
            // Toggles a wrap made of the 25-character opening "<center>__Top__ </center>" and the
            // 7-character closing "</Left>", so lengths change by 25+7=32. Unwrapping needs both
            // exact, case-sensitive marks. Once the opening is removed, the closing starts at si +
            // sl - 32.
            if (this.txt.Text.Length == 0 || this.txt.SelectedText.Length == 0) return;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            string raw = this.txt.Text.Substring(si, sl);
            string text = "";
            if (raw.StartsWith("<center>__Top__ </center>") && raw.EndsWith("</Left>"))
            {
                text = this.txt.Text.Remove(si, 25);
                this.txt.Text = text;
                text = this.txt.Text.Remove(si + sl - 32, 7);
                this.txt.Text = text;
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl - 32;
            }
            else
            {
                // The opening goes in first, so the closing lands at si + sl + 25, past the
                // shifted selection.
                text = this.txt.Text.Insert(si, "<center>__Top__ </center>");
                this.txt.Text = text;
                text = this.txt.Text.Insert(si + sl + 25, "</Left>");
                this.txt.Text = text;

                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 32;
            }
            RefreshHtml();
        }
        /// <summary>
        /// 以標記包住選取文字或移除標記
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_Undo(object sender, EventArgs e)
        {
            // Same toggle with the 22-character opening "<left>__Undo__ </left>" and the same
            // closing mark. Lengths change by 29, and the closing is found at si + sl - 29 after
            // unwrapping.
            if (this.txt.Text.Length == 0 || this.txt.SelectedText.Length == 0) return;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            string raw = this.txt.Text.Substring(si, sl);
            string text = "";
            if (raw.StartsWith("<left>__Undo__ </left>") && raw.EndsWith("</Left>"))
            {
                text = this.txt.Text.Remove(si, 22);
                this.txt.Text = text;
                text = this.txt.Text.Remove(si + sl - 29, 7);
                this.txt.Text = text;
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl - 29;
            }
            else
            {
                text = this.txt.Text.Insert(si, "<left>__Undo__ </left>");
                this.txt.Text = text;
                text = this.txt.Text.Insert(si + sl + 22, "</Left>");
                this.txt.Text = text;

                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 29;
            }
            RefreshHtml();
        }
        /// <summary>
        /// 靠右
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_Center(object sender, EventArgs e)
        {
            // Same toggle with the 25-character opening "<right>__right__ </right>" and the
            // "</Left>" closing, so lengths change by 32.
            if (this.txt.Text.Length == 0 || this.txt.SelectedText.Length == 0) return;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            string raw = this.txt.Text.Substring(si, sl);
            string text = "";
            if (raw.StartsWith("<right>__right__ </right>") && raw.EndsWith("</Left>"))
            {
                text = this.txt.Text.Remove(si, 25);
                this.txt.Text = text;
                text = this.txt.Text.Remove(si + sl - 32, 7);
                this.txt.Text = text;
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl - 32;
            }
            else
            {
                text = this.txt.Text.Insert(si, "<right>__right__ </right>");
                this.txt.Text = text;
                text = this.txt.Text.Insert(si + sl + 25, "</Left>");
                this.txt.Text = text;

                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 32;
            }
            RefreshHtml();
        }
        /// <summary>
        /// 靠左
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_Left(object sender, EventArgs e)
        {
            // Same toggle with the 23-character opening "<left>__left__</left > ", whose count
            // includes the trailing space. Lengths change by 30.
            if (this.txt.Text.Length == 0 || this.txt.SelectedText.Length == 0) return;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            string raw = this.txt.Text.Substring(si, sl);
            string text = "";
            if (raw.StartsWith("<left>__left__</left > ") && raw.EndsWith("</Left>"))
            {
                text = this.txt.Text.Remove(si, 23);
                this.txt.Text = text;
                text = this.txt.Text.Remove(si + sl - 30, 7);
                this.txt.Text = text;
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl - 30;
            }
            else
            {
                text = this.txt.Text.Insert(si, "<left>__left__</left > ");
                this.txt.Text = text;
                text = this.txt.Text.Insert(si + sl + 23, "</Left>");
                this.txt.Text = text;

                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 30;
            }
            RefreshHtml();
        }
        /// <summary>
        /// 置中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BarButtonClicked_Right(object sender, EventArgs e)
        {
            // Same toggle with the 28-character opening "<center>__Center__ </center>" and the
            // "</Left>" closing, so lengths change by 35.
            if (this.txt.Text.Length == 0 || this.txt.SelectedText.Length == 0) return;
            int si = this.txt.SelectionStart;
            int sl = this.txt.SelectionLength;
            string raw = this.txt.Text.Substring(si, sl);
            string text = "";
            if (raw.StartsWith("<center>__Center__ </center>") && raw.EndsWith("</Left>"))
            {
                text = this.txt.Text.Remove(si, 28);
                this.txt.Text = text;
                text = this.txt.Text.Remove(si + sl - 35, 7);
                this.txt.Text = text;
                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl - 35;
            }
            else
            {
                text = this.txt.Text.Insert(si, "<center>__Center__ </center>");
                this.txt.Text = text;
                text = this.txt.Text.Insert(si + sl + 28, "</Left>");
                this.txt.Text = text;

                this.txt.SelectionStart = si;
                this.txt.SelectionLength = sl + 35;
            }
            RefreshHtml();
        }
        /// <summary>
        /// Fires for typing and for every programmatic Text assignment. A toolbar action that
        /// assigns Text twice reloads the preview twice before its own closing RefreshHtml call.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
            RefreshHtml();
        }
        /// <summary>
        /// Builds the page from three parts. First a fixed head with a TeX-math configuration
        /// script and remote script tags, then the body converted from txt.Text, then the closing
        /// tags. The remote scripts take effect only if the browser can fetch them; the converted
        /// body is static HTML.
        /// </summary>
        private string GetHtml()
        {
            string html = @"<html>
        		<head>
        		<title>none title</title>
                    	<meta charset=""UTF-8"">
	                <script type=""text/x-mathjax-config"">
		            MathJax.Hub.Config({
			        tex2jax: {
				    skipTags: [""script"", ""noscript"", ""style"", ""textarea""],
				    inlineMath: [['$', '$'], ['\\(', '\\)']],
				    displayMath: [['$$', '$$']],
			            processEscapes: true,
			            Macros: {
                                        B: ['{\\bf #1}',1],
                                        bold: ['{\\bf #1}',1],
				        x: '{\\color{red} #1}',
                                        bgreen: ['{\\color{green} #1}',1],
				        by: ['{\\color{blue} #1}',1],
				        times: ['{\\color{red} \\checkmark}'],
                                        times: ['{\\color{red} \\times}'],
                                        And:  '\\;\\mathrm{And}\\;',
                                        Or:  '\\;\\mathrm{Or}\\;',
                                        Not: '\\;\\mathrm{Not}\\;',
                                        sub: ['_{\\mathrm{#1}}', 1],
                                        sup: ['^{\\mathrm{#1}}', 1],
                                        tp:  ['_| _',2],
                                        bg: ['\\mathrm{\\color{blue}{#1}}', 1],
				        green: ['\\mathrm{\\color{green}{#1}}', 1],
                                        red: ['\\mathrm{\\color{red}{#1}}', 1],
                                        bgcolor: ['\\mathrm{\\colorbox{yellow}{#1}}', 1],
			            }
		            }
		            });
	                </script>
    	        	<script type=""text/javascript"" async src=""https://cdn.mathjax.org/mathjax/latest/MathJax.js?config=TeX-AMS-MML_HTMLorMML""></script>
        		<script type=""module"" src=""https://gcore.jsdelivr.net/npm/zerosetup""></script>
        		<script defer src=""https://gcore.jsdelivr.net/npm/shikiji@0.6.2/dist/markdown-it-shikiji.min.js""></script>
        		<script src=""https://cdnjs.cloudflare.com/ajax/libs/markdown-it/12.3.0/markdown-it.min.js""></script>
				<script src=""https://cdnjs.cloudflare.com/ajax/libs/markdown-it-task-lists/2.1.1/markdown-it-task-lists.min.js""></script>
        		<script type=""module"" src=""https://zerodevx.github.io/zero-md/src/zero-md.min.js""></script>
            		</head>
                        <body>
         ";
            string text = this.txt.Text;
            // Markdown.ToHtml without a pipeline applies Markdig's default CommonMark handling;
            // extensions such as pipe tables are not enabled here.
            string body = Markdig.Markdown.ToHtml(text);
            html += body;
            html += @"</body>
                 </html>";


            return html;
        }
        /// <summary>
        /// Public so callers can force a reload after external changes. It returns early while the
        /// preview is collapsed, so a hidden preview costs no conversion.
        /// </summary>
        public void RefreshHtml()
        {
            if (this.splitContainer1.Panel2Collapsed) return;
            this.webBrowser1.DocumentText = GetHtml();
            // Document can be null, hence the ?. guard on each ExecCommand call.
            this.webBrowser1.Document?.ExecCommand("AutoScroll", false, "True");
            this.webBrowser1.Document?.ExecCommand("Refresh", false, null);
            this.webBrowser1.Document?.ExecCommand("AutoOrientation", false, "True");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing from code and when it was assigned; the
            // base call always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new aSplitContainer();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.txt = new RichTextBox();
            this.toolStrip1 = new ToolStrip();
            this.webBrowser1 = new WebBrowser();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitContainer1.SaveSize = true;
            this.splitContainer1.Size = new System.Drawing.Size(491, 392);
            this.splitContainer1.SplitterDistance = 275;
            this.splitContainer1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txt, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(275, 392);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // txt
            // 
            this.txt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt.Location = new System.Drawing.Point(3, 38);
            this.txt.Name = "txt";
            this.txt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt.Size = new System.Drawing.Size(269, 351);
            this.txt.TabIndex = 0;
            this.txt.Text = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(275, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(212, 392);
            this.webBrowser1.TabIndex = 0;
            // 
            // ucMarkdowm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ucMarkdowm";
            this.Size = new System.Drawing.Size(491, 392);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }

}
