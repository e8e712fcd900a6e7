/*
 * Offers two toolbar actions for one referral, opening FrmRefers or FrmTurnBack with the current
 * step and fixed process values, and closes with DialogResult.OK when the child dialog returns OK.
 * The constructor opens a data context that lives as long as the form, loads the Refer by ID and
 * assigns it to Ref_ID. That setter resolves the current step: a fixed task when there is no
 * referral, otherwise the target task of the referral's task dependency. Setting CurrentTask also
 * puts the step title in the window caption, and Dispose releases the context.
 */
using ALSARIA.WorkflowManagement_BLL;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls.MessageForms;
using ALSARIA.WorkflowManagement;
using ALSARIA.Users;
using ALSARIA.Controls;
using ALSARIA.Entity;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using System.Collections.Generic;
using Task = ALSARIA.Entity.Task;

namespace ALSARIA.WorkflowManagement
{
    public class FrmTest : frmBaseView
    {
        /// <summary>
        /// These are passed by position to the child forms: nextTask becomes their tas_ID_Process,
        /// nextProcess their startProcess and endOfProcess their endOfProcess.
        /// </summary>
        private int nextTask = 1, nextProcess = 1, endOfProcess = 6;
        private long mat_id;
        private Task currentTask;
        private Refer ref_id;

        /// <summary>
        /// Shared by every lookup in the Ref_ID setter; it is created in the constructor and
        /// disposed in Dispose.
        /// </summary>
        private HesabdariDBDataContext myContext;
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton btnRefer;
        private ToolStripButton btnTurnBack;
        public Task CurrentTask
        {
            get
            {
                return currentTask;
            }
            set
            {
                currentTask = value;
                // A null task leaves the previous caption in place.
                if (value != null)
                {
                    Text = value.Title;
                }
            }
        }

        public Refer Ref_ID
        {
            get
            {
                return ref_id;
            }
            set
            {
                ref_id = value;
                if (value == null)
                {
                    CurrentTask = new TaskBll(UserStatic.CurrentUser).GetByID(2, myContext);
                }
                else
                {
                    // Follows the referral's TD_ID to its task dependency and loads the task named
                    // by Tas_ID_To.
                    CurrentTask = new TaskBll(UserStatic.CurrentUser).GetByID(new TaskDependencyBll(UserStatic.CurrentUser).GetByID(value.TD_ID, myContext).Tas_ID_To, myContext);
                }
            }
        }

        public FrmTest(long ref_ID, long mat_ID)
        {
            InitializeComponent();
            ReferralBll bll = new ReferralBll(UserStatic.CurrentUser);
            myContext = Global.GetDB();
            mat_id = mat_ID;
            // myContext must already be set here, because the Ref_ID setter queries through it.
            Ref_ID = bll.GetByID(ref_ID, myContext);

        }

        private void EshangerClick(object sender, EventArgs e)
        {
            // A missing referral is sent as ID 0.
            FrmRefers o = new FrmRefers(CurrentTask.ID, nextTask, nextProcess, endOfProcess, Ref_ID == null ? 0 : Ref_ID.ID, mat_id);
            if (o.ShowDialog() == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void FarakhanClick(object sender, EventArgs e)
        {
            FrmTurnBack o = new FrmTurnBack(CurrentTask.ID, nextTask, nextProcess, endOfProcess, Ref_ID == null ? 0 : Ref_ID.ID, mat_id);
            if (o.ShowDialog() == DialogResult.OK)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The context is owned by this form, so it is disposed here and cleared so a second
            // Dispose call skips it.
            if (disposing && myContext != null)
            {
                myContext.Dispose();
                myContext = null;
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmTest));
            toolStrip1 = new ToolStrip();
            btnRefer = new ToolStripButton();
            btnTurnBack = new ToolStripButton();
            toolStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new ToolStripItem[] { btnTurnBack, btnRefer });
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(331, 25);
            toolStrip1.TabIndex = 4;
            toolStrip1.Text = "toolStrip1";
            // 
            // btnRefer
            // 
            btnRefer.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnRefer.Image = (Image)resources.GetObject("btnRefer.Image");
            btnRefer.ImageTransparentColor = Color.Magenta;
            btnRefer.Name = "btnRefer";
            btnRefer.Size = new Size(40, 22);
            btnRefer.Text = "Refer";
            btnRefer.Click += new EventHandler(EshangerClick);
            // 
            // btnTurnBack
            // 
            btnTurnBack.DisplayStyle = ToolStripItemDisplayStyle.Text;
            btnTurnBack.Image = (Image)resources.GetObject("btnTurnBack.Image");
            btnTurnBack.ImageTransparentColor = Color.Magenta;
            btnTurnBack.Name = "btnTurnBack";
            btnTurnBack.Size = new Size(44, 22);
            btnTurnBack.Text = "Turn back";
            btnTurnBack.Click += new EventHandler(FarakhanClick);
            // 
            // FrmTest
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(331, 282);
            Controls.Add(toolStrip1);
            Name = "FrmTest";
            Text = "FrmTest";
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
