/*
 * Lets the user pick a local file and, on accept, loads the VoIP configuration from the database.
 * It then opens an SSH session with that configuration, creates the remote base folder if it is
 * missing, and uploads the file into it under its own name. The browse handler keeps the accepted
 * dialog so that ChkValid can read the path later. The form closes with OK only after the upload
 * succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.UserControls;
using ALSARIA.Voip.Report_BLL;
using ALSARIA.Voip.Report_BLL.Models;
using Path = System.IO.Path;

namespace ALSARIA.CallCenter.Campaign
{
    public partial class frmUpload : frmBaseNew
    {
        /// <summary>
        /// Reloaded on every accept; stays null when no configuration exists, and then no
        /// connection is attempted.
        /// </summary>
        private VoipSetting Setting;
        private string BaseRemoteFolder;

        public frmUpload(string baseRemoteFolder)
        {
            Setting = null;
            BaseRemoteFolder = "";

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            //
            // Toolbar
            //
            var toolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Accept,
                    Shortcut = "F9",
                    Click = BtnAccpetClick
                },
                new ToolbarButton
                {
                    Type = ButtonType.Cancel,
                    Shortcut = "F8",
                    Click = BtnCancelClick
                }
            };
            ucToolbarProperty1.Init(toolbarButtons, true, "");

            sBtnBrowse.Image = Images.Png(ImageType.Folder_SearchBMP);

            BaseRemoteFolder = baseRemoteFolder;
        }

        private void BrBrowseClick(object sender, EventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "Bak Files (.Bak)|*.Bak|All Files (*.*)|*.*";
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            // The field is replaced only when the dialog returns OK, so cancelling a later browse
            // keeps the earlier file.
            openFileDialog1 = dialog;
            sTxtFileName.Text = openFileDialog1.FileName;
        }

        private void BtnAccpetClick(object sender, EventArgs e)
        {
            using (var db = GetDb())
            {
                var bll = new VoipConfigBll(CurrentUser);
                // The configuration is read inside the using block, so the database context is
                // disposed before any SSH work starts.
                Setting = bll.GetConfig(db);
            }

            if (Setting == null)
            {
                OkErrorMessage.ShowMessage("تنظیماتی جهت بک آپ گیری وجود ندارد.");
                return;
            }

            if (ChkValid())
            {
                OkInfoMessage.ShowMessage();
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private bool ChkValid()
        {
            // Accepting before a file has been browsed fails here, and no connection is made.
            if (openFileDialog1 == null || string.IsNullOrEmpty(openFileDialog1.SafeFileName))
            {
                OkErrorMessage.ShowMessage("یک عبارت جستجو باید انتخاب شود.");
                return false;
            }
            var remoteFileName = openFileDialog1.SafeFileName;
            SshBll ssh = null;
            var connected = false;
            try
            {
                ssh = new SshBll(CurrentUser, Setting);
                ssh.Connect();
                // The flag is set only after Connect returns, so the catch block disconnects only
                // an opened session; a failed Connect just reports the error.
                connected = true;
                if (!ssh.Exists(BaseRemoteFolder))
                {
                    ssh.CreateDirectory(BaseRemoteFolder);
                }
                // The remote path uses '/' whatever the local separator, e.g. folder "/backup" and
                // local file "C:\data\db.bak" give "/backup/db.bak".
                ssh.UploadFile(openFileDialog1.FileName, BaseRemoteFolder + "/" + Path.GetFileName(remoteFileName));
                ssh.DisConnect();
            }
            catch (Exception exception)
            {
                if (connected)
                    ssh.DisConnect();
                OkErrorMessage.ShowMessage(exception);
                return false;
            }
            return true;
        }
    }
}
