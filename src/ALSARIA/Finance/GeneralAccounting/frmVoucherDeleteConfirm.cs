/*
 * Shows a read-only summary of one voucher, loaded by id, and deletes that voucher when the user
 * confirms. The constructor builds the toolbar, loads the summary through VoucherBll on a
 * short-lived connection, and assigns it to MyObject, whose setter fills every field. Delete
 * rechecks that a voucher was loaded, then removes it inside a database transaction. On success
 * the dialog closes with DialogResult.OK, so callers can tell a confirmed deletion from Cancel or
 * Escape.
 */
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.GeneralAccounting_BLL.Models;
using ALSARIA.UserControls;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ALSARIA.Finance.GeneralAccounting
{
    public class frmVoucherDeleteConfirm : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Backing field for MyObject; null means nothing was loaded and Delete will refuse to run.
        /// </summary>
        private VoucherDeleteConfirmInfo _myObject;

        #region Designer Fields
        private IContainer components = null;
        private ucToolbarProperty ucToolbar;
        private TableLayoutPanel tlpMain;
        private Label lblFinancialCycle;
        private ALSARIA.Controls.sTextBox txtFinancialCycle;
        private Label lblFinancialUnit;
        private Label lblReference;
        private Label lblCode;
        private Label lblDate;
        private Label lblSubject;
        private ucTrackingCode ucTrackingCode1;
        private Label lblType;
        private Label lblStatus;
        private Label lblWarning;
        private ALSARIA.Controls.sTextBox txtFinancialUnit;
        private ALSARIA.Controls.sTextBox txtCode;
        private ALSARIA.Controls.sTextBox txtDate;
        private ALSARIA.Controls.sTextBox txtSubject;
        private ALSARIA.Controls.sTextBox txtReference;
        private ALSARIA.Controls.sTextBox txtType;
        private ALSARIA.Controls.sTextBox txtStatus;
        private Label lblID;
        private ALSARIA.Controls.sTextBox txtID;
        #endregion

        public frmVoucherDeleteConfirm(int id)
        {
            InitializeComponent();



            #region Init Toolbar
            // The Delete button goes to the Delete handler and the Back button to Cancel;
            // frm_KeyDown maps the Delete and Escape keys to these same buttons.
            var buttons1 = new List<ToolbarButton>
            {
                new ToolbarButton
                {
                    Type = ButtonType.Delete,
                    Click = Delete,
                    Shortcut = "Delete"
                },
                new ToolbarButton
                {
                    Type = ButtonType.Back,
                    Click = Cancel,
                    Shortcut = "Escape"
                }

            };
            ucToolbar.Init(buttons1, true, "");
            ucToolbar.SetTitle(ButtonType.Delete, "ORTHGPH");
            #endregion

            var bll = new VoucherBll(CurrentUser);
            using (var cnn = GetCnn())
            {
                // Assigning through the property rather than the field is what fills the text
                // boxes; if GetVoucherInfo returns null, the fields are blanked instead.
                MyObject = bll.GetVoucherInfo(id, cnn);
            }
            // Outside develop mode, row 0 (the ID row) is collapsed to zero height and its
            // controls are hidden, so the voucher's internal id is shown only in develop mode.
            if (!CurrentUser.Current.IsDevelopMode)
            {
                tlpMain.RowStyles[0].Height = 0f;
                lblID.Visible = txtID.Visible = txtID.Enabled = false;
            }
        }


        #region Properties
        public VoucherDeleteConfirmInfo MyObject
        {
            get
            {
                return _myObject;
            }
            set
            {
                _myObject = value;
                // A null value clears every text box and resets the tracking code control to
                // Mat_ID 0.
                if (value == null)
                {
                    txtID.Text = string.Empty;
                    txtFinancialCycle.Text = string.Empty;
                    txtFinancialUnit.Text = string.Empty;
                    ucTrackingCode1.Mat_ID = 0L;
                    txtCode.Text = string.Empty;
                    txtDate.Text = string.Empty;
                    txtSubject.Text = string.Empty;
                    txtReference.Text = string.Empty;
                    txtType.Text = string.Empty;
                    txtStatus.Text = string.Empty;
                }
                else
                {
					txtID.Text = value.ID.ToString();
                    txtFinancialCycle.Text = value.FC_Title;
                    txtFinancialUnit.Text = value.Pro_Title_VahedMali;
                    ucTrackingCode1.Mat_ID = value.Mat_ID;
                    txtCode.Text = value.Code.ToString();
                    // For a numeric Tarikh this custom pattern inserts slashes by digit position,
                    // for example 12345678 becomes 1234/56/78.
                    txtDate.Text = value.Tarikh.ToString("0000/00/00");
                    txtSubject.Text = value.Pro_Title_Subject;
                    txtReference.Text = value.Dom_Title_Marja;
                    txtType.Text = value.Dom_Title_Type;
                    txtStatus.Text = value.Dom_Title_Vazait;
                }
            }
        }
        #endregion

        #region Form Events
        private void Delete(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;

            var bll = new VoucherBll(CurrentUser);
            using (var db = GetDb())
            {
                // bll.Delete runs on this context under one transaction, so its changes are
                // committed together or all rolled back.
                var tran = db.Database.BeginTransaction();
                try
                {
                    bll.Delete(MyObject.ID, db);
                    tran.Commit();
                }
                catch (Exception ex)
                {
                    // On failure the error is shown and the method returns early, so the form
                    // stays open with DialogResult unchanged.
                    tran.Rollback();
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
            }
            // Reached only after a successful commit, because the catch block always returns.
            OkInfoMessage.ShowMessage();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void Cancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
        #endregion

        #region Methods
        /// <summary>
        /// The only check needed is that a voucher summary was loaded; there are no editable fields
        /// to validate.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (MyObject == null)
            {
                OkErrorMessage.ShowMessage("No voucher selected for deletion");
                return false;
            }
            return true;

        }
        #endregion



        #region Shortcuts
        /// <summary>
        /// PerformClick routes each key through the same toolbar handler as a mouse click, so both
        /// paths behave the same.
        /// </summary>
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                ucToolbar.Button(ButtonType.Delete).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Back).PerformClick();
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// tlpMain has a fixed 120-pixel label column and a value column that fills the rest, over
        /// 11 rows of 32 pixels. Row 0 holds the ID, which the constructor may collapse by index.
        /// The tracking code and the warning label span both columns.
        /// </summary>
        private void InitializeComponent()
        {
            ucToolbar = new ucToolbarProperty();
            tlpMain = new TableLayoutPanel();
            lblFinancialCycle = new Label();
            txtFinancialCycle = new ALSARIA.Controls.sTextBox();
            lblFinancialUnit = new Label();
            lblCode = new Label();
            lblDate = new Label();
            lblSubject = new Label();
            lblReference = new Label();
            ucTrackingCode1 = new ucTrackingCode();
            lblType = new Label();
            lblStatus = new Label();
            lblWarning = new Label();
            txtFinancialUnit = new ALSARIA.Controls.sTextBox();
            txtCode = new ALSARIA.Controls.sTextBox();
            txtDate = new ALSARIA.Controls.sTextBox();
            txtSubject = new ALSARIA.Controls.sTextBox();
            txtReference = new ALSARIA.Controls.sTextBox();
            txtType = new ALSARIA.Controls.sTextBox();
            txtStatus = new ALSARIA.Controls.sTextBox();
            lblID = new Label();
            txtID = new ALSARIA.Controls.sTextBox();
            tlpMain.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbar
            // 
            ucToolbar.Changed = false;
            ucToolbar.Dock = DockStyle.Bottom;
            ucToolbar.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbar.Location = new Point(0, 367);
            ucToolbar.Margin = new Padding(0);
            ucToolbar.Name = "ucToolbar";
            ucToolbar.RightToLeft = RightToLeft.Yes;
            ucToolbar.Size = new Size(424, 34);
            ucToolbar.TabIndex = 45;
            // 
            // tlpMain
            // 
            tlpMain.ColumnCount = 2;
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120f));
            tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tlpMain.Controls.Add(lblFinancialCycle, 0, 1);
            tlpMain.Controls.Add(txtFinancialCycle, 1, 1);
            tlpMain.Controls.Add(lblFinancialUnit, 0, 2);
            tlpMain.Controls.Add(lblCode, 0, 4);
            tlpMain.Controls.Add(lblDate, 0, 5);
            tlpMain.Controls.Add(lblSubject, 0, 6);
            tlpMain.Controls.Add(lblReference, 0, 7);
            tlpMain.Controls.Add(ucTrackingCode1, 0, 3);
            tlpMain.Controls.Add(lblType, 0, 8);
            tlpMain.Controls.Add(lblStatus, 0, 9);
            tlpMain.Controls.Add(lblWarning, 0, 10);
            tlpMain.Controls.Add(txtFinancialUnit, 1, 2);
            tlpMain.Controls.Add(txtCode, 1, 4);
            tlpMain.Controls.Add(txtDate, 1, 5);
            tlpMain.Controls.Add(txtSubject, 1, 6);
            tlpMain.Controls.Add(txtReference, 1, 7);
            tlpMain.Controls.Add(txtType, 1, 8);
            tlpMain.Controls.Add(txtStatus, 1, 9);
            tlpMain.Controls.Add(lblID, 0, 0);
            tlpMain.Controls.Add(txtID, 1, 0);
            tlpMain.Dock = DockStyle.Fill;
            tlpMain.Location = new Point(0, 0);
            tlpMain.Name = "tlpMain";
            tlpMain.RowCount = 11;
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 32f));
            tlpMain.Size = new Size(424, 367);
            tlpMain.TabIndex = 46;
            // 
            // lblFinancialCycle
            // 
            lblFinancialCycle.Dock = DockStyle.Fill;
            lblFinancialCycle.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblFinancialCycle.Location = new Point(307, 32);
            lblFinancialCycle.Name = "lblFinancialCycle";
            lblFinancialCycle.Size = new Size(114, 32);
            lblFinancialCycle.TabIndex = 18;
            lblFinancialCycle.Tag = "lbl";
            lblFinancialCycle.Text = "Financial cycle";
            lblFinancialCycle.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtFinancialCycle
            // 
            txtFinancialCycle.DisabledReplacePersianChar = false;
            txtFinancialCycle.Dock = DockStyle.Fill;
            txtFinancialCycle.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtFinancialCycle.HelpIndex = null;
            txtFinancialCycle.Location = new Point(3, 35);
            txtFinancialCycle.MaxLength = 1000;
            txtFinancialCycle.Multiline = true;
            txtFinancialCycle.Name = "txtFinancialCycle";
            txtFinancialCycle.ReadOnly = true;
            txtFinancialCycle.RightToLeft = RightToLeft.Yes;
            txtFinancialCycle.Size = new Size(298, 26);
            txtFinancialCycle.TabIndex = 6;
            txtFinancialCycle.Tag = "txt";
            txtFinancialCycle.WaterMark = "";
            // 
            // lblFinancialUnit
            // 
            lblFinancialUnit.Dock = DockStyle.Fill;
            lblFinancialUnit.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblFinancialUnit.Location = new Point(307, 64);
            lblFinancialUnit.Name = "lblFinancialUnit";
            lblFinancialUnit.Size = new Size(114, 32);
            lblFinancialUnit.TabIndex = 18;
            lblFinancialUnit.Tag = "lbl";
            lblFinancialUnit.Text = "Financial unit";
            lblFinancialUnit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCode
            // 
            lblCode.Dock = DockStyle.Fill;
            lblCode.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblCode.Location = new Point(307, 128);
            lblCode.Name = "lblCode";
            lblCode.Size = new Size(114, 32);
            lblCode.TabIndex = 18;
            lblCode.Tag = "lbl";
            lblCode.Text = "Number";
            lblCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblDate
            // 
            lblDate.Dock = DockStyle.Fill;
            lblDate.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblDate.Location = new Point(307, 160);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(114, 32);
            lblDate.TabIndex = 18;
            lblDate.Tag = "lbl";
            lblDate.Text = "Date";
            lblDate.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSubject
            // 
            lblSubject.Dock = DockStyle.Fill;
            lblSubject.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblSubject.Location = new Point(307, 192);
            lblSubject.Name = "lblSubject";
            lblSubject.Size = new Size(114, 32);
            lblSubject.TabIndex = 18;
            lblSubject.Tag = "lbl";
            lblSubject.Text = "Subject";
            lblSubject.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblReference
            // 
            lblReference.Dock = DockStyle.Fill;
            lblReference.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblReference.Location = new Point(307, 224);
            lblReference.Name = "lblReference";
            lblReference.Size = new Size(114, 32);
            lblReference.TabIndex = 18;
            lblReference.Tag = "lbl";
            lblReference.Text = "Source";
            lblReference.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ucTrackingCode1
            // 
            ucTrackingCode1.Changed = false;
            tlpMain.SetColumnSpan(ucTrackingCode1, 2);
            ucTrackingCode1.Dock = DockStyle.Fill;
            ucTrackingCode1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point);
            ucTrackingCode1.LabelText = "Tracking code";
            ucTrackingCode1.Location = new Point(3, 99);
            ucTrackingCode1.lstColumnsSize = new int[] { 120 };
            ucTrackingCode1.Mat_ID = 0L;
            ucTrackingCode1.Name = "ucTrackingCode1";
            ucTrackingCode1.RightToLeft = RightToLeft.Yes;
            ucTrackingCode1.Size = new Size(418, 26);
            ucTrackingCode1.TabIndex = 41;
            ucTrackingCode1.txtText = "";
            // 
            // lblType
            // 
            lblType.Dock = DockStyle.Fill;
            lblType.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblType.Location = new Point(307, 256);
            lblType.Name = "lblType";
            lblType.Size = new Size(114, 32);
            lblType.TabIndex = 18;
            lblType.Tag = "lbl";
            lblType.Text = "Type";
            lblType.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            lblStatus.Dock = DockStyle.Fill;
            lblStatus.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblStatus.Location = new Point(307, 288);
            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(114, 32);
            lblStatus.TabIndex = 18;
            lblStatus.Tag = "lbl";
            lblStatus.Text = "Status";
            lblStatus.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblWarning
            // 
            lblWarning.BorderStyle = BorderStyle.FixedSingle;
            tlpMain.SetColumnSpan(lblWarning, 2);
            lblWarning.Dock = DockStyle.Fill;
            lblWarning.Font = new Font("Arial", 18f, FontStyle.Bold, GraphicsUnit.Point);
            lblWarning.ForeColor = Color.Red;
            lblWarning.Location = new Point(3, 320);
            lblWarning.Name = "lblWarning";
            lblWarning.Size = new Size(418, 47);
            lblWarning.TabIndex = 18;
            lblWarning.Text = "Delete this voucher?";
            lblWarning.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtFinancialUnit
            // 
            txtFinancialUnit.DisabledReplacePersianChar = false;
            txtFinancialUnit.Dock = DockStyle.Fill;
            txtFinancialUnit.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtFinancialUnit.HelpIndex = null;
            txtFinancialUnit.Location = new Point(3, 67);
            txtFinancialUnit.MaxLength = 1000;
            txtFinancialUnit.Multiline = true;
            txtFinancialUnit.Name = "txtFinancialUnit";
            txtFinancialUnit.ReadOnly = true;
            txtFinancialUnit.RightToLeft = RightToLeft.Yes;
            txtFinancialUnit.Size = new Size(298, 26);
            txtFinancialUnit.TabIndex = 6;
            txtFinancialUnit.Tag = "txt";
            txtFinancialUnit.WaterMark = "";
            // 
            // txtCode
            // 
            txtCode.DisabledReplacePersianChar = false;
            txtCode.Dock = DockStyle.Left;
            txtCode.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtCode.HelpIndex = null;
            txtCode.Location = new Point(163, 131);
            txtCode.MaxLength = 1000;
            txtCode.Multiline = true;
            txtCode.Name = "txtCode";
            txtCode.ReadOnly = true;
            txtCode.RightToLeft = RightToLeft.Yes;
            txtCode.Size = new Size(138, 26);
            txtCode.TabIndex = 6;
            txtCode.Tag = "txt";
            txtCode.WaterMark = "";
            // 
            // txtDate
            // 
            txtDate.DisabledReplacePersianChar = false;
            txtDate.Dock = DockStyle.Left;
            txtDate.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtDate.HelpIndex = null;
            txtDate.Location = new Point(163, 163);
            txtDate.MaxLength = 1000;
            txtDate.Multiline = true;
            txtDate.Name = "txtDate";
            txtDate.ReadOnly = true;
            txtDate.RightToLeft = RightToLeft.Yes;
            txtDate.Size = new Size(138, 26);
            txtDate.TabIndex = 6;
            txtDate.Tag = "txt";
            txtDate.WaterMark = "";
            // 
            // txtSubject
            // 
            txtSubject.DisabledReplacePersianChar = false;
            txtSubject.Dock = DockStyle.Fill;
            txtSubject.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtSubject.HelpIndex = null;
            txtSubject.Location = new Point(3, 195);
            txtSubject.MaxLength = 1000;
            txtSubject.Multiline = true;
            txtSubject.Name = "txtSubject";
            txtSubject.ReadOnly = true;
            txtSubject.RightToLeft = RightToLeft.Yes;
            txtSubject.Size = new Size(298, 26);
            txtSubject.TabIndex = 6;
            txtSubject.Tag = "txt";
            txtSubject.WaterMark = "";
            // 
            // txtReference
            // 
            txtReference.DisabledReplacePersianChar = false;
            txtReference.Dock = DockStyle.Fill;
            txtReference.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtReference.HelpIndex = null;
            txtReference.Location = new Point(3, 227);
            txtReference.MaxLength = 1000;
            txtReference.Multiline = true;
            txtReference.Name = "txtReference";
            txtReference.ReadOnly = true;
            txtReference.RightToLeft = RightToLeft.Yes;
            txtReference.Size = new Size(298, 26);
            txtReference.TabIndex = 6;
            txtReference.Tag = "txt";
            txtReference.WaterMark = "";
            // 
            // txtType
            // 
            txtType.DisabledReplacePersianChar = false;
            txtType.Dock = DockStyle.Fill;
            txtType.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtType.HelpIndex = null;
            txtType.Location = new Point(3, 259);
            txtType.MaxLength = 1000;
            txtType.Multiline = true;
            txtType.Name = "txtType";
            txtType.ReadOnly = true;
            txtType.RightToLeft = RightToLeft.Yes;
            txtType.Size = new Size(298, 26);
            txtType.TabIndex = 6;
            txtType.Tag = "txt";
            txtType.WaterMark = "";
            // 
            // txtStatus
            // 
            txtStatus.DisabledReplacePersianChar = false;
            txtStatus.Dock = DockStyle.Fill;
            txtStatus.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtStatus.HelpIndex = null;
            txtStatus.Location = new Point(3, 291);
            txtStatus.MaxLength = 1000;
            txtStatus.Multiline = true;
            txtStatus.Name = "txtStatus";
            txtStatus.ReadOnly = true;
            txtStatus.RightToLeft = RightToLeft.Yes;
            txtStatus.Size = new Size(298, 26);
            txtStatus.TabIndex = 6;
            txtStatus.Tag = "txt";
            txtStatus.WaterMark = "";
            // 
            // lblID
            // 
            lblID.Dock = DockStyle.Fill;
            lblID.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            lblID.Location = new Point(307, 0);
            lblID.Name = "lblID";
            lblID.Size = new Size(114, 32);
            lblID.TabIndex = 18;
            lblID.Tag = "lbl";
            lblID.Text = "ID";
            lblID.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtID
            // 
            txtID.DisabledReplacePersianChar = false;
            txtID.Dock = DockStyle.Left;
            txtID.Font = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point);
            txtID.HelpIndex = null;
            txtID.Location = new Point(163, 3);
            txtID.MaxLength = 1000;
            txtID.Multiline = true;
            txtID.Name = "txtID";
            txtID.ReadOnly = true;
            txtID.RightToLeft = RightToLeft.Yes;
            txtID.Size = new Size(138, 26);
            txtID.TabIndex = 6;
            txtID.Tag = "txt";
            txtID.WaterMark = "";
            // 
            // frmVoucherDeleteConfirm
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 401);
            Controls.Add(tlpMain);
            Controls.Add(ucToolbar);
            MinimumSize = new Size(440, 440);
            Name = "frmVoucherDeleteConfirm";
            Text = "Delete Voucher";
            KeyDown += new KeyEventHandler(frm_KeyDown);
            tlpMain.ResumeLayout(false);
            tlpMain.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
