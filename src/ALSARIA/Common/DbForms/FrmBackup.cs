// The backup dialog frmStartup opens on closing when the user's BackupChek setting is on; no file held it.
// Written from its caller: it takes a file path and backs up the current database through BackupAndRestoreBLL.
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.Common.DbForms
{
    public partial class FrmBackup : frmBaseNew
    {
        private ucToolbarProperty tlbUser;
        private sTextBox txtPath;

        public FrmBackup()
        {
            tlbUser = new ucToolbarProperty { Dock = DockStyle.Bottom, RightToLeft = RightToLeft.Yes };
            txtPath = new sTextBox { Dock = DockStyle.Top, Name = "txtPath" };
            ClientSize = new System.Drawing.Size(450, 70);
            RightToLeft = RightToLeft.Yes;
            Text = "پشتیبان گیری";
            Controls.Add(txtPath);
            Controls.Add(tlbUser);

            var tblbtns = new List<ToolbarButton>();
            tblbtns.Add(new ToolbarButton() { Type = ButtonType.submit, Click = Ok_Click, Shortcut = "" });
            tblbtns.Add(new ToolbarButton() { Type = ButtonType.cancel, Click = Cancel_Click });
            tlbUser.Init(tblbtns);
        }

        /// <summary>The backup file's full path (the server writes it).</summary>
        public string BackupPath
        {
            get { return txtPath.Text; }
            set { txtPath.Text = value; }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            var bll = new BackupAndRestoreBLL(CurrentUser);
            bool done;
            using (var db = GetDb())
                done = bll.BackUp(BackupPath, db);
            if (!done)
            {
                OkErrorMessage.ShowMessage(bll.LastOperationResult);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
