// Written for ALSARIA from its caller (frmUsersView's change-password button): sets a user's new password
// (entered twice) through KarbarBll.ChangePassword(karId, newPassword, confirm), which checks the
// permission and the repeat and stores the hash.
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Users_BLL;

namespace ALSARIA.Users
{
    /// <summary>
    /// Builds its three-row layout in code. On OK it opens a context from GetDb, passes both
    /// entered texts unchanged to ChangePassword for the stored ID, and closes with OK only on a
    /// true result. A false result or an exception leaves the dialog open with its inputs.
    /// </summary>
    public class frmChangePasswordByUserId : frmBaseNew
    {
        /// <summary>
        /// This ID names the user whose password changes. CurrentUser, passed separately to
        /// KarbarBll, is the user doing the change.
        /// </summary>
        private readonly int _KarId;
        internal sTextBox txtNewPassword;
        internal sTextBox txtConfirm;
        internal sButton btnOk;
        internal sButton btnCancel;

        public frmChangePasswordByUserId(int karId)
        {
            _KarId = karId;
            Text = "تغییر کلمه عبور";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(320, 130);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            // Both boxes mask their input, so the repeat box is the only way to catch a typo.
            txtNewPassword = new sTextBox { Name = "txtNewPassword", UseSystemPasswordChar = true, Dock = DockStyle.Fill };
            txtConfirm = new sTextBox { Name = "txtConfirm", UseSystemPasswordChar = true, Dock = DockStyle.Fill };
            btnOk = new sButton { Name = "btnOk", Text = "تایید" };
            btnCancel = new sButton { Name = "btnCancel", Text = "انصراف", DialogResult = DialogResult.Cancel };
            table.Controls.Add(new Label { Text = "کلمه عبور جدید", AutoSize = true }, 0, 0);
            table.Controls.Add(txtNewPassword, 1, 0);
            table.Controls.Add(new Label { Text = "تکرار کلمه عبور", AutoSize = true }, 0, 1);
            table.Controls.Add(txtConfirm, 1, 1);
            table.Controls.Add(btnOk, 0, 2);
            table.Controls.Add(btnCancel, 1, 2);
            Controls.Add(table);
            // Enter runs btnOk_Click. Cancel closes through the button's DialogResult without any
            // handler.
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // The texts go through untrimmed, so leading or trailing spaces become part of
                    // the password. A false return exits inside the using, so the context is still
                    // disposed.
                    if (!new KarbarBll(CurrentUser).ChangePassword(_KarId, txtNewPassword.Text, txtConfirm.Text, db))
                        return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // The error is shown and the form stays open for another try.
                OkErrorMessage.ShowMessage(ex);
            }
        }
    }
}
