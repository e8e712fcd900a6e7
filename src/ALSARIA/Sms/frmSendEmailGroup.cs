/*
 * Sends one email per address to a list of recipients, through a mail server picked from the combo
 * box, with a subject and an HTML body. The constructor loads the server list and keeps a filtered
 * address list, which the Load handler writes into the address box one per line. Save or F2 checks
 * the fields, reads the box's non-blank lines, asks for confirmation, calls IsActiveEmailSystem,
 * then awaits Send. Send reuses one MailMessage and one SmtpClient, swapping the single To address
 * on each pass and updating the progress bar and label. The first failed send ends the batch and
 * shows the error with the form left open; a full run closes the form with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Sms_BLL;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using IContainer = System.ComponentModel.IContainer;

namespace ALSARIA.Sms
{
    public partial class frmSendEmailGroup : frmBaseView
    {
        #region Fields

        /// <summary>
        /// لیست ایمیل ها
        /// </summary>
        List<string> emails;

        /// <summary>
        /// Bound to SetProgress in btnSend_Click just before Send runs, and stays null until the
        /// first send.
        /// </summary>
        frmBase.delProgress setProgress;

        /// <summary>
        /// Bound to SetSendProgLabel in btnSend_Click and called through Invoke after each sent
        /// message.
        /// </summary>
        frmBase.delString setProgLbl;

        /// <summary>
        ///  تعداد کل ایمیل ها
        /// </summary>
        int AllEmailsCount = 0;

        #endregion

        #region Constructors

        /// <summary>
        /// A null list becomes empty, and only entries that contain "@" and are not blank are kept;
        /// for example ["a@b", "x", " "] leaves ["a@b"].
        /// </summary>
        public frmSendEmailGroup(List<string> lstEmails)
        {
            emails = null;

            AllEmailsCount = 0;

            components = null;

            InitializeComponent();

            List<ToolbarButton> btnList = new List<ToolbarButton>();
            btnList.Add(new ToolbarButton() { Type = UserControls.ButtonType.Save, Click = btnSend_Click });
            btnList.Add(new ToolbarButton() { Type = UserControls.ButtonType.Exit, Click = btnCansel_Click });
            ucToolbarProperty1.Init(btnList, true, "");

            ucToolbarProperty1.SetTitle(UserControls.ButtonType.Save, DicAndMessage.IDS_MessageSendMessageKind);

            using (var db = GetDb())
            {
                // The designer sets ValueMember to ID, so SelectedValue read later is the chosen
                // server's ID.
                cmbMailServices.DataSource = new MailServerBll(CurrentUser).GetAllServices(db);
            }

            if (lstEmails == null)
            {
                lstEmails = new List<string>();
            }

            lstEmails = lstEmails.Where(p => p.Contains("@")).ToList();
            lstEmails = lstEmails.Where(p => p.Trim().Length > 0).ToList();
            // The count shown at open is the filtered list; after the box is left it is recomputed
            // from the non-blank lines of the box.
            lblTotalEmails.Text = DicAndMessage.IDS_Message_07_39_20_17_11_52 + lstEmails.Count.ToString();

            // Only shown in the address box by FillEmailsText; sending reads the box text, so any
            // edits the user makes there are what get sent.
            emails = lstEmails;
        }

        #endregion


        #region Method

        /// <summary>
        /// Called from the Load handler; it does nothing here.
        /// </summary>
        public override void CheckMahdoodiat()
        {

        }

        /// <summary>
        /// Checks the server, then the address box, then the body; the first one that fails gets
        /// focus, shows a message and returns false. The subject is not checked. A missing
        /// selection converts to 0 or less and fails the server check.
        /// </summary>
        public bool CheckFormFields()
        {
            if (Types.ToInt(cmbMailServices.SelectedValue) <= 0)
            {
                cmbMailServices.Focus();
                OkErrorMessage.ShowMessage(DicAndMessage.IDS_MessageNotSelectSmsServiceCompany);
                return false;
            }

            if (string.IsNullOrEmpty(txtTomails.Text))
            {
                txtTomails.Focus();
                OkErrorMessage.ShowMessage(DicAndMessage.IDS_Message_02_26_21_26_11_52);
                return false;
            }

            if (string.IsNullOrEmpty(ucTextEditor1.Text))
            {
                ucTextEditor1.Focus();
                OkErrorMessage.ShowMessage(DicAndMessage.IDS_MessageSmsTextIsnull);
                return false;
            }

            return true;
        }



        #endregion

        #region Event

        private async void btnSend_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            List<string> lstEmails = txtTomails.Lines.ToList();
            if (lstEmails == null || lstEmails.Count == 0)
            {
                OkErrorMessage.ShowMessage(DicAndMessage.IDS_MessageListCantBeEmpty);
                return;
            }

            // Blank lines are dropped, but entries are neither trimmed nor checked for "@"; for
            // example "a@b", "", " c@d" gives ["a@b", " c@d"].
            lstEmails = lstEmails.Where(p => p.Trim().Length > 0).ToList();

            if (YesNoMessage.ShowMessage(DicAndMessage.IDS_MessageSendOrNot) != System.Windows.Forms.DialogResult.Yes)
            {
                return;
            }

            using (HesabdariDBDataContext db = GetDb())
            {
                try
                {
                    // Any exception thrown here is shown and ends the click before the toolbar is
                    // disabled or anything is sent.
                    new MailServerBll(CurrentUser).IsActiveEmailSystem(db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }


            // The bar maximum counts only the non-blank lines, which are the ones sent.
            AllEmailsCount = prgSendProgress.Maximum = lstEmails.Count;

            setProgress = new frmBase.delProgress(SetProgress);


            setProgLbl = new frmBase.delString(SetSendProgLabel);

            // The toolbar stays off while the sends run, so a second send cannot start meanwhile.
            ucToolbarProperty1.Enabled = false;
            // Passes the selected server ID, the trimmed subject and the trimmed body text.
            bool isSuccess = await Send(lstEmails, Types.ToInt(cmbMailServices.SelectedValue), txtSubject.Text.Trim(), ucTextEditor1.Text.Trim());

            // Runs after both results, because Send reports send errors itself and returns false;
            // on false the form stays open for another try.
            ucToolbarProperty1.Enabled = true;
            if (isSuccess)
            {
                OkInfoMessage.ShowMessage(DicAndMessage.IDS_MessageSavedSuccessfull);
                DialogResult = DialogResult.OK;
                this.Close();
            }

        }

        /// <summary>
        /// Returns true only when every address was sent. The inner catch reports any send error
        /// and returns false. Exceptions raised earlier, such as when loading the server record,
        /// are rethrown to the caller.
        /// </summary>
        private async Task<bool> Send(List<String> l, int id, string subject, string body)
        {
            try
            {
                // The sends and pauses below are awaited, so the UI thread keeps processing
                // messages between them.
                await System.Threading.Tasks.Task.Delay(10);

                MailServerBll bllE = new MailServerBll(CurrentUser);

                OtherProperty mailServiceInfo = null;
                using (var db = GetDb())
                {

                    mailServiceInfo = bllE.GetByID(id, db);

                }

                // The record's Title is the host and Description is the port. Name serves as both
                // the sender address and the login name. Value is the password, and a null flag
                // turns SSL off.
                string _HOST = mailServiceInfo.Title;
                int _PORT = Types.ToInt(mailServiceInfo.Description);
                string _MAIL_ADDRESS = mailServiceInfo.Name;
                string _MAIL_PASSWORD = mailServiceInfo.Value;
                bool _EnableSsl = mailServiceInfo.flag.GetValueOrDefault();

                try
                {
                    using (MailMessage mailMessage = new MailMessage())
                    {
                        mailMessage.From = new MailAddress(_MAIL_ADDRESS);
                        mailMessage.Subject = subject;
                        mailMessage.Body = body;
                        // The editor text is sent as HTML.
                        mailMessage.IsBodyHtml = true;

                        using (SmtpClient smtpClient = new SmtpClient(_HOST, _PORT))
                        {
                            smtpClient.Credentials = new NetworkCredential(_MAIL_ADDRESS, _MAIL_PASSWORD);
                            smtpClient.EnableSsl = _EnableSsl;

                            // Starts at 1 so the bar shows step n before the nth send. With 3
                            // addresses the bar reads 1, 2, 3, and the label after each send reads
                            // 1, 2, 3 of 3.
                            int count = 1;
                            foreach (var item in l)
                            {

                                setProgress(count);
                                // Sets the same value a second time; Invoke called from the UI
                                // thread runs at once.
                                prgSendProgress.Invoke(setProgress, count);
                                await System.Threading.Tasks.Task.Delay(10);
                                // count is raised before the send, so the label built after it
                                // uses count - 1, the number sent.
                                int j = count + 1;
                                count = j;

                                // Clearing first leaves exactly one recipient per message, so
                                // recipients never see each other's addresses. An address
                                // MailAddress cannot parse throws here and ends the batch.
                                mailMessage.To.Clear();
                                mailMessage.To.Add(item);
                                // A failure here skips the remaining addresses; those sent earlier
                                // are not undone.
                                await smtpClient.SendMailAsync(mailMessage);

                                lblSendProgress.Invoke(setProgLbl, DicAndMessage.IDS_Message_15_21_11_17_11_52 + (count - 1).ToString() + DicAndMessage.IDS_Message_15_21_11_17_11_53 + AllEmailsCount + DicAndMessage.IDS_Message_15_21_11_17_11_54 + item);

                                // Pauses about 0.3 s between messages before the next send.
                                await System.Threading.Tasks.Task.Delay(301);
                            }

                        }

                    }

                    return true;
                }
                catch (Exception e)
                {
                    OkErrorMessage.ShowMessage(e);
                    return false;
                }
            }
            catch (Exception)
            {
                throw;
            }
        }



        #endregion

        void SetSendProgLabel(string txt)
        {
            lblSendProgress.Text = txt;
        }

        /// <summary>
        /// Values above Maximum are clamped to it. Values below zero are not clamped, but the count
        /// passed in starts at 1.
        /// </summary>
        void SetProgress(int progress)
        {
            if (progress >= prgSendProgress.Maximum)
            {
                prgSendProgress.Value = prgSendProgress.Maximum;
            }
            else
            {
                prgSendProgress.Value = progress;
            }
        }


        private void btnCansel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// F2 and Escape go through the toolbar buttons, so they run the same handlers as a mouse
        /// click.
        /// </summary>
        private void frmSendEmail_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                ucToolbarProperty1.Button(UserControls.ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ucToolbarProperty1.Button(UserControls.ButtonType.Exit).PerformClick();
            }
        }

        ////با بارگذاری فرم بارگذاری شود
        private void frmSendEmail_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();

            FillEmailsText();
        }

        private void frmSendEmail_FormClosing(object sender, FormClosingEventArgs e)
        {
        }


        /// <summary>
        /// Writes one address per line and trims the trailing newline at the end; an empty or null
        /// list leaves the box as it is.
        /// </summary>
        void FillEmailsText()
        {
            if (emails != null && emails.Any())
            {
                txtTomails.Text = "";
                foreach (var item in emails)
                {
                    txtTomails.Text += item.ToString() + Environment.NewLine;
                }

                txtTomails.Text = txtTomails.Text.Trim();
            }
        }

        private void txtTomails_Leave(object sender, EventArgs e)
        {
            // Counts non-blank lines only.
            lblTotalEmails.Text = DicAndMessage.IDS_Message_07_39_20_17_11_52 + txtTomails.Lines.Count(p => p.Trim().Length > 0).ToString();
        }
    }
}
