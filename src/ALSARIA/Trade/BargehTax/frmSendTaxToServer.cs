/*
 * Builds the send dialog in code. The Send button calls Send, which runs BargehTaxBll.SendToTax
 * for the chosen IDs inside one database transaction and then lists the ID, serial, tax ID and
 * reference number of each record saved. The subject, the isFromSadreToAst flag and the
 * organisation ID are passed to the BLL unchanged, and Changed and DialogResult tell the caller
 * whether anything was saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Trade.BargehTax_BLL;

namespace ALSARIA.Trade.BargehTax
{
    /// <summary>
    /// Sends the chosen tax records to the tax system as originals, corrections or cancellations
    /// (BargehTaxBll.SendToTax, one transaction) and lists what each record received.
    /// Changed tells the caller that records were saved.
    /// </summary>
    public class frmSendTaxToServer : frmBaseNew
    {
        /// <summary>
        /// When true, SendToTax resends the chosen record itself instead of making a new correction
        /// or cancellation record for one that already has a tax ID.
        /// </summary>
        readonly bool _isFromSadreToAst;
        readonly SubjectElectronicInvoicing _subject;
        readonly List<int> _ids;
        readonly int _orgId;
        readonly ListView lstResult;
        readonly Button btnSend;
        readonly Button btnClose;

        public frmSendTaxToServer(bool isFromSadreToAst, SubjectElectronicInvoicing subject, List<int> ids, int orgId)
        {
            _isFromSadreToAst = isFromSadreToAst;
            _subject = subject;
            _ids = ids ?? new List<int>();
            _orgId = orgId;

            Text = "ارسال صورتحساب به سامانه مودیان";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
            Font = new Font("Tahoma", 9F);
            ClientSize = new Size(640, 320);
            StartPosition = FormStartPosition.CenterParent;

            lstResult = new ListView { Name = "lstResult", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, RightToLeftLayout = true };
            lstResult.Columns.Add("شناسه", 60);
            lstResult.Columns.Add("سریال", 70);
            lstResult.Columns.Add("شماره مالیاتی", 180);
            lstResult.Columns.Add("شماره پیگیری", 260);
            var pnl = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
            btnSend = new Button { Name = "btnSend", Text = "ارسال", Width = 90 };
            btnClose = new Button { Name = "btnClose", Text = "بستن", Width = 90, DialogResult = DialogResult.Cancel };
            btnSend.Click += btnSend_Click;
            pnl.Controls.Add(btnSend);
            pnl.Controls.Add(btnClose);
            Controls.Add(lstResult);
            // Added after the list so that the bottom panel takes its strip before the Fill list,
            // because docking is laid out starting from the last-added control.
            Controls.Add(pnl);
            // Esc acts like the close button and ends the dialog with Cancel.
            CancelButton = btnClose;
        }

        /// <summary>Sends the records; returns false (and shows why) when the send failed.</summary>
        public bool Send()
        {
            var bll = new BargehTaxBll(CurrentUser);
            List<Entity.BargehTax> sent;
            using (var db = GetDb())
            {
                // The transaction spans every record of the batch, so an exception on any of them
                // rolls back the database changes of all of them.
                var trn = db.Database.BeginTransaction();
                try
                {
                    sent = bll.SendToTax(_ids, _subject, _isFromSadreToAst, _orgId, db);
                    trn.Commit();
                }
                catch (Exception ex)
                {
                    trn.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return false;
                }
            }
            // Records that SendToTax skips (missing, or with no reply) are not in the list, so
            // Changed is false only when none was saved.
            Changed = sent.Any();
            lstResult.Items.Clear();
            foreach (var item in sent)
                lstResult.Items.Add(new ListViewItem(new[] { item.ID.ToString(), item.Serial, item.TaxId, item.ReferenceNumber }));
            return true;
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Checked before the button is disabled, so an empty selection leaves the dialog as it
            // was.
            if (!_ids.Any())
            {
                OkErrorMessage.ShowMessage("رکوردی برای ارسال وجود ندارد");
                return;
            }
            // Disabled during the send so a second click cannot start another batch; it is enabled
            // again only on failure, while success closes the dialog with OK.
            btnSend.Enabled = false;
            if (Send())
            {
                OkInfoMessage.ShowMessage();
                DialogResult = DialogResult.OK;
            }
            else
            {
                btnSend.Enabled = true;
            }
        }
    }
}
