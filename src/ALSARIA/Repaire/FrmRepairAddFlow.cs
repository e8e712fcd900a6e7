/*
 * Embeds a repair-entry form (FrmRepairAdd in edit mode) as a borderless MDI child that fills this
 * window, and adds a toolbar for sending the repair on in the workflow, returning it, or closing.
 * The constructors load the referral and the matter first. Assigning EntityRefer also looks up
 * CurrentTask, and that sets the window title. Init_UI runs after these loads because it fetches
 * the repair record by the matter's ID. Each workflow button opens a dialog and, on OK, runs the
 * send or turn-back in a transaction, commits it, and closes with DialogResult.OK. A cancelled
 * dialog or an exception rolls the transaction back.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using ALSARIA.UserControls;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.Static;
using ALSARIA.Repaire_BLL;
using Task = ALSARIA.Entity.Task;

namespace ALSARIA.Repaire
{
    /// <summary>
    /// این فرم تعمیر را در گردش کار نمایش می‌دهد
    /// </summary>
    public partial class FrmRepairAddFlow : frmBaseNew
    {
        #region تنظیمات انتقال
        /// <summary>
        /// These three transfer settings go unchanged to both workflow dialogs. SourceTaskID is
        /// also what btnReturn_Click checks to refuse a return from the first task.
        /// </summary>
        int DirectionType = 1;
        int SourceTaskID = 1;
        int DestinationTaskID = 2;
        #endregion

        /// <summary>
        /// قالب فرم تعمیر را نمایش می دهد
        /// </summary>
        /// <param name="ref_ID">شماره مجرای فعالیت</param>
        public FrmRepairAddFlow(long ref_ID)
        {
            InitializeComponent();

            // The matter is fetched only when the referral exists, using the referral's Mat_ID.
            // With no referral EntityMatter stays null, so Init_UI loads no repair and Load shows
            // no workflow.
            using (HesabdariDBDataContext db = GetDb())
                EntityRefer = new ReferralBll(UserStatic.CurrentUser).GetByID(ref_ID, db);

            if (EntityRefer != null)
                using (HesabdariDBDataContext db = GetDb())
                    EntityMatter = new MatterBll(UserStatic.CurrentUser).GetByID(EntityRefer.Mat_ID, db);

            Init_UI();
        }

        /// <summary>
        /// قالب فرم تعمیر را نمایش می دهد
        /// </summary>
        /// <param name="mat_ID">شماره حرکت</param>
        /// <param name="ref_ID">شماره مجرای فعالیت</param>
        public FrmRepairAddFlow(long mat_ID, long ref_ID)
        {
            InitializeComponent();

            // This overload gets both IDs directly, so the two lookups share one context and the
            // matter does not depend on the referral being found.
            using (HesabdariDBDataContext db = GetDb())
            {
                EntityRefer = new ReferralBll(UserStatic.CurrentUser).GetByID(ref_ID, db);
                EntityMatter = new MatterBll(UserStatic.CurrentUser).GetByID(mat_ID, db);
            }
            Init_UI();
        }
        Matter entityMatter;
        /// <summary>
        /// حاوی آخرین حرکت تعمیر
        /// </summary>
        public Matter EntityMatter
        {
            get { return entityMatter; }
            set
            {
                entityMatter = value;
                if (value == null)
                {
                }
            }
        }
        Refer entityRefer;
        /// <summary>
        /// حاوی مجرای فعالیت حسابداری
        /// </summary>
        public Refer EntityRefer
        {
            get { return entityRefer; }
            set
            {
                entityRefer = value;
                // A null referral falls back to the Repaire_Insert task, so a repair without a
                // referral still gets a CurrentTask and a title.
                using (HesabdariDBDataContext db = GetDb())
                {
                    if (value == null)
                        CurrentTask = new TaskBll(UserStatic.CurrentUser).GetByID((int)TaskId.Repaire_Insert, db);
                    else
                        CurrentTask = new TaskBll(UserStatic.CurrentUser).GetByID(value.Tas_ID, db);
                }
            }
        }
        FrmRepairAdd FrmO = null;
        /// <summary>
        /// Toolbar shortcuts: Ctrl+W sends the repair through the workflow and F3 closes. The
        /// return button has no shortcut.
        /// </summary>
        void Init_UI()
        {
            List<ToolbarButton> b = new List<ToolbarButton>();
            b.Add(new ToolbarButton() { Type = ButtonType.WorkflowInquiry, Click = btnWorkFlow_Click, Shortcut = Keys.W | Keys.Control });
            b.Add(new ToolbarButton() { Type = ButtonType.ReturnFromCurrentActivity, Click = btnReturn_Click });
            b.Add(new ToolbarButton() { Type = ButtonType.Close, Click = btnExit_Click, Shortcut = Keys.F3 });
            ucToolbarProperty1.Init(b, true);

            FrmO = new FrmRepairAdd(FormActionType.Edit);
            FrmO.SaveFormLocation = false;
            FrmO.Padding = new Padding(0);
            // IsMdiContainer must be true before FrmO.MdiParent is assigned, or WinForms throws.
            // The embedded form's own toolbar is later hidden and disabled, so only this window's
            // buttons act.
            this.IsMdiContainer = true;
            FrmO.MdiParent = this;

            FrmO.Show();
            FrmO.FormBorderStyle = FormBorderStyle.None;
            FrmO.Dock = DockStyle.Fill;
            FrmO.tlb.Enabled = FrmO.tlb.Visible = false;

            // Assigning MyObject loads the repair row that belongs to the current matter into the
            // embedded form.
            if (EntityMatter != null)
                using (HesabdariDBDataContext db = GetDb())
                    FrmO.MyObject = new RepairBll(UserStatic.CurrentUser).GetByMat_ID(EntityMatter.ID, db);
        }
        Task currentTask;
        /// <summary>
        /// وظیفه جاری که در این منو است
        /// </summary>
        public Task CurrentTask
        {
            get { return currentTask; }
            set
            {
                currentTask = value;
                // A null task leaves the existing title unchanged.
                if (value != null)
                    this.Text = value.Title;
            }
        }

        #region توابع

        private void btnWorkFlow_Click(object sender, EventArgs e)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    // A referral ID of 0 is passed when there is no referral, which is the case
                    // for a new repair.
                    long Ref_ID = 0;
                    if (EntityRefer != null)
                        Ref_ID = EntityRefer.ID;

                    var frm = new ALSARIA.WorkflowManagement.FrmRefers(CurrentTask.ID, DirectionType, SourceTaskID, DestinationTaskID, Ref_ID, EntityMatter.ID);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The commit comes only after Send succeeds. DialogResult.OK tells the
                        // caller that the repair moved on.
                        new WorkFlowBll(UserStatic.CurrentUser).Send(frm.MyObject, db);
                        transaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                        transaction.Rollback();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // A return is ignored when there is no task or when the task is already the source
            // task (ID 1), since there is nothing earlier to return to.
            if (CurrentTask == null || CurrentTask.ID == SourceTaskID)
                return;

            using (HesabdariDBDataContext db = GetDb())
            {
                var transaction = db.Database.BeginTransaction();
                try
                {
                    long Ref_ID = 0;
                    if (EntityRefer != null)
                        Ref_ID = EntityRefer.ID;

                    var frm = new ALSARIA.WorkflowManagement.FrmTurnBack(CurrentTask.ID, DirectionType, SourceTaskID, DestinationTaskID, Ref_ID, EntityMatter.ID);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        new WorkFlowBll(UserStatic.CurrentUser).TurnBack(frm.MyObject, db);
                        transaction.Commit();
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                        transaction.Rollback();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// بعد از اجرای فرم
        /// </summary>
        private void FrmRepairAddFlow_Load(object sender, EventArgs e)
        {
            // The workflow display waits until Load, after the embedded form has been created and
            // shown in Init_UI.
            if (EntityMatter != null)
                FrmO.ucflow.SetWorkflow(EntityMatter.ID);

        }
        #endregion
    }
}
