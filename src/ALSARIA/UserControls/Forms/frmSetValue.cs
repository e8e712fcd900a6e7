// Written for ALSARIA from its caller (FrmFormatVisible): a small dialog that edits one text value
// (a column's format); Value is the text when closed with OK.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;

namespace ALSARIA.UserControls.Forms
{
    public class frmSetValue : frmBaseView
    {
        public sTextBox txtValue;
        public Button btnOk, btnCancel;

        public frmSetValue(string value)
        {
            Size = new Size(360, 120);
            StartPosition = FormStartPosition.CenterParent;
            txtValue = new sTextBox { Dock = DockStyle.Top, Text = value ?? string.Empty };
            var keys = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            btnOk = new Button { Name = "btnOk", Text = "تایید", DialogResult = DialogResult.OK, AutoSize = true };
            btnCancel = new Button { Name = "btnCancel", Text = "انصراف", DialogResult = DialogResult.Cancel, AutoSize = true };
            keys.Controls.Add(btnOk);
            keys.Controls.Add(btnCancel);
            Controls.Add(keys);
            Controls.Add(txtValue);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value { get { return txtValue.Text; } }
    }
}
