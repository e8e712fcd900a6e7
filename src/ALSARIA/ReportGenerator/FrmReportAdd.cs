/*
 * Shows a dialog for adding or editing a report template, stored as an Attachment record. The
 * constructor wires the Save and Cancel toolbar buttons, fills both combo boxes from domain
 * lookups, and then sets ForEdit. Callers assign MyObject to copy an existing record into the
 * fields. Save validates the fields through CheckFormFields and builds a new Attachment from them,
 * keeping any previous ID and Guid. It then adds or updates the record through ReportGeneratorBll
 * inside a transaction, and sets DialogResult.OK and closes only when that call succeeds.
 */
using ALSARIA.Entity;
using ALSARIA.ReportGenerator_BLL;
using ALSARIA.UserControls;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Enums;
using System;
using Microsoft.EntityFrameworkCore;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using MessageForms = ALSARIA.Controls.MessageForms;

namespace ALSARIA.ReportGenerator
{
    public class FrmReportAdd : frmBaseNew
    {

        #region ctor

        /// <summary>
        /// forEdit later decides whether Save calls Add or Update; it is assigned last so the
        /// overridden setter also sets the window caption.
        /// </summary>
        public FrmReportAdd(bool forEdit)
        {
            InitializeComponent();

            List<ToolbarButton> _toolbarbtns = new List<ToolbarButton>();
            _toolbarbtns.Add(new ToolbarButton { Type = ButtonType.Save, Click = Save, Shortcut = Keys.F2 });
            _toolbarbtns.Add(new ToolbarButton { Type = ButtonType.Cancel, Click = Cancel, Shortcut = Keys.F5 });
            toolbarProperty.Init(_toolbarbtns);

            // Both lookups run through one context that is disposed right away; the combos are
            // filled here so that MyObject can later select values in them.
            using (var db = GetDb())
            {
                drpType.DataSource = new DomainBll(UserStatic.CurrentUser).GetByDom_ID((int)DomainEnum.AttachmentReferId, db);
                drpGrade.DataSource = new DomainBll(UserStatic.CurrentUser).GetByDom_ID((int)DomainEnum.AttachmentType, db);
            }
            ForEdit = forEdit;
        }
        #endregion
        #region methods

        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                Text = value ? "ویرایش فایل جدید" : "اضافه کردن فایل جدید";
            }
        }

        public override void CheckMahdoodiat()
        {
        }

        /// <summary>
        /// Holds the record shown by the form; Save replaces it with a freshly built instance, so
        /// after a save MyObject returns the saved object.
        /// </summary>
        private Attachment _Attachment;
        public Attachment MyObject
        {
            get => _Attachment;
            set
            {
                _Attachment = value;
                // A null value clears only the title and description; the combo selections and the
                // status checkbox keep whatever they showed before.
                if (value == null)
                {
                    txtTitle.Text =
                        txtDescription.Text = string.Empty;

                }
                else
                {

    
                    drpType.SelectedValue = (int)value.Reference_ID;
                    // A null Dom_ID is passed to the combo as 0.
                    drpGrade.SelectedValue = value.Dom_ID??0;
                    txtTitle.Text = value.Title;
                    // The box is checked only for the Active status; any other value shows
                    // unchecked and is saved back as Deactive.
                    chkStatus.Checked = value.Dom_ID_Status == (int)Status.Active;
                    txtDescription.Text = value.Description;
                   
                }
            }
        }
        /// <summary>
        /// Checks run in order: type, then grade, then title. The first failure focuses that
        /// control, shows a message and returns false. The description is optional.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (drpType.SelectedValue == null)
            {
                drpType.Focus();
                MessageForms.OkErrorMessage.ShowMessage("لطفا قالب گزارش را مشخص کنید");
                return false;
            }
            if (drpGrade.SelectedValue == null)
            {
                drpGrade.Focus();
                MessageForms.OkErrorMessage.ShowMessage("لطفا حوزه مربوط به گزارش را مشخص کنید");
                return false;
            }
            if (txtTitle.Text.IsNull())
            {
                txtTitle.Focus();
                txtTitle.RaiseError();
                MessageForms.OkErrorMessage.ShowMessage(FarsiMessages.AlrifenVaredNashode);
                return false;
            }
            return true;
        }


        #endregion

        #region ActionHandlers

        private void Save(object sender, EventArgs e)
        {
            if (!CheckFormFields()) return;

            // A new object is built rather than editing the old one; with no loaded record the ID
            // is 0 and the Guid empty. The combo values are converted through their string form
            // with ToLong and ToInt.
            _Attachment = new Attachment()
            {
                ID = _Attachment?.ID ?? 0,
                Guid = _Attachment != null ? _Attachment.Guid : "",
                Title = txtTitle.Text.Trim(),
                Reference_ID = (drpType.SelectedValue.ToString()).ToLong(),
                Dom_ID = (drpGrade.SelectedValue.ToString()).ToInt(),

                Description = txtDescription.Text.Trim()
            };
            // The status, attachment type, file type and the .mrt extension are set the same way
            // on every save, whether adding or editing.
            _Attachment.Dom_ID_Status = chkStatus.Checked ? (int)Status.Active : (int)Status.Deactive;
            _Attachment.Dom_ID_AttachmentType = (int)DomainEnum.Fixed_Reports;
            _Attachment.Dom_ID_FileType = (int)DomainEnum.AttachmentStimulsoft;
            _Attachment.FileExtension = ".mrt";
            // The registration date, time and user are stamped only when adding.
            if (!ForEdit)
            {
                _Attachment.TarikhSabt = PersianNowDate.NowInt();
                _Attachment.SaatSabt = PersianNowDate.NowTimeInt();
                _Attachment.CodeKarbar = UserStatic.CurrentUser.ID;
            }

            var bll = new ReportGeneratorBll(UserStatic.CurrentUser);
            using (var db = GetDb())
            {
                // The BLL gets the same context, so its Add or Update runs inside this
                // transaction. A false result rolls back and shows LastOperationResult; true
                // commits and closes the form.
                var trans = db.Database.BeginTransaction();
                try
                {
                    var isEffect = false;



                    if (!ForEdit)
                    {
                        isEffect = bll.Add(_Attachment, db);
                        if (isEffect)
                        {
                            trans.Commit();
                            DialogResult = DialogResult.OK;
                            MessageForms.OkInfoMessage.ShowMessage();
                            Close();
                        }
                        else
                        {
                            trans.Rollback();
                            MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }
                    }
                    else
                    {
                        if (bll.Update(_Attachment, db))
                        {
                            trans.Commit();
                            DialogResult = DialogResult.OK;
                            MessageForms.OkInfoMessage.ShowMessage();
                            Close();
                        }
                        else
                        {
                            trans.Rollback();
                            MessageForms.OkErrorMessage.ShowMessage(bll.LastOperationResult);
                        }

                    }
                }
                catch (Exception exception)
                {
                    // Any exception rolls back, shows its message and leaves the form open so the
                    // user can retry.
                    trans.Rollback();
                    MessageForms.OkErrorMessage.ShowMessage(exception.Message);
                }




            }
        }

        private void FrmReportAdd_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }

        /// <summary>
        /// Sets DialogResult to Cancel so callers can tell this apart from a successful save.
        /// </summary>
        private void Cancel(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void EFarsikhane_KeyDown(object sender, KeyEventArgs e)
        {
            // Forwards F2 and Escape to the toolbar buttons, so the keyboard goes through the same
            // Save and Cancel handlers as a click.
            if (e.KeyCode == Keys.F2)
                toolbarProperty.Button(ButtonType.Save).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                toolbarProperty.Button(ButtonType.Cancel).PerformClick();
        }

        #endregion

        #region windows codes
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            drpType = new Controls.sComboBox();
            label1 = new Label();
            label2 = new Label();
            label4 = new Label();
            txtTitle = new Controls.sTextBox();
            txtDescription = new Controls.sTextBox();
            sLabel1 = new Label();
            drpGrade = new Controls.sComboBox();
            toolbarProperty = new UserControls.ucToolbarProperty();
            chkStatus = new Controls.sCheckBox();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(chkStatus, 0, 3);
            tableLayoutPanel1.Controls.Add(drpType, 1, 0);
            tableLayoutPanel1.Controls.Add(label1, 0, 0);
            tableLayoutPanel1.Controls.Add(label2, 0, 2);
            tableLayoutPanel1.Controls.Add(label4, 0, 4);
            tableLayoutPanel1.Controls.Add(txtTitle, 1, 2);
            tableLayoutPanel1.Controls.Add(txtDescription, 1, 4);
            tableLayoutPanel1.Controls.Add(sLabel1, 0, 1);
            tableLayoutPanel1.Controls.Add(drpGrade, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.Size = new System.Drawing.Size(516, 171);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // drpType
            // 
            drpType.DisplayMember = "Title";
            drpType.Dock = DockStyle.Fill;
            drpType.DropDownStyle = ComboBoxStyle.DropDownList;
            drpType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            drpType.FormattingEnabled = true;
            drpType.Location = new System.Drawing.Point(3, 3);
            drpType.Name = "drpType";
            drpType.Size = new System.Drawing.Size(380, 26);
            drpType.TabIndex = 30;
            drpType.Tag = "";
            drpType.ValueMember = "ID";
            // 
            // label1
            // 
            label1.Dock = DockStyle.Fill;
            label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(389, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(124, 32);
            label1.TabIndex = 29;
            label1.Tag = "";
            label1.Text = "قالب گزارش :";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(389, 64);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(124, 32);
            label2.TabIndex = 29;
            label2.Tag = "";
            label2.Text = "عنوان گزارش :";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            label4.Dock = DockStyle.Fill;
            label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label4.Location = new System.Drawing.Point(389, 128);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(124, 43);
            label4.TabIndex = 29;
            label4.Tag = "";
            label4.Text = "توضیحات :";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTitle
            // 
            txtTitle.Dock = DockStyle.Fill;
            txtTitle.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtTitle.HelpIndex = null;
            txtTitle.Location = new System.Drawing.Point(3, 67);
            txtTitle.Multiline = true;
            txtTitle.Name = "txtTitle";
            txtTitle.RightToLeft = RightToLeft.Yes;
            txtTitle.Size = new System.Drawing.Size(380, 26);
            txtTitle.TabIndex = 31;
            txtTitle.Tag = "";
            txtTitle.WaterMark = "";
            // 
            // txtDescription
            // 
            txtDescription.Dock = DockStyle.Fill;
            txtDescription.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtDescription.HelpIndex = null;
            txtDescription.Location = new System.Drawing.Point(3, 131);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.RightToLeft = RightToLeft.Yes;
            txtDescription.Size = new System.Drawing.Size(380, 37);
            txtDescription.TabIndex = 31;
            txtDescription.Tag = "";
            txtDescription.WaterMark = "";
            // 
            // sLabel1
            // 
            sLabel1.Dock = DockStyle.Fill;
            sLabel1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            sLabel1.Location = new System.Drawing.Point(389, 32);
            sLabel1.Name = "sLabel1";
            sLabel1.Size = new System.Drawing.Size(124, 32);
            sLabel1.TabIndex = 29;
            sLabel1.Tag = "";
            sLabel1.Text = "نوع گزارش :";
            sLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // drpGrade
            // 
            drpGrade.DisplayMember = "Title";
            drpGrade.Dock = DockStyle.Left;
            drpGrade.DropDownStyle = ComboBoxStyle.DropDownList;
            drpGrade.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            drpGrade.FormattingEnabled = true;
            drpGrade.Location = new System.Drawing.Point(183, 35);
            drpGrade.Name = "drpGrade";
            drpGrade.Size = new System.Drawing.Size(200, 26);
            drpGrade.TabIndex = 30;
            drpGrade.Tag = "";
            drpGrade.ValueMember = "ID";
            // 
            // toolbarProperty
            // 
            toolbarProperty.Dock = DockStyle.Bottom;
            toolbarProperty.Location = new System.Drawing.Point(0, 171);
            toolbarProperty.Margin = new Padding(0);
            toolbarProperty.Name = "toolbarProperty";
            toolbarProperty.RightToLeft = RightToLeft.Yes;
            toolbarProperty.Size = new System.Drawing.Size(516, 34);
            toolbarProperty.TabIndex = 44;
            // 
            // chkStatus
            // 
            chkStatus.Checked = true;
            chkStatus.CheckState = CheckState.Checked;
            chkStatus.Dock = DockStyle.Fill;
            chkStatus.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            chkStatus.Location = new System.Drawing.Point(389, 99);
            chkStatus.Name = "chkStatus";
            chkStatus.Size = new System.Drawing.Size(124, 26);
            chkStatus.TabIndex = 32;
            chkStatus.TabStop = false;
            chkStatus.Tag = "";
            chkStatus.Text = "وضعیت فعال";
            chkStatus.UseVisualStyleBackColor = true;
            // 
            // FrmReportAdd
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(516, 205);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(toolbarProperty);
            Name = "FrmReportAdd";
            Text = "FrmReportAdd";
            Load += FrmReportAdd_Load;
            KeyDown += EFarsikhane_KeyDown;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Label label2;
        private Label label4;
        private ALSARIA.Controls.sTextBox txtTitle;
        private ALSARIA.Controls.sTextBox txtDescription;
        private System.Windows.Forms.Label sLabel1;
        public Controls.sComboBox drpType;
        private UserControls.ucToolbarProperty toolbarProperty;
        private sComboBox drpGrade;
        private sCheckBox chkStatus;
    }
}
