/*
 * A WinForms dialog that adds or edits one accounting-stage record: a title, a description and a
 * freeze or semi-freeze choice. The constructor sets edit mode through ForEdit, and in edit mode
 * the caller assigns MyObject, whose setter fills the fields. On save the form checks the title
 * and builds a new OtherProperty that keeps the old ID and Code only in edit mode. It then calls
 * AccountHeaderStageBll Add or Update on one database context inside a transaction. If no
 * exception is thrown, the form closes with DialogResult.OK; an exception rolls back and leaves
 * the form open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALSARIA.Controls;
using MessageForms = ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Finance.ManagementAccounting_BLL;
using Microsoft.EntityFrameworkCore;

namespace ALSARIA.Finance.ManagementAccounting.BaseFolder
{
    public class frmAccountHeaderStageAdd : frmBaseNew
    {
        /// <summary>
        /// These are the Dom_ID_Detail values stored for the two radio choices.
        /// </summary>
        private const int FreezeStateId = 58;
        private const int SemiFreezeStateId = 57;

        private bool _forEdit;
        private OtherProperty _myObject;

        private IContainer components = null;
        private GroupBox groupBox1;
        private TableLayoutPanel tableLayoutPanel1;
        private sTextBox txtTitle;
        private sTextBox txtDescription;
        private ALSARIA.UserControls.ucToolbarProperty utbTools;
        private Label lblTitle;
        private Label lblDescription;
        private sRadioButton rSemiFreeze;
        private sRadioButton rFreeze;

        //-----------------------------------------------------------------------------------------------------------------------
        public frmAccountHeaderStageAdd(bool forEdit)
        {
            InitializeComponent();
            // The field is set directly here. ForEdit is assigned only after the toolbar is built,
            // so its setter also sets the caption.
            _forEdit = false;

            var toolBarItems = new List<ALSARIA.UserControls.ToolbarButton>
            {
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Save, Click = btnSave_Click, Shortcut = "F2" },
                new ALSARIA.UserControls.ToolbarButton { Type = ALSARIA.UserControls.ButtonType.Cancel, Click = btnCancel_Click, Shortcut = "Alt+X" }
            };
            // Save is bound to F2 and Cancel to Alt+X. frmGereh_KeyDown also maps F2 to Save and
            // Escape to Cancel.
            utbTools.Init(toolBarItems, false, "");

            ForEdit = forEdit;
        }

        public override bool ForEdit
        {
            get => _forEdit;
            // True gives the edit caption. False gives the same caption that InitializeComponent
            // sets.
            set
            {
                _forEdit = value;
                Text = value
                    ? "تغییر مرحله حسابداری"
                    : "گزارش مرحله حسابداری";
            }
        }

        public ALSARIA.Entity.OtherProperty MyObject
        {
            get => _myObject;
            set
            {
                _myObject = value;
                // Null clears both text boxes but leaves the radio selection as it was.
                if (value == null)
                {
                    txtTitle.Text = string.Empty;
                    txtDescription.Text = string.Empty;
                }
                else
                {
                    txtTitle.Text = value.Title;
                    txtDescription.Text = value.Description;
                    // Only 58 checks Freeze; any other value, such as 57 or 0, selects
                    // semi-freeze.
                    if (value.Dom_ID_Detail == FreezeStateId)
                    {
                        rFreeze.Checked = true;
                    }
                    else
                    {
                        rSemiFreeze.Checked = true;
                    }
                }
            }
        }

        //-----------------------------------------------------------------------------------------------------------------------

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmGereh_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
                utbTools.Button(ALSARIA.UserControls.ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape) utbTools.Button(ALSARIA.UserControls.ButtonType.Cancel).PerformClick();
        }

        /// <summary>
        /// The title must be non-blank after trimming, so "   " fails with an error message. The
        /// description is optional.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (string.IsNullOrEmpty(txtTitle.Text.Trim()))
            {
                MessageForms.OkErrorMessage.ShowMessage("عنوان = اجباری است");
                return false;
            }

            return true;
        }

        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;
            // This replaces the loaded object, so only ID and Code carry over in edit mode; in add
            // mode both are 0. Edit mode needs MyObject set first, or reading MyObject.ID throws
            // on null.
            _myObject = new OtherProperty
            {
                ID = ForEdit ? MyObject.ID : 0,
                Code = ForEdit ? MyObject.Code : 0
            };
            MyObject.Title = txtTitle.Text.Trim();
            MyObject.Description = txtDescription.Text.Trim();
            // With Freeze checked the stored value is 58; otherwise it is 57.
            MyObject.Dom_ID_Detail = rFreeze.Checked
                ? FreezeStateId
                : SemiFreezeStateId;

            var accountHeaderStageBll = new AccountHeaderStageBll(CurrentUser);
            using (var db = GetDb())
            {
                // Add or Update gets the same context, so its work runs inside this transaction.
                // The commit happens only when that call returns true.
                var transaction = db.Database.BeginTransaction();
                try
                {
                    if (ForEdit ? accountHeaderStageBll.Update(MyObject, db) : accountHeaderStageBll.Add(MyObject, db))
                    {
                        transaction.Commit();
                    }
                }
                catch (Exception exception)
                {
                    // Returning here skips the success message and keeps the dialog open so the
                    // user can correct the input.
                    transaction.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(exception);
                    return;
                }
            }

            MessageForms.OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmGereh_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// This override is empty, so the Load handler does nothing else.
        /// </summary>
        public override void CheckMahdoodiat()
        {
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
        /// Row heights are 32 for the title, 65 for the radio group, and the remainder for the
        /// description. The label column is fixed at 120 and the toolbar is docked at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(frmAccountHeaderStageAdd));
            groupBox1 = new GroupBox();
            rSemiFreeze = new sRadioButton();
            rFreeze = new sRadioButton();
            tableLayoutPanel1 = new TableLayoutPanel();
            txtTitle = new sTextBox();
            lblTitle = new Label();
            lblDescription = new Label();
            txtDescription = new sTextBox();
            utbTools = new ALSARIA.UserControls.ucToolbarProperty();
            groupBox1.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            tableLayoutPanel1.SetColumnSpan(groupBox1, 2);
            groupBox1.Controls.Add(rSemiFreeze);
            groupBox1.Controls.Add(rFreeze);
            groupBox1.Dock = DockStyle.Fill;
            groupBox1.Location = new Point(3, 35);
            groupBox1.Name = nameof(groupBox1);
            groupBox1.Size = new Size(478, 59);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // rSemiFreeze
            // 
            rSemiFreeze.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rSemiFreeze.AutoSize = true;
            rSemiFreeze.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point);
            rSemiFreeze.Image = (Image)resources.GetObject("rSemiFreeze.Image");
            rSemiFreeze.ImageAlign = ContentAlignment.MiddleLeft;
            rSemiFreeze.Location = new Point(169, 22);
            rSemiFreeze.Name = nameof(rSemiFreeze);
            rSemiFreeze.Size = new Size(103, 18);
            rSemiFreeze.TabIndex = 5;
            rSemiFreeze.Tag = "";
            rSemiFreeze.Text = "";
            rSemiFreeze.TextImageRelation = TextImageRelation.ImageBeforeText;
            rSemiFreeze.UseVisualStyleBackColor = true;
            // 
            // rFreeze
            // 
            rFreeze.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            rFreeze.AutoSize = true;
            rFreeze.Checked = true;
            rFreeze.Font = new Font("", 9f, FontStyle.Bold, GraphicsUnit.Point);
            rFreeze.Image = (Image)resources.GetObject("rFreeze.Image");
            rFreeze.ImageAlign = ContentAlignment.MiddleLeft;
            rFreeze.Location = new Point(324, 22);
            rFreeze.Name = nameof(rFreeze);
            rFreeze.Size = new Size(104, 18);
            rFreeze.TabIndex = 5;
            rFreeze.TabStop = true;
            rFreeze.Tag = "";
            rFreeze.Text = "";
            rFreeze.TextImageRelation = TextImageRelation.ImageBeforeText;
            rFreeze.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.Controls.Add(txtTitle, 1, 0);
            tableLayoutPanel1.Controls.Add(lblTitle, 0, 0);
            tableLayoutPanel1.Controls.Add(lblDescription, 0, 2);
            tableLayoutPanel1.Controls.Add(txtDescription, 1, 2);
            tableLayoutPanel1.Controls.Add(groupBox1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = nameof(tableLayoutPanel1);
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 65f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanel1.Size = new Size(484, 284);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // txtTitle
            // 
            txtTitle.Dock = DockStyle.Fill;
            txtTitle.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtTitle.HelpIndex = null;
            txtTitle.Location = new Point(3, 3);
            txtTitle.MaxLength = 100;
            txtTitle.Multiline = true;
            txtTitle.Name = nameof(txtTitle);
            txtTitle.RightToLeft = RightToLeft.Yes;
            txtTitle.Size = new Size(358, 26);
            txtTitle.TabIndex = 4;
            txtTitle.Tag = "";
            txtTitle.ValidationCheck = ValidationStates.None;
            txtTitle.WaterMark = "";
            // 
            // lblTitle
            // 
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblTitle.ImageAlign = ContentAlignment.MiddleLeft;
            lblTitle.Location = new Point(367, 0);
            lblTitle.Name = nameof(lblTitle);
            lblTitle.Size = new Size(114, 32);
            lblTitle.TabIndex = 4;
            lblTitle.Tag = "";
            lblTitle.Text = "";
            lblTitle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDescription
            // 
            lblDescription.Dock = DockStyle.Fill;
            lblDescription.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblDescription.ImageAlign = ContentAlignment.MiddleLeft;
            lblDescription.Location = new Point(367, 97);
            lblDescription.Name = nameof(lblDescription);
            lblDescription.Size = new Size(114, 187);
            lblDescription.TabIndex = 4;
            lblDescription.Tag = "";
            lblDescription.Text = "";
            lblDescription.TextAlign = ContentAlignment.TopRight;
            // 
            // txtDescription
            // 
            txtDescription.AcceptsReturn = true;
            txtDescription.Dock = DockStyle.Fill;
            txtDescription.Font = new Font("", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtDescription.HelpIndex = null;
            txtDescription.Location = new Point(3, 100);
            txtDescription.MaxLength = 100;
            txtDescription.Multiline = true;
            txtDescription.Name = nameof(txtDescription);
            txtDescription.RightToLeft = RightToLeft.Yes;
            txtDescription.Size = new Size(358, 181);
            txtDescription.TabIndex = 4;
            txtDescription.Tag = "";
            txtDescription.ValidationCheck = ValidationStates.None;
            txtDescription.WaterMark = "";
            // 
            // utbTools
            // 
            utbTools.Changed = false;
            utbTools.Dock = DockStyle.Bottom;
            utbTools.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point);
            utbTools.Location = new Point(0, 284);
            utbTools.Margin = new Padding(0);
            utbTools.Name = nameof(utbTools);
            utbTools.RightToLeft = RightToLeft.Yes;
            utbTools.Size = new Size(484, 34);
            utbTools.TabIndex = 1;
            // 
            // frmAccountHeaderStageAdd
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(484, 318);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(utbTools);
            MinimumSize = new Size(500, 250);
            Name = nameof(frmAccountHeaderStageAdd);
            Text = "گزارش مرحله حسابداری";
            Load += frmGereh_Load;
            KeyDown += frmGereh_KeyDown;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
