// Written for ALSARIA from its caller (frmKalaSiteManager): the dialog that takes the web address of one goods
// picture (add and edit), returned through Url when the user saves.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;

namespace ALSARIA.Base.Goods
{
    /// <summary>
    /// A dialog that builds its two controls in code: a URL text box docked at the top and a
    /// toolbar docked at the bottom.
    /// </summary>
    public class frmGoodsPictureWebAdd : frmBaseNew
    {
        private readonly sTextBox txtUrl;
        private readonly ucToolbarProperty ucToolbarProperty1;

        public frmGoodsPictureWebAdd()
        {
            txtUrl = new sTextBox { Name = "txtUrl", Dock = DockStyle.Top, RightToLeft = RightToLeft.No };
            ucToolbarProperty1 = new ucToolbarProperty { Name = "ucToolbarProperty1", Dock = DockStyle.Bottom };
            Controls.Add(txtUrl);
            Controls.Add(ucToolbarProperty1);
            ClientSize = new System.Drawing.Size(480, 90);
            StartPosition = FormStartPosition.CenterParent;
            // Save (F2) validates before closing. Cancel (Esc) closes with DialogResult.Cancel, so
            // the caller can tell the two apart.
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ToolbarButton { Type = ButtonType.Cancel, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = "Esc" }
            });
        }

        public string Url
        {
            // Reads back trimmed, so surrounding spaces are never returned to the caller.
            get => txtUrl.Text.Trim();
            set => txtUrl.Text = value;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A URL that is blank after trimming keeps the dialog open with an error. Otherwise it
            // closes with OK, and the caller reads Url.
            if (Url.Length == 0)
            {
                txtUrl.Focus();
                OkErrorMessage.ShowMessage(MyResources.CannotEmptyInputs);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
