// What FrmSanadFormatExecuite (اجرای آزمایشی الگوی سند) names and no file holds, written from its callers:
// its word lookup (hidden word table by number: decodes nothing), the keys of its two buttons (its KeyDown:
// F2 runs, Escape leaves) and the dialog that edits one parameter's value (ParamName, ParamValue, OK).
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.VoucherTemplate.Class
{
    internal static class TranslateWord
    {
        internal static string GetWord(int id) => "";
    }
}

namespace ALSARIA.Finance.VoucherTemplate
{
    internal static class ShortCuts
    {
        internal const string Refresh = "F2";
        internal const string Exit = "Esc";
    }

    public class FrmSanadFormatExecuiteAddRow : frmBaseNew
    {
        private readonly Label lblParamName = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        private readonly TextBox txtParamValue = new TextBox { Dock = DockStyle.Top };
        private readonly ucToolbarProperty ucToolbar = new ucToolbarProperty { Dock = DockStyle.Bottom };

        public string ParamName { get => lblParamName.Text; set => lblParamName.Text = value; }
        public string ParamValue { get => txtParamValue.Text; set => txtParamValue.Text = value; }

        public FrmSanadFormatExecuiteAddRow()
        {
            ClientSize = new System.Drawing.Size(400, 110);
            RightToLeft = RightToLeft.Yes;
            Controls.Add(txtParamValue);
            Controls.Add(lblParamName);
            Controls.Add(ucToolbar);
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Ok, Click = (s, e) => { DialogResult = DialogResult.OK; Close(); }, Shortcut = ShortCuts.Refresh },
                new ToolbarButton { Type = ButtonType.Cancel, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = ShortCuts.Exit }
            });
        }
    }
}
