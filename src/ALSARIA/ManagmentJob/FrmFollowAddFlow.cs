/*
 * Hosts one step of a matter's workflow inside a window whose toolbar sends the matter forward,
 * turns it back or closes. The constructors load the referral and matter, and the `EntityRefer`
 * setter picks the current task from them. `InitObject` then embeds a child form chosen by that
 * task: an action view for tasks 10 and 11, otherwise a follow-entry form. `Load` fetches the
 * matter's follow record, which the Send check for task 10 depends on. Send and turn-back each run
 * the workflow call inside one database transaction and close the window with OK only when that
 * call succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Controls;
using ALSARIA.UserControls;
using ALSARIA.Enums;
using ALSARIA.Static;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.WorkflowManagement;
using ALSARIA.ManagmentJob_BLL;
using ALSARIA.Entity;
using ALSARIA.ManagmentJob_BLL.models;
using ALSARIA.WorkflowManagement_BLL.Models;
using ALSARIA.WorkflowManagement_BLL;
using Task = ALSARIA.Entity.Task;

namespace ALSARIA.ManagmentJob
{
    public class FrmFollowAddFlow : frmBaseNew
    {
        /// <summary>
        /// Embedded entry form; it stays null when `InitObject` shows the action view, so Send's
        /// task-8 checks rely on the other branch having run.
        /// </summary>
        private FrmFollowAdd SendReferenceFormAdd;
        /// <summary>
        /// Task ID passed as the process task to both the send and turn-back dialogs; both
        /// constructors set it to 6.
        /// </summary>
        private int PreviousTask;
        /// <summary>
        /// First task of the process; turn-back does nothing while the current task equals it.
        /// </summary>
        private int StartProcessTask;
        private int EndProcessTask;
        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty;

        /// <summary>
        /// Opens the step for an existing referral. Assigning `EntityRefer` also loads
        /// `CurrentTask`. The matter is loaded only when the referral is found; otherwise
        /// `EntityMatter` stays null.
        /// </summary>
        public FrmFollowAddFlow(long ref_ID)
        {
            PreviousTask = 6;
            // Must run before `InitObject`, which calls `Init` on the toolbar this creates.
            InitializeComponent();
            SendReferenceFormAdd = null;
            StartProcessTask = 6;
            EndProcessTask = 7;
            using (HesabdariDBDataContext db = GetDb())
            {
                EntityRefer = new ReferralBll(UserStatic.CurrentUser).GetByID(ref_ID, db);
                if (EntityRefer != null)
                {
                    EntityMatter = new MatterBll(UserStatic.CurrentUser).GetByID(EntityRefer.Mat_ID, db);
                }
            }
            InitObject();
        }

        /// <summary>
        /// Starts a new flow for a known matter. Setting `EntityRefer` to null goes through its
        /// setter, so `CurrentTask` becomes task 8.
        /// </summary>
        public FrmFollowAddFlow(long ref_ID, long mat_ID)
        {
            PreviousTask = 6;
            InitializeComponent();
            SendReferenceFormAdd = null;
            StartProcessTask = 6;
            EndProcessTask = 7;
            EntityRefer = null;
            using (HesabdariDBDataContext db = GetDb())
            {
                EntityMatter = new MatterBll(UserStatic.CurrentUser).GetByID(mat_ID, db);
            }
            InitObject();
        }

        private Matter _matter;
        public Matter EntityMatter
        {
            get { return _matter; }
            set
            {
                _matter = value;
            }
        }

        private Refer _refer;
        /// <summary>
        /// The setter also sets `CurrentTask` from the referral's `Tas_ID`, or to task 8 when the
        /// value is null. Each assignment therefore queries the database and renames the window.
        /// </summary>
        public Refer EntityRefer
        {
            get { return _refer; }
            set
            {
                _refer = value;
                using (HesabdariDBDataContext db = GetDb())
                {
                    if (value == null)
                    {
                        CurrentTask = new TaskBll(UserStatic.CurrentUser).GetByID(8, db);
                        return;
                    }
                    CurrentTask = new TaskBll(UserStatic.CurrentUser).GetByID(value.Tas_ID, db);
                }
            }
        }

        private Follow _MyObject;
        public Follow EntityFollow
        {
            get { return _MyObject; }
            set { _MyObject = value; }
        }

        /// <summary>
        /// Builds the Send, turn-back and Close buttons, then fills the client area with one
        /// borderless child form. `CurrentTask` must already be set, since its ID is read without a
        /// null check.
        /// </summary>
        private void InitObject()
        {
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton { Type = ButtonType.Send, Click = Send_Click, Shortcut = "F2" });
            buttons.Add(new ToolbarButton { Type = ButtonType.Deference, Click = Deference_Click });
            buttons.Add(new ToolbarButton { Type = ButtonType.Close, Click = Close_Click, Shortcut = "Escape" });
            ucToolbarProperty.Init(buttons, true, "");
            // For tasks 10 and 11 the view is built from the follow record of `EntityMatter`, so a
            // matter and its follow must exist.
            if (CurrentTask.ID == 10 || CurrentTask.ID == 11)
            {
                Follow entity = null;
                using (HesabdariDBDataContext db = GetDb())
                {
                    entity = new FollowBll(UserStatic.CurrentUser).GetByMat_ID(EntityMatter.ID, db);
                }
                FrmActionView2 frm = new FrmActionView2(entity.ID);
                frm.SaveFormLocation = false;
                frm.Padding = new Padding(0);
                // Must be set before `MdiParent`, because WinForms rejects an MDI child whose
                // parent is not an MDI container.
                IsMdiContainer = true;
                frm.MdiParent = this;
                frm.FormBorderStyle = FormBorderStyle.None;
                frm.Dock = DockStyle.Fill;
                frm.Show();
            }
            else
            {
                SendReferenceFormAdd = new FrmFollowAdd(FormActionType.Add);
                SendReferenceFormAdd.SaveFormLocation = false;
                SendReferenceFormAdd.Padding = new Padding(0);
                IsMdiContainer = true;
                SendReferenceFormAdd.MdiParent = this;
                SendReferenceFormAdd.Show();
                SendReferenceFormAdd.FormBorderStyle = FormBorderStyle.None;
                SendReferenceFormAdd.Dock = DockStyle.Fill;
                // The child's own toolbar is hidden, so saving goes only through this window's
                // Send button.
                SendReferenceFormAdd.ucToolbar.Enabled = SendReferenceFormAdd.ucToolbar.Visible = false;
                // For a new flow the matter's follow record, if any, is loaded into the child
                // form.
                if (EntityMatter != null)
                    using (HesabdariDBDataContext db = GetDb())
                    {
                        SendReferenceFormAdd.MyObject = new FollowBll(UserStatic.CurrentUser).GetByMat_ID(EntityMatter.ID, db);
                    }
            }
        }

        private Task _curentTask;
        /// <summary>
        /// Setting a non-null task also copies its title into the window caption.
        /// </summary>
        public Task CurrentTask
        {
            get { return _curentTask; }
            set
            {
                _curentTask = value;
                if (value != null)
                {
                    Text = value.Title;
                }
            }
        }

        /// <summary>
        /// Checks the step, asks `FrmRefers` where to send, then saves and sends in one
        /// transaction. Task 10 needs at least one recorded action on the follow. Task 8 without a
        /// referral needs valid fields in the embedded form.
        /// </summary>
        private void Send_Click(object sender, EventArgs e)
        {
            if (CurrentTask.ID == 10)
            {
                List<FollowActionView> actions = null;
                using (HesabdariDBDataContext db = GetDb())
                {
                    // `EntityFollow` is filled in `Load`; passing zeros for the other filters
                    // lists actions by follow ID alone.
                    actions = new ActionBll(UserStatic.CurrentUser).GetListView(0, 0, EntityFollow.ID, 0, 0, 0, db);
                }
                if (actions == null || !actions.Any())
                {
                    OkErrorMessage.ShowMessage("هیچ اقدامی برای پرونده ثبت نشده است");
                    return;
                }
            }
            if (CurrentTask.ID == 8 && EntityRefer == null)
            {
                if (!SendReferenceFormAdd.CheckFormFields())
                    return;
            }
            // With no referral, 0 is sent as `Ref_ID`; likewise `Mat_ID` is 0 when no matter is
            // loaded.
            long refid = 0;
            if (EntityRefer != null)
                refid = EntityRefer.ID;
            ReferParameterModelView req = new ReferParameterModelView
            {
                CurrentTask = CurrentTask.ID,
                Ref_ID = refid,
                Tas_ID_Process = PreviousTask,
                EndOfProcess = EndProcessTask,
                Mat_ID = EntityMatter != null ? EntityMatter.ID : 0,
                StartProcess = StartProcessTask,
            };

            using FrmRefers frm = new FrmRefers(req);
            // Closing the dialog with anything but OK leaves nothing saved.
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            SendModelView currentMdoel = frm.MyObject;
            using (HesabdariDBDataContext db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // The new follow is saved on the same context and transaction, so a failed
                    // send rolls back that insert too. The matter ID it produces replaces the one
                    // chosen in the dialog.
                    if (CurrentTask.ID == 8 && EntityRefer == null)
                    {
                        SendReferenceFormAdd.Save(db);
                        currentMdoel.Mat_ID = SendReferenceFormAdd.MyObject.Mat_ID;
                    }
                    WorkFlowBll workFlowBll = new WorkFlowBll(UserStatic.CurrentUser);

                    // `Send` reports failure by returning false; its reason is read from
                    // `LastOperationResult`.
                    if (workFlowBll.Send(currentMdoel, db)) //ارسال مکاتبه در فلوی کاری
                    {
                        transaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();

                    }
                    else
                    {
                        transaction.Rollback();
                        OkErrorMessage.ShowMessage(workFlowBll.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                }
            }
        }

        /// <summary>
        /// Sends the step back through `FrmTurnBack` and runs `TurnBack` in a transaction. It reads
        /// `EntityMatter.ID`, so it assumes a loaded matter.
        /// </summary>
        private void Deference_Click(object sender, EventArgs e)
        {
            if (CurrentTask == null || CurrentTask.ID == StartProcessTask)
            {
                return;
            }
            long refid = 0;
            if (EntityRefer != null)
                refid = EntityRefer.ID;
            using FrmTurnBack frm = new FrmTurnBack(CurrentTask.ID, PreviousTask,
                StartProcessTask, EndProcessTask, refid, EntityMatter.ID);
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            TurnBackModelView currentMdoel = frm.MyObject;
            using (HesabdariDBDataContext db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    WorkFlowBll workFlowBll = new WorkFlowBll(UserStatic.CurrentUser);
                    if (workFlowBll.TurnBack(currentMdoel, db))  //ارجاع مکاتبه در فلوی کاری
                    {
                        transaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        // On a false result the transaction is undone and the window stays open
                        // with no message.
                        transaction.Rollback();
                    }
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Loads the follow record for the matter; if no matter is set, `EntityFollow` stays null.
        /// </summary>
        private void FrmFollowAdd_Load(object sender, EventArgs e)
        {
            if (EntityMatter != null)
                using (HesabdariDBDataContext db = GetDb())
                {
                    EntityFollow = new FollowBll(UserStatic.CurrentUser).GetByMat_ID(EntityMatter.ID, db);
                }
        }

        private void FrmFollowAddFlow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // F2 goes through the toolbar button, so it runs the same `Send_Click` as a mouse
                // click.
                ucToolbarProperty.Button(ButtonType.Send).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.Cancel;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The toolbar is docked at the bottom, under the embedded child form; `Load` and `KeyDown`
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty = new ALSARIA.UserControls.ucToolbarProperty();
            this.SuspendLayout();
            // 
            // ucToolbarProperty
            // 
            this.ucToolbarProperty.Dock = DockStyle.Bottom;
            this.ucToolbarProperty.Location = new Point(0, 429);
            this.ucToolbarProperty.Margin = new Padding(0);
            this.ucToolbarProperty.Name = "ucToolbarProperty";
            this.ucToolbarProperty.RightToLeft = RightToLeft.Yes;
            this.ucToolbarProperty.Size = new Size(756, 34);
            this.ucToolbarProperty.TabIndex = 44;
            // 
            // FrmFollowAddFlow
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(756, 463);
            this.Controls.Add(this.ucToolbarProperty);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmFollowAddFlow";
            this.Text = "FrmFollowAddFlow";
            this.Load += new EventHandler(this.FrmFollowAdd_Load);
            this.KeyDown += new KeyEventHandler(this.FrmFollowAddFlow_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
