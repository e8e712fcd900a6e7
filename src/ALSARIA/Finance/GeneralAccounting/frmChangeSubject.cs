// تغییر موضوع سند: the subject of one voucher, chosen from the voucher list (frmVoucherView) and saved
// through VoucherBll.UpdateSubject; written from its caller.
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
    public class frmChangeSubject : frmBaseNew
    {
        /// <summary>
        /// Voucher whose subject btnSave_Click updates.
        /// </summary>
        private readonly int voucherId;
        public ucVoucherSubjectProperty ucVoucherSubject;
        private ucToolbarProperty ucToolbar;

        /// <summary>The chosen subject (after OK).</summary>
        public OtherProperty Subject { get; private set; }

        /// <summary>
        /// Uses the same layout as the description form, with the subject picker docked on top. A
        /// subjectId above 0 preselects that subject through a short-lived data context. A value of
        /// 0 or less leaves the picker empty, so the user must choose a subject before saving.
        /// </summary>
        public frmChangeSubject(int id, int subjectId)
        {
            voucherId = id;
            ucVoucherSubject = new ucVoucherSubjectProperty { Name = "ucVoucherSubject", Dock = DockStyle.Top, Height = 32 };
            ucToolbar = new ucToolbarProperty { Name = "ucToolbar", Dock = DockStyle.Bottom, Height = 32 };
            Controls.Add(ucVoucherSubject);
            Controls.Add(ucToolbar);
            ClientSize = new System.Drawing.Size(420, 80);
            RightToLeft = RightToLeft.Yes;
            ucToolbar.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click, Shortcut = GetSaveShortCut() },
                new ToolbarButton { Type = ButtonType.Close, Click = (s, e) => { DialogResult = DialogResult.Cancel; Close(); }, Shortcut = GetCloseShortCut() }
            });
            if (subjectId > 0)
                using (HesabdariDBDataContext db = GetDb())
                    ucVoucherSubject.SetVoucherSubject(subjectId, db);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With no subject chosen the save is refused, the picker gets focus, and nothing is
            // written.
            var subject = ucVoucherSubject.MyVoucherSubject;
            if (subject == null)
            {
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.SubjectIsNull);
                ucVoucherSubject.Focus();
                return;
            }
            try
            {
                // The context is disposed right after UpdateSubject, before the form's own state
                // changes.
                using (HesabdariDBDataContext db = GetDb())
                    new VoucherBll(CurrentUser).UpdateSubject(voucherId, subject.ID, db);
                // Subject holds the chosen record, not just its ID, so the caller can read its
                // fields after DialogResult.OK; it stays null on Close.
                Subject = subject;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Errors from the update are shown and the form stays open.
                MessageForms.OkErrorMessage.ShowMessage(ex);
            }
        }
    }
}
