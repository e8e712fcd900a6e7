/*
 * Lets the user pick the next workflow step and, unless that step is the process end, a receiving
 * user, then packs that choice with the caller's context into a SendModelView exposed through
 * MyObject. Both constructors store the context in a ReferParameterModelView, fill the step combo
 * from WorkFlowBll.GetNextTask and call LoadReciever. Changing the selected step updates NextTask
 * and reloads the receivers, hiding the receiver row when the step equals EndOfProcess. Save
 * validates and closes with DialogResult.OK, and Cancel closes with DialogResult.Cancel, so
 * callers should read MyObject only after an OK result.
 */
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Static;
using ALSARIA.Users;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.WorkflowManagement_BLL;
using ALSARIA.WorkflowManagement_BLL.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.ViewEntity;
using ALSARIA.Resource;
using Janus.Windows.GridEX;

namespace ALSARIA.WorkflowManagement
{
    public class FrmRefers : frmBaseNew
    {
        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Step currently chosen in cmbNextTask; it is null while nothing is selected, which
        /// empties the receiver list and makes SaveClick refuse to save.
        /// </summary>
        private ALSARIA.Entity.Task nextTask;
        private Label lblNextTask;
        private Label lblComment;
        private sTextBox txtComment;
        private sComboBox cmbNextTask;
        private Label lblReciever;
        private sComboBox cmbReciever;
        /// <summary>
        /// Stays null until SaveClick succeeds, so it is only meaningful after the dialog returns
        /// DialogResult.OK.
        /// </summary>
        private ALSARIA.WorkflowManagement_BLL.Models.SendModelView myObject;
        private ucToolbarProperty toolbar;
        /// <summary>
        /// Caller context read by LoadReciever and SaveClick; on save it is copied field by field
        /// into the result.
        /// </summary>
        private ALSARIA.WorkflowManagement_BLL.Models.ReferParameterModelView parameters;
        public Entity.Task NextTask
        {
            get
            {
                return nextTask;
            }
            set
            {
                nextTask = value;
            }
        }
        public SendModelView MyObject
        {
            get
            {
                return myObject;
            }
        }
        /// <summary>
        /// Builds the context from separate values; currentTask and tas_ID_Process are what
        /// GetNextTask uses to list the candidate steps.
        /// </summary>
        public FrmRefers(int currentTask, int tas_ID_Process, int startProcess, int endOfProcess, long ref_ID, long mat_ID)
        {
            // Must run first, because the toolbar and both combos used below are created there.
            InitializeComponent();
            parameters = new ReferParameterModelView();

            parameters.CurrentTask = currentTask;
            parameters.Tas_ID_Process = tas_ID_Process;
            parameters.StartProcess = startProcess;
            parameters.EndOfProcess = endOfProcess;
            parameters.Ref_ID = ref_ID;
            parameters.Mat_ID = mat_ID;

            #region Toolbar

            List<ToolbarButton> l = new List<ToolbarButton>();
            l.Add(new ToolbarButton { Type = ButtonType.Save, Click = SaveClick });
            l.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = CancelClick });
            toolbar.Init(l, true, "");

            #endregion

            using (HesabdariDBDataContext db = GetDb())
            {
                // Binding a non-empty list can select its first item and raise
                // SelectedValueChanged, which sets NextTask and reloads the receivers.
                cmbNextTask.DataSource = new WorkFlowBll(UserStatic.CurrentUser).GetNextTask(parameters.CurrentTask, parameters.Tas_ID_Process, db);
            }
            cmbNextTask.DisplayMember = "Title";
            cmbNextTask.ValueMember = "ID";
            // The explicit call makes the receiver list and row visibility match NextTask whatever
            // the binding did; with an empty step list NextTask stays null and the receivers are
            // cleared.
            LoadReciever();

        }

        /// <summary>
        /// Same setup as the other constructor, but it keeps the caller's ReferParameterModelView
        /// object itself instead of building a new one.
        /// </summary>
        public FrmRefers(ReferParameterModelView setting)
        {
            InitializeComponent();
            parameters = setting;

            #region Toolbar

            List<ToolbarButton> l = new List<ToolbarButton>();
            l.Add(new ToolbarButton { Type = ButtonType.Save, Click = SaveClick });
            l.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = CancelClick });
            toolbar.Init(l, true, "");

            #endregion

            using (HesabdariDBDataContext db = GetDb())
            {
                cmbNextTask.DataSource = new WorkFlowBll(UserStatic.CurrentUser).GetNextTask(parameters.CurrentTask, parameters.Tas_ID_Process, db);
            }
            cmbNextTask.DisplayMember = "Title";
            cmbNextTask.ValueMember = "ID";

            LoadReciever();
        }
        private void LoadReciever()
        {

            // With no step chosen there is nothing to look up, so the receiver combo is unbound.
            if (NextTask == null)
            {
                cmbReciever.DataSource = null;
                return;
            }

            List<ALSARIA.Entity.Karbar> kar = new List<ALSARIA.Entity.Karbar>();
            WorkFlowBll bll = new WorkFlowBll(CurrentUser);
            using (HesabdariDBDataContext db = GetDb())
            {
                // Eligible users for the chosen step are looked up with the whole caller context,
                // not just the step ID.
                kar = bll.LoadUsers(parameters, NextTask.ID, db);
            }
            cmbReciever.DataSource = kar;
            cmbReciever.DisplayMember = "KarName";
            cmbReciever.ValueMember = "ID";
            // The end step has no receiver, so row 1, the receiver row in the designer layout,
            // collapses to 0 px; any other step restores the 32 px set in InitializeComponent.
            if (NextTask.ID == parameters.EndOfProcess)
            {
                cmbReciever.Enabled = cmbReciever.Visible = false;
                lblReciever.Visible = false;
                tableLayoutPanel1.RowStyles[1].Height = 0;
            }
            else
            {
                cmbReciever.Enabled = cmbReciever.Visible = true;
                lblReciever.Visible = true;
                tableLayoutPanel1.RowStyles[1].Height = 32;
            }

        }
        private void CancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        private void SaveClick(object sender, EventArgs e)
        {
            if (NextTask == null)
            {
                OkErrorMessage.ShowMessage("لطفا مرحله بعدی را مشخص نمایید.");
                return;
            }

            int to = 0;
            // A receiver is required only when the step is not the process end; for the end step
            // Kar_ID_Reciever is saved as 0.
            if (NextTask.ID != parameters.EndOfProcess)
            {
                if (cmbReciever.DataSource == null || cmbReciever.SelectedValue == null)
                {
                    OkErrorMessage.ShowMessage("لطفا فرد گیرنده را مشخص نمایید.");
                    return;
                }
                // SelectedValue holds the Karbar ID because ValueMember is "ID"; it is converted
                // through its string form.
                to = cmbReciever.SelectedValue.ToString().ToInt();
            }
            else
            {
                to = 0;
            }

            // A fresh result object is built on each save: the context fields come from
            // parameters, and only the next step, the receiver and the trimmed comment come from
            // the form.
            myObject = new SendModelView();
            myObject.CurrentTask = parameters.CurrentTask;
            myObject.NextTask = NextTask.ID;
            myObject.Tas_ID_Process = parameters.Tas_ID_Process;
            myObject.StartProcess = parameters.StartProcess;
            myObject.EndOfProcess = parameters.EndOfProcess;
            myObject.Ref_ID = parameters.Ref_ID;
            myObject.Mat_ID = parameters.Mat_ID;
            myObject.Kar_ID_Reciever = to;
            myObject.ReferComment = txtComment.Text.Trim();
            DialogResult = DialogResult.OK;
            Close();
        }
        private void cmbNextTask_SelectedValueChanged(object sender, EventArgs e)
        {
            NextTask = ((Entity.Task)cmbNextTask.SelectedItem);
            LoadReciever();
        }
        /// <summary>
        /// F2 and Escape go through the toolbar buttons, so the shortcuts run the same SaveClick
        /// and CancelClick handlers as a mouse click.
        /// </summary>
        private void FrmRefers_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                toolbar.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                toolbar.Button(ButtonType.Cancel).PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a two-column table with rows for step (0), receiver (1) and comment (2);
        /// LoadReciever relies on the receiver sitting in row 1, and the SelectedValueChanged
        /// wiring on cmbNextTask is what drives the receiver reloads.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            cmbReciever = new sComboBox();
            txtComment = new sTextBox();
            lblComment = new Label();
            lblReciever = new Label();
            lblNextTask = new Label();
            cmbNextTask = new sComboBox();
            toolbar = new ucToolbarProperty();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(cmbReciever, 1, 1);
            tableLayoutPanel1.Controls.Add(txtComment, 1, 2);
            tableLayoutPanel1.Controls.Add(lblComment, 0, 2);
            tableLayoutPanel1.Controls.Add(lblReciever, 0, 1);
            tableLayoutPanel1.Controls.Add(lblNextTask, 0, 0);
            tableLayoutPanel1.Controls.Add(cmbNextTask, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(423, 201);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // cmbReciever
            // 
            cmbReciever.Dock = DockStyle.Fill;
            cmbReciever.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbReciever.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmbReciever.FormattingEnabled = true;
            cmbReciever.Location = new Point(3, 35);
            cmbReciever.Name = "cmbReciever";
            cmbReciever.Size = new Size(297, 26);
            cmbReciever.TabIndex = 25;
            cmbReciever.Tag = "ComboBox";
            // 
            // txtComment
            // 
            txtComment.Dock = DockStyle.Fill;
            txtComment.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            txtComment.HelpIndex = null;
            txtComment.Location = new Point(3, 67);
            txtComment.Multiline = true;
            txtComment.Name = "txtComment";
            txtComment.RightToLeft = RightToLeft.Yes;
            txtComment.Size = new Size(297, 131);
            txtComment.TabIndex = 23;
            txtComment.Tag = "TextBox";
            txtComment.WaterMark = "";
            // 
            // lblComment
            // 
            lblComment.Dock = DockStyle.Fill;
            lblComment.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            lblComment.Location = new Point(306, 64);
            lblComment.Name = "lblComment";
            lblComment.Size = new Size(114, 137);
            lblComment.TabIndex = 21;
            lblComment.Tag = "Label";
            lblComment.Text = "Comment";
            lblComment.TextAlign = ContentAlignment.TopRight;
            // 
            // lblReciever
            // 
            lblReciever.Dock = DockStyle.Fill;
            lblReciever.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            lblReciever.Location = new Point(306, 32);
            lblReciever.Name = "lblReciever";
            lblReciever.Size = new Size(114, 32);
            lblReciever.TabIndex = 21;
            lblReciever.Tag = "Label";
            lblReciever.Text = "Receiver";
            lblReciever.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblNextTask
            // 
            lblNextTask.Dock = DockStyle.Fill;
            lblNextTask.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            lblNextTask.Location = new Point(306, 0);
            lblNextTask.Name = "lblNextTask";
            lblNextTask.Size = new Size(114, 32);
            lblNextTask.TabIndex = 21;
            lblNextTask.Tag = "Label";
            lblNextTask.Text = "Next step";
            lblNextTask.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbNextTask
            // 
            cmbNextTask.Dock = DockStyle.Fill;
            cmbNextTask.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbNextTask.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            cmbNextTask.FormattingEnabled = true;
            cmbNextTask.Location = new Point(3, 3);
            cmbNextTask.Name = "cmbNextTask";
            cmbNextTask.Size = new Size(297, 26);
            cmbNextTask.TabIndex = 25;
            cmbNextTask.Tag = "ComboBox";
            cmbNextTask.SelectedValueChanged += new EventHandler(cmbNextTask_SelectedValueChanged);
            // 
            // toolbar
            // 
            toolbar.Dock = DockStyle.Bottom;
            toolbar.Location = new Point(0, 201);
            toolbar.Margin = new Padding(0);
            toolbar.Name = "toolbar";
            toolbar.RightToLeft = RightToLeft.Yes;
            toolbar.Size = new Size(423, 32);
            toolbar.TabIndex = 39;
            // 
            // FrmRefers
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(423, 233);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(toolbar);
            Name = "FrmRefers";
            Text = "Refer";
            KeyDown += new KeyEventHandler(FrmRefers_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
