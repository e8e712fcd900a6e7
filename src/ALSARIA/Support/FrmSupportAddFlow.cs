using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Static;
using ALSARIA.Support_BLL;
using ALSARIA.UserControls;
using ALSARIA.WorkflowManagement;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.WorkflowManagement_BLL.Models;
using Microsoft.EntityFrameworkCore.Storage;
using System.Data;
using Microsoft.EntityFrameworkCore;
using ALSARIA.Sms;

namespace ALSARIA.Support
{
    /// <summary>
    /// Hosts a FrmSupportAdd editor in the first tab, plus response and SMS views for the matter's
    /// support record, under a toolbar that drives the workflow step. Accept saves the support
    /// record and sends it onward inside one database transaction, and Reject turns the referral
    /// back through FrmTurnBack. The EntityRefer setter loads CurrentTask, and the setter of
    /// CurrentTask retitles the form, so these three properties form a chain. The constructors fill
    /// in the task IDs first, then the referral and matter, and only then build the tabs.
    /// </summary>
    public class FrmSupportAddFlow: frmBaseNew
    {
        Matter entityMatter;
        public Matter EntityMatter
        {
            get { return entityMatter; }
            set
            {
                entityMatter = value;
            }
        }
        Refer entityRefer;
        public Refer EntityRefer
        {
            get { return entityRefer; }
            // Setting the referral also loads CurrentTask. A null referral selects the task whose
            // ID is tasSendBackProcess, and any other referral selects its Tas_ID. The task ID
            // fields therefore must already hold their values when this setter runs.
            set
            {
                entityRefer = value;
                using (HesabdariDBDataContext db = GetDb())
                {
                    if (value == null)
                    {
                        CurrentTask = new TaskBll(UserStatic.CurrentUser).GetByID(tasSendBackProcess, db);
                    }
                    else
                    {
                        CurrentTask = new TaskBll(UserStatic.CurrentUser).GetByID(value.Tas_ID, db);
                    }
                }
            }
        }
        private ALSARIA.Entity.Support entityFollow;
        /// <summary>
        /// Filled in the Load handler from the support record of the current matter.
        /// </summary>
        public ALSARIA.Entity.Support EntityFollow
        {
            get { return entityFollow; }
            set { entityFollow = value; }
        }
        private FrmSupportAdd entAdd;
        private ALSARIA.Entity.Task currentTask;
        /// <summary>
        /// Task IDs passed to the workflow: tasProcess as Tas_ID_Process, tasSendBackProcess as
        /// StartProcess and endProcess as EndOfProcess, and all three also go to FrmTurnBack.
        /// </summary>
        private int tasProcess;
        private int tasSendBackProcess;
        private int endProcess;
        private System.ComponentModel.IContainer components = null;
        private sTabPage sTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        public ucToolbarProperty tlb;
        private TabPage tabPage3;
        private TabPage tabPage4;

        /// <summary>
        /// Opens the form for an existing referral. The matter is loaded only when the referral
        /// lookup returns a record.
        /// </summary>
        public FrmSupportAddFlow(long ref_ID)
            : base()
        {
            entAdd = null;
            tasProcess = 12;
            tasSendBackProcess = 8;
            endProcess = 13;

            // This must run before InitializeEvents, which uses tlb and the tab pages created
            // here.
            InitializeComponent();
            using (var db = GetDb())
            {
                EntityRefer = new ReferralBll(UserStatic.CurrentUser).GetByID(ref_ID, db);
                if (EntityRefer != null)
                {
                EntityMatter = new MatterBll(UserStatic.CurrentUser).GetByID(EntityRefer.Mat_ID, db);
                }
            }
            InitializeEvents();
        }

        /// <summary>
        /// The referral stays null, so CurrentTask is looked up by tasSendBackProcess and the
        /// editor opens in ADD mode. The matter comes straight from mat_ID.
        /// </summary>
        public FrmSupportAddFlow(long ref_ID, long mat_ID)
            : base()
        {
            entAdd = null;
            tasProcess = 12;
            tasSendBackProcess = 8;
            endProcess = 13;

            InitializeComponent();
            EntityRefer = null;
            using (var db = GetDb())
            {
                EntityMatter = new MatterBll(UserStatic.CurrentUser).GetByID(mat_ID, db);
            }
            InitializeEvents();
        }
        private void InitializeEvents()
        {
            // The Close button is wired to ShowResaultsMenu_Clicked, which closes the form with
            // Cancel.
            List<ToolbarButton> buttons = new List<ToolbarButton>();
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Accept,
                Click = tsEnter_Clicked,
            });
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Reject,
                Click = tsReject_Clicked,
            });
            buttons.Add(new ToolbarButton
            {
                Type = ButtonType.Close,
                Click = ShowResaultsMenu_Clicked,
            });
            tlb.Init(buttons, true, "");

            // ADD mode applies when there is no referral and ADDFLOW mode otherwise. The editor's
            // own toolbar is hidden below, so saving happens only through this form's Accept
            // handler.
            entAdd = new FrmSupportAdd(EntityRefer == null ? FormActionType.ADD : FormActionType.ADDFLOW);
            entAdd.SaveFormLocation = false;
            entAdd.Padding = new Padding(0);
            // A form can be added as a child control only when it is not top-level, and Windows
            // Forms throws otherwise.
            entAdd.TopLevel = false;
            tabPage1.Controls.Add(entAdd);
            entAdd.Show();
            entAdd.FormBorderStyle = FormBorderStyle.None;
            entAdd.Dock = DockStyle.Fill;
            entAdd.ucToolbar.Enabled = entAdd.ucToolbar.Visible = false;

            // With a matter, its support record is loaded into the editor, and the record's ID
            // feeds the response and SMS views. tabPage3 is removed in both branches.
            if (EntityMatter != null)
            {
                ALSARIA.Entity.Support ent = null;
                using (HesabdariDBDataContext db = GetDb())
                {
                    ent = new SupportBll(UserStatic.CurrentUser).GetByMat_ID(EntityMatter.ID, db);
                }
                // When no record is found, the message is shown and the method returns. The
                // response and SMS tabs then stay in place but empty.
                if (ent == null)
                {
                    OkErrorMessage.ShowMessage("پشتیبانی مربوط به پرونده یافت نشد.");
                    return;
                }
                else
                    entAdd.MyObject = ent;
                FrmSupportResponseView frmResponse = new FrmSupportResponseView(ent.ID);
                frmResponse.SaveFormLocation = false;
                frmResponse.Padding = new Padding(0);
                frmResponse.TopLevel = false;
                frmResponse.FormBorderStyle = FormBorderStyle.None;
                frmResponse.Dock = DockStyle.Fill;
                frmResponse.Show();
                tabPage2.Controls.Add(frmResponse);

                frmSmsView frmSms = new frmSmsView(TextMessageReferenceType.Support, ent.ID);
                frmSms.SaveFormLocation = false;
                frmSms.Padding = new Padding(0);
                frmSms.TopLevel = false;
                frmSms.FormBorderStyle = FormBorderStyle.None;
                frmSms.Dock = DockStyle.Fill;
                frmSms.Show();
                tabPage4.Controls.Add(frmSms);
                sTabControl1.Controls.Remove(tabPage3);

            }
            else
            {
                sTabControl1.Controls.Remove(tabPage2);
                sTabControl1.Controls.Remove(tabPage3);
                sTabControl1.Controls.Remove(tabPage4);
            }
        }
        public ALSARIA.Entity.Task CurrentTask
        {
            // A null task leaves the previous window title unchanged.
            set
            {
                currentTask = value; 
                if (value != null)
                    this.Text = value.Title;
            }
            get { return currentTask; }
        }
        /// <summary>
        /// Validates the editor and builds the refer parameters. The user then picks recipients in
        /// FrmRefers, and the save and the send are committed or rolled back together.
        /// </summary>
        private void tsEnter_Clicked(object sender, EventArgs e)
        {
            if (!entAdd.CheckFormFields())
            {
                return;
            }

            // With no referral, ref_ID stays 0, and with no matter, Mat_ID is sent as 0.
            long ref_ID = 0;
            if (EntityRefer != null)
            {
                ref_ID = EntityRefer.ID;
            }
            ReferParameterModelView referParams = new ReferParameterModelView()
            {
                CurrentTask = CurrentTask.ID,
                Ref_ID = ref_ID,
                Tas_ID_Process = tasProcess,
                EndOfProcess = endProcess,
                Mat_ID = EntityMatter == null ? 0 : EntityMatter.ID,
                StartProcess = tasSendBackProcess,

                LstKarbarRecievers = new List<int>(),
            };

            // For task 17, the creator of the support record is preselected as a receiver.
            if (CurrentTask.ID == 17)
            {
                referParams.LstKarbarRecievers.Add(entAdd.MyObject.Kar_ID_Creator);
            }

            FrmRefers frmRefers = new FrmRefers(referParams);
            if (frmRefers.ShowDialog() != DialogResult.OK)
                return;
            SendModelView modelMsg = frmRefers.MyObject;

            using (var db = GetDb())
            {
                // Save and Send share this context and transaction, so a failed send also undoes
                // the save. The transaction runs at ReadUncommitted isolation.
                IDbContextTransaction dbcxtr = db.Database.BeginTransaction( IsolationLevel.ReadUncommitted);
                try
                {
                    entAdd.Save(db);
                    // On a new flow, Mat_ID is read from the editor's object after Save, so it
                    // holds whatever value Save left there.
                    if (CurrentTask.ID == tasSendBackProcess && EntityRefer == null)
                    {
                        modelMsg.Mat_ID = entAdd.MyObject.Mat_ID;
                    }
                    WorkFlowBll flow = new WorkFlowBll(UserStatic.CurrentUser);
                    // When Send returns false, the reason is taken from LastOperationResult. The
                    // form stays open so the user can retry.
                    if (flow.Send(modelMsg, db))
                    {
                        dbcxtr.Commit();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        dbcxtr.Rollback();
                        OkErrorMessage.ShowMessage(flow.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from Save or Send also roll back, and the form stays open.
                    dbcxtr.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
        /// <summary>
        /// Does nothing when there is no task or when the current task is the starting task.
        /// Otherwise, the step chosen in FrmTurnBack is applied in a transaction at the default
        /// isolation level.
        /// </summary>
        private void tsReject_Clicked(object sender, EventArgs e)
        {
            if (CurrentTask == null || CurrentTask.ID == tasSendBackProcess)
                return;

            long ref_ID = 0;
            if (EntityRefer != null)
            {
                ref_ID = EntityRefer.ID;
            }

            // The dialog receives the current task, the three process task IDs, the referral ID (0
            // when there is none) and the matter ID.
            FrmTurnBack nextStep = new FrmTurnBack(CurrentTask.ID, tasProcess, tasSendBackProcess, endProcess, ref_ID, EntityMatter.ID);
            if (nextStep.ShowDialog() != DialogResult.OK)
                return;
            TurnBackModelView modelMsg = nextStep.MyObject;

            using (var db = GetDb())
            {
                IDbContextTransaction dbcxtr = db.Database.BeginTransaction();
                try
                {
                    WorkFlowBll flow = new WorkFlowBll(UserStatic.CurrentUser);
                    if (flow.TurnBack(modelMsg, db))
                    {
                        dbcxtr.Commit();
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        dbcxtr.Rollback();
                        OkErrorMessage.ShowMessage(flow.LastOperationResult);
                    }
                }
                catch (Exception ex)
                {
                    dbcxtr.Rollback();
                    OkErrorMessage.ShowMessage(ex.Message);
                }
            }
        }
        private void ShowResaultsMenu_Clicked(object sender, EventArgs e)
        {
            // Returning Cancel lets the caller tell this apart from the OK set after a successful
            // send or turn-back.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void FrmSenderMessageAdd_Load(object sender, EventArgs e)
        {
            // This lookup is separate from the one in InitializeEvents and stores its result only
            // in EntityFollow.
            if (entityMatter != null)
            {
                using (HesabdariDBDataContext db = GetDb())
                {
                    EntityFollow = new SupportBll(UserStatic.CurrentUser).GetByMat_ID(EntityMatter.ID, db);
                }
            }
        }

        private void frmBase_KeyDown(object sender, KeyEventArgs e)
        {
            // The keys click the toolbar buttons, so F2 and Escape run the same handlers as the
            // buttons.
            if (e.KeyCode == Keys.F2)
            {
                tlb.Button(ButtonType.Accept).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                tlb.Button(ButtonType.Close).PerformClick();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components, and the base form disposes the child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All four tabs are added here, and InitializeEvents later removes the tabs that the
        /// current matter state does not use.
        /// </summary>
        private void InitializeComponent()
        {
            this.sTabControl1 = new sTabPage();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tlb = new ucToolbarProperty();
            this.tabPage4 = new TabPage();
            this.sTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sTabControl1
            // 
            this.sTabControl1.Controls.Add(this.tabPage1);
            this.sTabControl1.Controls.Add(this.tabPage2);
            this.sTabControl1.Controls.Add(this.tabPage3);
            this.sTabControl1.Controls.Add(this.tabPage4);
            this.sTabControl1.Dock = DockStyle.Fill;
            this.sTabControl1.Location = new System.Drawing.Point(0, 0);
            this.sTabControl1.Name = "sTabControl1";
            this.sTabControl1.RightToLeftLayout = true;
            this.sTabControl1.SelectedIndex = 0;
            this.sTabControl1.Size = new System.Drawing.Size(756, 431);
            this.sTabControl1.TabIndex = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(748, 402);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(748, 402);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(748, 402);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            // 
            // tlb
            // 
            this.tlb.Dock = DockStyle.Bottom;
            this.tlb.Location = new System.Drawing.Point(0, 431);
            this.tlb.Margin = new Padding(0);
            this.tlb.Name = "tlb";
            this.tlb.RightToLeft = RightToLeft.Yes;
            this.tlb.Size = new System.Drawing.Size(756, 32);
            this.tlb.TabIndex = 41;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(748, 402);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "tabPage4";
            // 
            // FrmSupportAddFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 463);
            this.Controls.Add(this.sTabControl1);
            this.Controls.Add(this.tlb);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FrmSupportAddFlow";
            this.Text = "FrmSupportAddFlow";
            this.Load += new EventHandler(this.FrmSenderMessageAdd_Load);
            this.KeyDown += new KeyEventHandler(this.frmBase_KeyDown);
            this.sTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
