// Written for ALSARIA from its caller (frmUsersView's settings button): copies one user's stored settings
// to another user through SettingsBll.UsersTransferSetting(from, to).
using System;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Users_BLL;
using ALSARIA.Utility;

namespace ALSARIA.Users
{
    /// <summary>
    /// On Load, the users from GetAllView fill two dropdowns. On OK, the two selected IDs are sent
    /// to UsersTransferSetting, and the dialog closes with OK only when that call returns true. An
    /// invalid pair makes OK do nothing.
    /// </summary>
    public class frmUsersTransferSetting : frmBaseNew
    {
        internal sComboBox cmbFrom;
        internal sComboBox cmbTo;
        internal sButton btnOk;
        internal sButton btnCancel;

        public frmUsersTransferSetting()
        {
            Text = "انتقال تنظیمات کاربر";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 130);
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            cmbFrom = new sComboBox { Name = "cmbFrom", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            cmbTo = new sComboBox { Name = "cmbTo", DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Fill };
            btnOk = new sButton { Name = "btnOk", Text = "تایید" };
            btnCancel = new sButton { Name = "btnCancel", Text = "انصراف", DialogResult = DialogResult.Cancel };
            table.Controls.Add(new Label { Text = "از کاربر", AutoSize = true }, 0, 0);
            table.Controls.Add(cmbFrom, 1, 0);
            table.Controls.Add(new Label { Text = "به کاربر", AutoSize = true }, 0, 1);
            table.Controls.Add(cmbTo, 1, 1);
            table.Controls.Add(btnOk, 0, 2);
            table.Controls.Add(btnCancel, 1, 2);
            Controls.Add(table);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            btnOk.Click += btnOk_Click;
            // Users are loaded in Load rather than in the constructor, so the query runs when the
            // form is first shown.
            Load += (s, e) => LoadUsers();
        }

        private void LoadUsers()
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                var users = new KarbarBll(CurrentUser).GetAllView(db);
                // Both lists display Username and yield ID as SelectedValue, which btnOk_Click
                // reads.
                cmbFrom.DisplayMember = cmbTo.DisplayMember = "Username";
                cmbFrom.ValueMember = cmbTo.ValueMember = "ID";
                cmbFrom.DataSource = users;
                // cmbTo gets its own array instead of the same list object. Two combos bound to
                // one object share a binding position through the form's BindingContext, so
                // choosing in one would move the other. A null list leaves both empty.
                cmbTo.DataSource = users == null ? null : users.ToArray();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both selected values are converted to int before the check below.
            int from = Types.ToInt(cmbFrom.SelectedValue), to = Types.ToInt(cmbTo.SelectedValue);
            // An ID of 0 or less, or the same user in both lists, makes the click return silently.
            // For example, from 3 to 3 does nothing and the dialog stays open.
            if (from <= 0 || to <= 0 || from == to)
                return;
            try
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    // A false result returns with the dialog still open. The context is disposed
                    // on leaving the using.
                    if (!new SettingsBll(CurrentUser).UsersTransferSetting(from, to, db))
                        return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // An exception from the transfer is shown and the form stays open, so the user can
                // pick again.
                OkErrorMessage.ShowMessage(ex);
            }
        }
    }
}
