/*
 * Hosts a WPF AvalonEdit TextEditor inside a Windows Forms control, below a combo box of
 * highlighting choices loaded from a domain lookup. Changing the combo's value raises
 * SelectedValueChanged, which maps the selected ID to one of the Base64 fields, decodes it, parses
 * it as XSHD and applies it to the editor. Language drives that same path by setting the combo's
 * value. Text and the selection properties pass straight through to the editor.
 * ShowDropDownLanguage hides the combo and collapses its row.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Forms.Integration;
using System.Xml;
using ALSARIA.Utility;
using ICSharpCode.AvalonEdit;
using ICSharpCode.AvalonEdit.Highlighting;
using ICSharpCode.AvalonEdit.Highlighting.Xshd;


namespace ALSARIA.UserControls
{
    public partial class ucTextEditor : Controls.ucBase
    {

        public TextEditor textEditor;
        public ucTextEditor()
        {
            InitializeComponent();
            textEditor = new TextEditor();
            textEditor.ShowLineNumbers = true;
            textEditor.FontSize = 15;
            // ElementHost bridges the WPF editor into the Forms layout; it goes in row 1, the
            // percent row, so it fills whatever height row 0 leaves.
            var host = new ElementHost();
            host.Dock = System.Windows.Forms.DockStyle.Fill;
            host.Child = textEditor;
            tblTableLooking.Controls.Add(host, 0, 1);
            // Any failure while loading leaves the combo without a DataSource, and the change
            // handler then returns without touching the editor.
            try
            {
                using (var db = GetDb())
                {
                    var lst = new Common_BLL.DomainBll(Static.UserStatic.CurrentUser).GetByDom_ID(730, db);
                    // ToList materialises the active entries before the context is disposed at the
                    // end of the using block.
                    var dom = lst.Where(q => q.IsActive).ToList();
                    // Binding selects the first item, which can raise SelectedValueChanged and
                    // apply that item's highlighting during construction.
                    cboSyntaxHighlighting.DataSource = dom.ToList();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// SelectionStart, SelectionLength and SelectedText forward to the editor, so offsets are
        /// character positions in its document text.
        /// </summary>
        public int SelectionStart
        {
            get { return textEditor.SelectionStart; }
            set { textEditor.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return textEditor.SelectionLength; }
            set { textEditor.SelectionLength = value; }
        }

        public string SelectedText
        {
            get { return textEditor.SelectedText; }
            // Assigning replaces the currently selected text in the document.
            set { textEditor.SelectedText = value; }
        }

        /// <summary>
        /// The default lives only in this field; the combo is not set until Language is assigned.
        /// </summary>
        private Enums.LanguageType _Language = Enums.LanguageType.CShart;
        [DefaultValue("CShart")]
        public Enums.LanguageType Language
        {
            get { return _Language; }
            set
            {
                _Language = value;
                // The enum's integer is sent as the combo's SelectedValue, and highlighting
                // changes only when that value equals one of the IDs the change handler checks.
                cboSyntaxHighlighting.SelectedValue = (int)value;
            }
        }

        private bool _ShowDropDownLanguage = true;
        public bool ShowDropDownLanguage
        {
            get { return _ShowDropDownLanguage; }
            set
            {
                _ShowDropDownLanguage = value;
                // Enabled follows Visible, so a hidden combo cannot take focus or input.
                cboSyntaxHighlighting.Visible = cboSyntaxHighlighting.Enabled = value;
                if (value)
                {
                    tblTableLooking.RowStyles[0].Height = 32;
                }
                else
                {
                    // Height 0 collapses row 0, so the percent row, and with it the editor, takes
                    // the whole control.
                    tblTableLooking.RowStyles[0].Height = 0;
                }
            }
        }

        /// <summary>
        /// Reads and writes go to the editor's document, not to the UserControl's own Text.
        /// </summary>
        public override string Text
        {
            get { return textEditor.Text; }
            set { textEditor.Text = value; }
        }

        #region Base64

        /// <summary>
        /// Reads an .xshd file from a fixed path and returns its text as ASCII bytes, so any
        /// non-ASCII character becomes '?'.
        /// </summary>
        public byte[] ToByte()
        {
            var strd =
                File.ReadAllText(
                    @"C:\Users\DevUser\Desktop\b658d4cd1da405f8cb3cea59bb30II06\HI_SVN\HI.SolutionBase\HI.UserControls\bin\Debug\SyntaxHighlightins\CSharp.xshd");
            strd =
                File.ReadAllText(
                    @"C:\Users\DevUser\Desktop\b658d4cd1da405f8cb3cea59bb30II06\HI_SVN\HI.SolutionBase\HI.UserControls\SyntaxHighlightins\CSharp.xshd");
            var bytesCipherText = Encoding.ASCII.GetBytes(strd);
            return bytesCipherText;
        }
        /// <summary>
        /// The stream starts at position 0 over the given bytes; the caller owns it and must close
        /// it.
        /// </summary>
        public Stream CastByteToStream(byte[] byteArray)
        {
            Stream stream = new MemoryStream(byteArray);
            return stream;
        }
        /// <summary>
        /// Encodes as UTF-8 before Base64, e.g. "ab" gives bytes 61 62 and then "YWI=".
        /// </summary>
        public static string Base64Encode(string plainText)
        {
            var textEncode = (plainText);
            var plainTextBytes = Encoding.UTF8.GetBytes(textEncode);

            return Convert.ToBase64String(plainTextBytes);
        }
        /// <summary>
        /// Reverses Base64Encode, e.g. "YWI=" gives "ab". Text that is not valid Base64 throws
        /// FormatException, and null throws ArgumentNullException.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            byte[] encodedDataAsBytes = Convert.FromBase64String(base64EncodedData);
            var strDecode = (Encoding.UTF8.GetString(encodedDataAsBytes));
            return strDecode;
        }
        #endregion

        #region Syntax Highlightings

        /// <summary>
        /// Each of these fields holds a highlighting definition as Base64 text; the change handler
        /// decodes one with Base64Decode and loads it as XSHD XML.
        /// </summary>
        readonly string _sCShart =
               "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJ0cnVlIj4NCglTcGFuIEZvcmVncm91bmQ9IiNmZmZmMjAiIEZvbnRXZWlnaHQ9ImJvbGQiIEV4YW1wbGVUZXh0PSJDU2hhcnRmZmZmIj5DU2hhcnRmZmZmPC9TcGFuPg0KPC9SdWxlU2V0Pg==";
        readonly string _sCPlusPlus =
               "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJ0cnVlIj4NCglTcGFuIEZvcmVncm91bmQ9IiNmZjExMjAiIEZvbnRXZWlnaHQ9ImJvbGQiIEV4YW1wbGVUZXh0PSJDKysiPkMrKzwvU3Bhbj4NCjwvUnVsZVNldD4=";
        readonly string _sVb =
               "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJ0cnVlIj4NCglTcGFuIEZvcmVncm91bmQ9IiM2YTY1MjAiIEZvbnRXZWlnaHQ9ImJvbGQiIEV4YW1wbGVUZXh0PSJWQiI+VkI8L1NwYW4+DQo8L1J1bGVTZXQ+";
        readonly string _sHtml =
                "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJmYWxzZSI+DQoJPFNwYW4gRm9yZWdyb3VuZD0iIzZhYTEwZiIgRm9udFdlaWdodD0iYm9sZCIgRXhhbXBsZVRleHQ9IlRoZXNlIHJ1bGUgdGVzdHMgYXJlIGNhc2VTZW5zaXRpdmUiIC8+DQo8L1J1bGVTZXQ+";
        readonly string _sC =
               "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJ0cnVlIj4NCglTcGFuIEZvcmVncm91bmQ9IiNhNjZhMTUiIEZvbnRXZWlnaHQ9ImJvbGQiIEV4YW1wbGVUZXh0PSJDIj5DPC9TcGFuPg0KPC9SdWxlU2V0Pg==";
        readonly string _sCSS =
               "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJ0cnVlIj4NCglTcGFuIEZvcmVncm91bmQ9IiMwMDU4MzgiIEZvbnRXZWlnaHQ9ImJvbGQiIEV4YW1wbGVUZXh0PSJDU1MiPkNTUzwvU3Bhbj4NCjwvUnVsZVNldD4=";
        readonly string _sDavaChart =
               "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJ0cnVlIj4NCglTcGFuIEZvcmVncm91bmQ9IiMwMDU4MTEiIEZvbnRXZWlnaHQ9ImJvbGQiIEV4YW1wbGVUZXh0PSJkYXZhY2hhcnQiPmRhdmFjaGFydDwvU3Bhbj4NCjwvUnVsZVNldD4=";
        readonly string _sJavaStandard =
               "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJ0cnVlIj4NCglTcGFuIEZvcmVncm91bmQ9IiMwMDk2MDAiIEZvbnRXZWlnaHQ9ImJvbGQiIEV4YW1wbGVUZXh0PSJKYXZhIj5KYXZhPC9TcGFuPg0KPC9SdWxlU2V0Pg==";
        readonly string _sVBASP =
               "PFJ1bGVTZXQgQ2FzZUluc2Vuc2l0aXZlPSJ0cnVlIj4NCglTcGFuIEZvcmVncm91bmQ9IiM1YTliNDEiIEZvbnRXZWlnaHQ9ImJvbGQiIEV4YW1wbGVUZXh0PSJBU1AiPkFTUDwvU3Bhbj4NCjwvUnVsZVNldD4=";

        /// <summary>
        /// Returns early while the combo has no DataSource, as when the lookup failed to load.
        /// </summary>
        private void cboSyntaxHighlighting_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboSyntaxHighlighting.DataSource == null)
            {
                return;
            }
            string strByte = "";
            // Each branch compares the selected ID, the combo's ValueMember, with a fixed value;
            // e.g. a SelectedValue of 1449 picks _sCPlusPlus.
            if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 731)
            {
                strByte = Base64Decode(_sVBASP);
            }
            else if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 732)
            {
                strByte = Base64Decode(_sC);
            }
            else if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 1449)
            {
                strByte = Base64Decode(_sCPlusPlus);
            }
            else if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 1927)
            {
                strByte = Base64Decode(_sCSS);
            }
            else if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 734)
            {
                strByte = Base64Decode(_sCShart);
            }
            else if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 2138)
            {
                strByte = Base64Decode(_sDavaChart);
            }
            else if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 2139)
            {
                strByte = Base64Decode(_sHtml);
            }
            else if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 2140)
            {
                strByte = Base64Decode(_sJavaStandard);
            }
            else if (Types.ToInt(cboSyntaxHighlighting.SelectedValue) == 735)
            {
                strByte = Base64Decode(_sVb);
            }
            // An ID matching no branch ends here, so the editor keeps its previous highlighting.
            if (string.IsNullOrEmpty(strByte))
            {
                return;
            }
            // The decoded text is turned back into UTF-8 bytes so XmlTextReader can read it from a
            // stream.
            var data = Encoding.UTF8.GetBytes(strByte);
            Stream byteSyntaxHighorithem = CastByteToStream(data);
            var reader = new XmlTextReader(byteSyntaxHighorithem);
            // HighlightingLoader.Load parses the XSHD definition and resolves named references
            // through HighlightingManager.Instance; the result replaces the editor's highlighting.
            textEditor.SyntaxHighlighting = HighlightingLoader.Load(reader, HighlightingManager.Instance);
            // The reader and the stream are closed only after Load has consumed the XML.
            reader.Close();
            byteSyntaxHighorithem.Close();
        }

        #endregion
    }
}
