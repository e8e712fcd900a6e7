// تغییر شرح سند: the description of one voucher, edited from the voucher list (frmVoucherView) and saved
// through VoucherBll.UpdateDescription; written from its caller.
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.Finance.GeneralAccounting
{
    public class frmChangeDescription : frmBaseNew
    {
        /// <summary>
        /// Voucher whose description btnSave_Click updates; it is fixed for the form's life.
        /// </summary>
        private readonly int voucherId;
        public sTextBox txtDescription;
        private ucToolbarProperty ucToolbar;

        /// <summary>The saved description (after OK).</summary>
        public string Description { get; private set; }

        /// <summary>
        /// Builds the form in code, with the multi-line box starting at the current description.
        /// The box is added before the bottom-docked toolbar, so WinForms docks the toolbar first
        /// and the box fills the rest. Close sets DialogResult.Cancel, so Description stays null.
        /// </summary>
        public frmChangeDescription(int id, string description)
        {
            voucherId = id;
            txtDescription = new sTextBox { Name = "txtDescription", Dock = DockStyle.Fill, Multiline = true, Text = description };
            ucToolbar = new ucToolbarProperty { Name = "ucToolbar", Dock = DockStyle.Bottom, Height = 32 };
            Controls.Add(txtDescription);
            Controls.Add(ucToolbar);
            ClientSize = new System.Drawing.Size(420, 140);
            RightToLeft = RightToLeft.Yes;
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = GetSaveShortCut() },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = GetCloseShortCut() }
            });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The trimmed text is stored. A false result shows NoRecordFound and keeps the
                    // form open for another try.
                    if (!new VoucherBll(CurrentUser).UpdateDescription(voucherId, txtDescription.Text.Trim(), db))
                    {
                        MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.NoRecordFound);
                        return;
                    }
                }
                // Description is set only after a successful save and is trimmed the same way, so
                // the caller reads exactly what was stored.
                Description = txtDescription.Text.Trim();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception is shown and the form stays open with DialogResult unchanged.
                MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }
    }
}
