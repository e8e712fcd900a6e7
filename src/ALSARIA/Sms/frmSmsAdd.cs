/*
 * A dialog for creating or editing one text message. The constructor fills the service list,
 * stores the reference type and id, and, for a positive ID, loads the stored message through
 * MyObject, whose setter copies it into the controls. Save checks the fields, builds a fresh
 * TextMessage from the controls, asks for confirmation, then adds or updates it inside a database
 * transaction. Each service selection starts a background thread that fetches GetSharj for that
 * service and shows the result in lblPrice only if that service is still selected.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Resource;
using ALSARIA.Sms_BLL;
using ALSARIA.ViewEntity;
using ALSARIA.Static;
using ALSARIA.Utility;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System;
using System.Threading;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace ALSARIA.Sms
{
    public class frmSmsAdd : frmBaseNew
    {
        #region Constructor
        public frmSmsAdd(bool forEdit, int ID, Enums.TextMessageReferenceType? referenceType, long referenceId)
            : base()
        {
            InitializeComponent();
            var lstTools = new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Save, Click = btnSave_Click},
                new ToolbarButton {Type = ButtonType.Close, Click= btnClose_Click}
            };
            ucToolbarProperty1.Init(lstTools);

            // Filling the data source can raise SelectedValueChanged, which may already start a
            // price lookup before the rest of the constructor runs.
            using (var db = GetDb())
                cboCompanyService.DataSource = new SmsCompanyServiceBll(CurrentUser).GetAllServices(db);

            RefereceType = referenceType;
            ReferenceID = referenceId;
            ForEdit = forEdit;

            // This runs after the reference fields are set, so a loaded message's own reference
            // values replace the referenceType and referenceId arguments.
            if (ID > 0)
            {
                using (var db2 = GetDb())
                    MyObject = new TextMessageBll(CurrentUser).GetByID(ID, db2);
            }
        }

        #endregion


        #region Property
        public override bool ForEdit
        {
            get => base.ForEdit;
            set
            {
                base.ForEdit = value;
                // The title switches between edit and create wording whenever ForEdit is assigned.
                Text = value ? "ویرایش اس ام اس" : "ایجاد اس ام اس";
            }
        }

        TextMessage myObject;
        public TextMessage MyObject
        {
            get => myObject;
            set
            {
                myObject = value;
                if (value == null)
                {
                    txtbody.Text = string.Empty;
                    txtPhone.Text = string.Empty;
                }
                else
                {
                    // Setting SelectedValue can fire the price lookup for the loaded message's
                    // service.
                    cboCompanyService.SelectedValue = value.Pro_ID_Sender;
                    txtPhone.Text = value.Receiver;
                    txtbody.Text = value.Body;
                    this.ReferenceID = value.Reference_ID;
                    // A stored value above zero is cast to the enum, while 0 or a negative value
                    // clears the type. For example, Dom_ID_Marja = 0 leaves RefereceType null, and
                    // save then leaves Dom_ID_Marja unset.
                    if (value.Dom_ID_Marja > 0)
                        RefereceType = (TextMessageReferenceType)value.Dom_ID_Marja;
                    else RefereceType = null;
                }
            }
        }

        #endregion

        #region Overrides
        public override void CheckMahdoodiat()
        {

        }

        public override bool CheckFormFields()
        {
            // Checks run top to bottom and stop at the first failure, so only that control gets
            // focus and one message is shown. The phone is checked only for being non-empty; its
            // length is capped at 11 by the designer's MaxLength.
            if (Types.ToInt(cboCompanyService.SelectedValue) <= 0)
            {
                cboCompanyService.Focus();
                OkErrorMessage.ShowMessage("سرویس پیام کوتاه را انتخاب کنید");
                return false;
            }
            if (string.IsNullOrEmpty(txtPhone.Text))
            {
                txtPhone.Focus();
                OkErrorMessage.ShowMessage("شماره موبایل را وارد کنید");
                return false;
            }
            if (string.IsNullOrEmpty(txtbody.Text))
            {
                txtbody.Focus();
                OkErrorMessage.ShowMessage("متن پیام را وارد کنید");
                return false;
            }
            // The date is validated only when a send time is requested; the time part is not
            // checked here.
            if (chkHaveTime.Checked)
            {
                if (!dtdt.dtTarikh.IsValidDate())
                {
                    dtdt.dtTarikh.Focus();
                    OkErrorMessage.ShowMessage("یک تاریخ معتبر وارد کنید");
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region Event Handler
        private void btnSave_Click(object a, EventArgs b)
        {
            if (!CheckFormFields())
                return;

            // This writes the backing field directly, so the setter does not run and the controls
            // are left as they are. The ID is kept from the loaded message when editing, and is 0
            // when creating.
            myObject = new TextMessage
            {
                ID = myObject != null ? myObject.ID : 0,
                Pro_ID_Sender = Types.ToInt(cboCompanyService.SelectedValue),
                Receiver = txtPhone.Text.Trim(),
                Body = txtbody.Text.Trim(),
                Reference_ID = ReferenceID,
            };
            if (RefereceType != null)
                MyObject.Dom_ID_Marja = (int)(RefereceType ?? TextMessageReferenceType.SimpleTextMessage);

            // With the checkbox cleared, both Tarikh and Saat become 0, and that pair is passed to
            // Add.
            if (chkHaveTime.Checked)
            {
                Tarikh = dtdt.dtTarikh.GetIntegerDate();
                Saat = dtdt.txtSaat.GetIntTime();
            }
            else
            {
                Tarikh = 0;
                Saat = 0;
            }

            // The confirmation comes after the object is rebuilt, so answering No still leaves
            // myObject holding the form's values.
            if (YesNoMessage.ShowMessage("ذخیره گردد؟") != DialogResult.Yes)
                return;

            using var db = GetDb();

            IDbContextTransaction trans = db.Database.BeginTransaction();
            try
            {
                TextMessageBll bl = new TextMessageBll(CurrentUser);
                // Only Add receives the schedule and SmsSendType.Normal; Update gets just the
                // message, so a send time set while editing is not passed on.
                if (!ForEdit)
                    bl.Add(MyObject, Tarikh, Saat, SmsSendType.Normal, "", null, db);
                else bl.Update(MyObject, db);
                // Commit happens before the success message, and the dialog closes with OK only
                // after that. An exception rolls back, shows the error and keeps the dialog open.
                trans.Commit();


                OkInfoMessage.ShowMessage("عملیات با موفقیت انجام شد");
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                OkErrorMessage.ShowMessage(ex);
            }
        }

        private void btnClose_Click(object a, EventArgs b)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmBase_KeyDown(object a, KeyEventArgs b)
        {
            // The keys click the toolbar buttons, so F2 and Escape follow exactly the same path as
            // Save and Close.
            if (b.KeyCode == Keys.F2)
                ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            else if (b.KeyCode == Keys.Escape)
                ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
        }

        private void frmBase_Load(object a, EventArgs b)
        {
            CheckMahdoodiat();
        }

        Thread th;
        private void cboCompanyService_SelectedValueChanged(object a, EventArgs b)
        {
            int id = Types.ToInt(cboCompanyService.SelectedValue);
            // A missing or non-positive selection clears the label and starts no lookup.
            if (id <= 0)
            {
                lblPrice.Text = string.Empty;
                return;
            }

            SmsCompanyServiceBll bl = new SmsCompanyServiceBll(CurrentUser);
            using (var db = GetDb())
            {
                OtherProperty o = bl.GetByID(id, db);
                // An unknown service id also clears the label, and no thread is started.
                if (o == null)
                {
                    lblPrice.Text = string.Empty;
                    return;
                }
            }

            // A new selection interrupts the previous lookup before starting another, so only the
            // latest thread is tracked in th; an earlier lookup that still finishes is ignored
            // unless its service is still the selected one.
            if (th != null)
            {
                try { th.Interrupt(); }
                catch (Exception) { }
            }

            // The loading image stays until ShowResult replaces it with the text.
            lblPrice.Text = string.Empty;
            lblPrice.Image = Images.Gif(GifType.loading);

            th = new Thread(() => ShowPrice(id));
            // As a background thread, it does not keep the process alive if the form goes away
            // during a slow lookup.
            th.IsBackground = true;
            th.Start();
        }

        async void ShowPrice(int id)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                SmsManagerBll bl = new SmsManagerBll(UserStatic.CurrentUser, id, db);
                string price = "";
                try
                {
                    price = await bl.GetSharj();
                }
                catch (Exception ex)
                {
                    // On failure the label shows a fixed prefix followed by
                    // LastOperationResult.EnglishMessage instead of a price.
                    price = "خطایی رخ داده است. " + bl.LastOperationResult.EnglishMessage;
                }
                try
                {
                    // Invoke marshals the update onto the UI thread. The id comparison drops
                    // results for a service that is no longer selected. Any exception from Invoke,
                    // for example when the form's handle no longer exists, is swallowed.
                    this.Invoke(new Action(() => { if (id == Types.ToInt(cboCompanyService.SelectedValue)) ShowResult(price); }));
                }
                catch (Exception ex)
                {

                }
                bl = null;
                price = null;
            }
        }

        void ShowResult(string text)
        {
            // This clears the loading image that was set when the lookup began.
            lblPrice.Text = text;
            lblPrice.Image = null;
        }
        private void frmBase_FormClosing(object a, FormClosingEventArgs b)
        {
            // This interrupts the most recent lookup thread, and any exception from the call is
            // ignored.
            try { th.Interrupt(); }
            catch (Exception) { }
        }

        private void chkHaveTime_CheckedChanged(object a, EventArgs e)
        {
            // Enabled and Visible follow the checkbox together; the designer starts the date
            // control hidden and disabled.
            dtdt.Enabled = dtdt.Visible = chkHaveTime.Checked;
            if (chkHaveTime.Checked)
                dtdt.dtTarikh.Focus();
        }
        #endregion

        #region Defualt Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components container is disposed here, and the base form handles
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkHaveTime = new sCheckBox();
            this.dtdt = new ucDateTime();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPhone = new sTextBox();
            this.cboCompanyService = new sComboBox();
            this.sLabel3 = new System.Windows.Forms.Label();
            this.sLabel4 = new System.Windows.Forms.Label();
            this.sLabel1 = new System.Windows.Forms.Label();
            this.txtbody = new sTextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("B Koodak", 9F);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 198);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(487, 32);
            this.ucToolbarProperty1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chkHaveTime, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dtdt, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPhone, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboCompanyService, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.sLabel4, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.sLabel1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtbody, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(487, 198);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chkHaveTime
            // 
            this.chkHaveTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkHaveTime.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.chkHaveTime.Location = new System.Drawing.Point(340, 35);
            this.chkHaveTime.Name = "chkHaveTime";
            this.chkHaveTime.Size = new System.Drawing.Size(144, 26);
            this.chkHaveTime.TabIndex = 1;
            this.chkHaveTime.TabStop = false;
            this.chkHaveTime.Tag = "";
            this.chkHaveTime.Text = "زمان ارسال";
            this.chkHaveTime.UseVisualStyleBackColor = true;
            this.chkHaveTime.CheckedChanged += new System.EventHandler(this.chkHaveTime_CheckedChanged);
            // 
            // dtdt
            // 
            this.dtdt.Changed = false;
            this.dtdt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtdt.Enabled = false;
            this.dtdt.Font = new System.Drawing.Font("B Koodak", 9F);
            this.dtdt.Location = new System.Drawing.Point(103, 35);
            this.dtdt.lstColumnsSize = new int[] {
        120,
        70};
            this.dtdt.Name = "dtdt";
            this.dtdt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dtdt.Size = new System.Drawing.Size(231, 26);
            this.dtdt.TabIndex = 2;
            this.dtdt.Visible = false;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoEllipsis = true;
            this.lblPrice.AutoSize = true;
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font("B Koodak", 9F, System.Drawing.FontStyle.Bold);
            this.lblPrice.ForeColor = System.Drawing.Color.Green;
            this.lblPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrice.Location = new System.Drawing.Point(0, 0);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(100, 32);
            this.lblPrice.TabIndex = 44;
            this.lblPrice.Tag = "";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPhone
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPhone, 2);
            this.txtPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.txtPhone.HelpIndex = null;
            this.txtPhone.Location = new System.Drawing.Point(3, 67);
            this.txtPhone.MaxLength = 11;
            this.txtPhone.Multiline = true;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPhone.ShowlblClear = false;
            this.txtPhone.Size = new System.Drawing.Size(331, 26);
            this.txtPhone.TabIndex = 3;
            this.txtPhone.Tag = "1";
            this.txtPhone.WaterMark = "لطفا شماره موبایل را وارد کنید";
            // 
            // cboCompanyService
            // 
            this.cboCompanyService.DisplayMember = "Name";
            this.cboCompanyService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCompanyService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCompanyService.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.cboCompanyService.FormattingEnabled = true;
            this.cboCompanyService.Location = new System.Drawing.Point(103, 3);
            this.cboCompanyService.Name = "cboCompanyService";
            this.cboCompanyService.Size = new System.Drawing.Size(231, 26);
            this.cboCompanyService.TabIndex = 0;
            this.cboCompanyService.Tag = "1";
            this.cboCompanyService.ValueMember = "Key";
            this.cboCompanyService.SelectedValueChanged += new System.EventHandler(this.cboCompanyService_SelectedValueChanged);
            // 
            // sLabel3
            // 
            this.sLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel3.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.sLabel3.Location = new System.Drawing.Point(340, 0);
            this.sLabel3.Name = "sLabel3";
            this.sLabel3.Size = new System.Drawing.Size(144, 32);
            this.sLabel3.TabIndex = 40;
            this.sLabel3.Tag = "";
            this.sLabel3.Text = "سرویس پیام کوتاه :";
            this.sLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sLabel4
            // 
            this.sLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel4.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.sLabel4.Location = new System.Drawing.Point(340, 64);
            this.sLabel4.Name = "sLabel4";
            this.sLabel4.Size = new System.Drawing.Size(144, 32);
            this.sLabel4.TabIndex = 40;
            this.sLabel4.Tag = "";
            this.sLabel4.Text = "موبایل :";
            this.sLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // sLabel1
            // 
            this.sLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sLabel1.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.sLabel1.Location = new System.Drawing.Point(340, 96);
            this.sLabel1.Name = "sLabel1";
            this.sLabel1.Size = new System.Drawing.Size(144, 102);
            this.sLabel1.TabIndex = 43;
            this.sLabel1.Tag = "";
            this.sLabel1.Text = "متن پیام :";
            this.sLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtbody
            // 
            this.txtbody.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtbody, 2);
            this.txtbody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtbody.Font = new System.Drawing.Font("B Koodak", 11.25F);
            this.txtbody.HelpIndex = null;
            this.txtbody.Location = new System.Drawing.Point(3, 99);
            this.txtbody.Multiline = true;
            this.txtbody.Name = "txtbody";
            this.txtbody.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtbody.ShowlblClear = false;
            this.txtbody.Size = new System.Drawing.Size(331, 96);
            this.txtbody.TabIndex = 4;
            this.txtbody.Tag = "1";
            this.txtbody.WaterMark = "متن پیام را اینجا وارد کنید";
            // 
            // frmSmsAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 230);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.Name = "frmSmsAdd";
            this.Text = "پیام کوتاه";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBase_FormClosing);
            this.Load += new System.EventHandler(this.frmBase_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBase_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Written as Dom_ID_Marja on save only when not null; the MyObject setter derives it from
        /// the loaded message.
        /// </summary>
        Enums.TextMessageReferenceType? RefereceType;
        long ReferenceID;

        /// <summary>
        /// An integer date and time read from dtdt on save, both 0 when no send time is chosen.
        /// </summary>
        int Tarikh;
        int Saat;
        IContainer components = null;
        ucToolbarProperty ucToolbarProperty1;
        TableLayoutPanel tableLayoutPanel1;
        Label sLabel3;
        Label sLabel4;
        sTextBox txtPhone;
        sComboBox cboCompanyService;
        Label sLabel1;
        sTextBox txtbody;
        public Label lblPrice;
        ucDateTime dtdt;
        sCheckBox chkHaveTime;
    }
}
