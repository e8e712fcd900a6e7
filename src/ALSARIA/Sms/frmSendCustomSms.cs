/*
 * Lets the user send or schedule a text message to one receiver number, using a chosen sending
 * service and template. The constructor loads services and templates. Choosing a template renders
 * its body from the passed parameters into txtContent and refills otpParam. Choosing a service
 * starts a background thread that fetches the credit text into lblPrice. Accept validates with
 * CheckFormFields, then adds or updates the message inside one database transaction, reading
 * otpParam and the schedule fields set just before.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Resource;
using ALSARIA.Sms_BLL;
using ALSARIA.EntityView;
using System.Drawing;
using System.Threading;

namespace ALSARIA.Sms
{
    public class frmSendCustomSms : ALSARIA.Controls.frmBaseNew
    {
        /// <summary>
        /// Key/value pairs handed to every template render; the constructor guarantees this is
        /// never null.
        /// </summary>
        private List<KeyValue> lstParam;
        #region Initialize

        /// <summary>
        /// Zero in both _shamsiDate and _time means send immediately; they are filled from ucdate
        /// only when chkSendLater is checked.
        /// </summary>
        private int _shamsiDate = 0;
        private int _time = 0;
        /// <summary>
        /// Parameter values for the selected template, rebuilt on every template change and passed
        /// unchanged to the add call at send time.
        /// </summary>
        private List<string> otpParam = new List<string>();
        /// <summary>
        /// Latest credit lookup thread; it is interrupted when another service is chosen and when
        /// the form closes.
        /// </summary>
        private Thread DealerTimer = null;
        public frmSendCustomSms(SmsReferenceType refrenceType, string mobileNumber, List<KeyValue> lstParam)
        {
            this.InitializeComponent();
            btnEdit.Image = Images.Png(Resource.ImageType.Setting);
            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton { Type = ButtonType.Accept, Click = Btn_Accept });
            lst.Add(new ToolbarButton { Type = ButtonType.Exit, Click = btnExit_Click });
            ucToolbar.Init(lst, true);
            this.lstParam = lstParam;
            // A null list from the caller becomes an empty one, so rendering never receives null.
            if (this.lstParam == null) this.lstParam = new List<KeyValue>();
            using (var db = GetDb())
            {
                // Both lists are read through one context that is disposed when the using block
                // ends; the mobile number is filled after binding.
                cmbService.DataSource = new SmsCompanyServiceBll(CurrentUser).GetAllServices(db);
                cmbtemplate.DataSource = new SmsTemplateBll(CurrentUser).GetTemplatesByDom_ID(refrenceType, db);
            }
            txtReceiverNumber.Text = mobileNumber;
        }
        #endregion
        #region FrmBase Members

        /// <summary>
        /// Checks run in a fixed order, and only the first failure is focused and reported. A
        /// selected value that converts to zero or less counts as no selection, and the date is
        /// checked only when sending later.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (Types.ToInt(cmbService.SelectedValue) <= 0)
            {
                cmbService.Focus();
                OkErrorMessage.ShowMessage("لطفا سرویس ارسال را انتخاب نمایید.");
                return false;
            }
            if (Types.ToInt(cmbtemplate.SelectedValue) <= 0)
            {
                cmbtemplate.Focus();
                OkErrorMessage.ShowMessage("لطفا قالب پیامک را انتخاب نمایید.");
                return false;
            }
            if (string.IsNullOrEmpty(txtReceiverNumber.Text))
            {
                txtReceiverNumber.Focus();
                OkErrorMessage.ShowMessage("لطفا شماره موبایل گیرنده را وارد نمایید.");
                return false;
            }
            if (string.IsNullOrEmpty(txtContent.Text))
            {
                txtContent.Focus();
                OkErrorMessage.ShowMessage("لطفا محتوای پیامک را وارد نمایید.");
                return false;
            }
            if (this.chkSendLater.Checked && !this.ucdate.dtTarikh.IsValidDate())
            {
                this.ucdate.dtTarikh.Focus();
                OkErrorMessage.ShowMessage("لطفا تاریخ ارسال پیامک را وارد نمایید.");
                return false;
            }
            return true;
        }
        #endregion
        #region Events
        private async void Btn_Accept(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            TextMessage entity = new TextMessage
            {
                Pro_ID_Sender = Types.ToInt(cmbService.SelectedValue),
                Receiver = txtReceiverNumber.Text.Trim(),
                Body = txtContent.Text.Trim()
            };
            // For example, with chkSendLater unchecked, both values are reset to 0 even if an
            // earlier attempt stored a date.
            if (chkSendLater.Checked)
            {
                _shamsiDate = this.ucdate.dtTarikh.GetIntegerDate();
                _time = this.ucdate.txtSaat.GetIntTime();
            }
            else
            {
                _shamsiDate = 0;
                _time = 0;
            }
            using (var db = GetDb())
            {

                // The transaction covers the template lookup and the add or update, and it is
                // committed only after the awaited add finishes.
                var t = db.Database.BeginTransaction();
            try
            {
                SmsTemplate objTemplate = new SmsTemplateBll(CurrentUser).GetByID(Types.ToInt(cmbtemplate.SelectedValue), db);  
                
                TextMessageBll bll = new TextMessageBll(CurrentUser);
                if (!ForEdit)
                {
                        // The template's sending type is cast to SmsSendType, and a null OtpCode
                        // is passed as an empty string.
                        await bll.Add(entity, _shamsiDate, _time, (SmsSendType)objTemplate.Dom_ID_SmsSendingType, objTemplate.OtpCode??"", otpParam, db);
                }
                else
                    bll.Update(entity, db);
                t.Commit();
                OkInfoMessage.ShowMessage("پیامک با موفقیت ارسال شد.");
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception excp)
            {
                    // Any exception, including one from the awaited add, rolls back and leaves the
                    // form open with its entered values.
                    t.Rollback();
                OkErrorMessage.ShowMessage(excp);
            }
            }

        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void frmSendCustomSms_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys are routed through the toolbar buttons, so they run the same handlers as a
            // mouse click.
            if (e.KeyCode == Keys.F2)
                ucToolbar.Button(ButtonType.Accept).PerformClick();
            else if (e.KeyCode == Keys.Escape)
                ucToolbar.Button(ButtonType.Exit).PerformClick();
        }

        #endregion

        private void frmSendCustomSms_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }
        private void cmbtemplate_SelectedValueChanged(object sender, EventArgs e)
        {
            // With no template, the body is cleared but otpParam keeps its previous contents.
            if(cmbtemplate.SelectedValue == null)
            {
                this.txtContent.Text = string.Empty;
                return;
            }
            SmsTemplateBll bll = new SmsTemplateBll(CurrentUser);
            try
            {
                using (var db = GetDb())
                {
                    // The body comes from rendering the template with lstParam, and the template
                    // is then loaded separately to read its sending type.
                    this.txtContent.Text = bll.GetRenderedSms(Types.ToInt(cmbtemplate.SelectedValue), lstParam, db);
                    SmsTemplate objTemplate = bll.GetByID(Types.ToInt(cmbtemplate.SelectedValue), db);
                    if (objTemplate.Dom_ID_SmsSendingType == 2347) // OTP
                    {
                        otpParam = bll.GetRenderedOtpParams(Types.ToInt(cmbtemplate.SelectedValue), lstParam, db);
                    }
                    else
                    {
                        // Any other type gets an empty list, so parameters from a previously
                        // chosen template are not sent.
                        otpParam = new List<string>();
                    }
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }
        private void cmbService_SelectedValueChanged(object sender, EventArgs e)
        {
            int serviceID = Types.ToInt(cmbService.SelectedValue);
            if (serviceID <= 0)
            {
                lblPrice.Text = string.Empty;
                return;
            }
            SmsCompanyServiceBll ssBll = new SmsCompanyServiceBll(CurrentUser);
            using (var db = GetDb())
            {
                // An unknown service clears the price and starts no lookup thread.
                OtherProperty oProp = ssBll.GetByID(serviceID,db);
                if (oProp == null)
                {
                    lblPrice.Text = string.Empty;
                    return;
                }
            }
            // Only one credit lookup runs at a time from this form. The previous thread is
            // interrupted before a new one starts, and a result is shown only while its service
            // is still selected, so that an older result cannot overwrite the label for the
            // newly chosen service.
            if (DealerTimer != null)
            {
                try { DealerTimer.Interrupt(); }
                catch (Exception) { }
            }
            // The label stays empty with a loading image until Done replaces it.
            lblPrice.Text = string.Empty;
            this.lblPrice.Image = Images.Gif(Resource.GifType.LoadingWithoutBackground);
            // serviceID is captured by value so the result can later be matched against the
            // selection current at that time.
            this.DealerTimer = new Thread(() => GetPrice(serviceID));
            this.DealerTimer.IsBackground = true;
            this.DealerTimer.Start();
        }
        /// <summary>
        /// Runs on the worker thread with its own context and the static current user, independent
        /// of the UI thread's context.
        /// </summary>
        private async void GetPrice(int id)
        {
            using (var db = GetDb())
            {
                SmsManagerBll BLL = new SmsManagerBll(Static.UserStatic.CurrentUser, id, db);
                string result = "";
                try
                {
                    var str=await BLL.GetSharj();
                    result = str;
                    // A fixed text phrase is stripped from the returned string, and the rest is
                    // parsed as a decimal. A negative value shows the BLL's last English message
                    // directly from this thread.
                    if(Types.ToDecimal(result.Replace("ریال موجودی اعتبار","").Trim()) < 0)
                    {
                        System.Windows.Forms.MessageBox.Show(BLL.LastOperationResult.EnglishMessage);
                    }                        
                }
                catch (Exception)
                {
                    // On failure, the label text becomes a fixed prefix followed by the BLL's last
                    // English message.
                    result = "خطا در استعلام قیمت ارسال :" + BLL.LastOperationResult.EnglishMessage;
                }
                try
                {
                    // Invoke moves the update onto the UI thread. The result is applied only if
                    // its service is still selected, and exceptions such as a disposed form are
                    // swallowed.
                    this.Invoke(new Action(() => { if (Types.ToInt(cmbService.SelectedValue) == id) this.Done(result); }));
                }
                catch (Exception) { }
                BLL = null;
                result = null;
            }
        }
        /// <summary>
        /// Clearing the image ends the loading indicator started in
        /// cmbService_SelectedValueChanged.
        /// </summary>
        private void Done(string str)
        {
            lblPrice.Text = str;
            this.lblPrice.Image = null;
        }

        private void frmSendCustomSms_FormClosing(object sender, FormClosingEventArgs e)
        {
            // If no lookup was ever started, DealerTimer is null and the resulting exception is
            // swallowed here.
            try { DealerTimer.Interrupt(); }
            catch (Exception) { }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The designer opens only for a real template; on OK the template handler reruns so
            // the body and otpParam reflect the edited template.
            if (Types.ToInt(cmbtemplate.SelectedValue) <= 0)
                return;
            FrmSmsTemplateDesign frm = new FrmSmsTemplateDesign(Types.ToInt(cmbtemplate.SelectedValue));
            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.cmbtemplate_SelectedValueChanged(null, null);
            }
        }

        private void chkSendLater_CheckedChanged(object sender, EventArgs e)
        {
            // The date control is shown and enabled only while scheduling, matching the check in
            // CheckFormFields.
            this.ucdate.Enabled = this.ucdate.Visible = this.chkSendLater.Checked;
            if (this.chkSendLater.Checked)
                this.ucdate.dtTarikh.Focus();
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblService;
        private System.Windows.Forms.Label lblReceiver;
        private ALSARIA.Controls.sTextBox txtReceiverNumber;
        private ALSARIA.Controls.sComboBox cmbService;
        private System.Windows.Forms.Label lblContent;
        private ALSARIA.Controls.sTextBox txtContent;
        private System.Windows.Forms.Label lblTemplate;
        private ALSARIA.Controls.sComboBox cmbtemplate;
        public System.Windows.Forms.Label lblPrice;
        public ALSARIA.Controls.sButton btnEdit;
        private ALSARIA.UserControls.ucDateTime ucdate;
        private ALSARIA.Controls.sCheckBox chkSendLater;

        /// <summary>
        /// Releases designer components before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five-row, three-column layout and wires the handlers for both combos, the
        /// checkbox, the edit button and the form's Load, KeyDown and FormClosing events. ucdate
        /// starts hidden and disabled to match the unchecked chkSendLater, and the receiver number
        /// is limited to 11 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbar = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSendLater = new ALSARIA.Controls.sCheckBox();
            this.ucdate = new ALSARIA.UserControls.ucDateTime();
            this.btnEdit = new ALSARIA.Controls.sButton();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtReceiverNumber = new ALSARIA.Controls.sTextBox();
            this.cmbService = new ALSARIA.Controls.sComboBox();
            this.lblService = new System.Windows.Forms.Label();
            this.lblReceiver = new System.Windows.Forms.Label();
            this.lblContent = new System.Windows.Forms.Label();
            this.txtContent = new ALSARIA.Controls.sTextBox();
            this.lblTemplate = new System.Windows.Forms.Label();
            this.cmbtemplate = new ALSARIA.Controls.sComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbar
            // 
            this.ucToolbar.Changed = false;
            this.ucToolbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbar.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbar.Location = new System.Drawing.Point(0, 208);
            this.ucToolbar.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbar.Name = "ucToolbar";
            this.ucToolbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbar.Size = new System.Drawing.Size(455, 32);
            this.ucToolbar.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chkSendLater, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ucdate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnEdit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtReceiverNumber, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cmbService, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblService, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblReceiver, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblContent, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtContent, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTemplate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbtemplate, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(455, 208);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chkSendLater
            // 
            this.chkSendLater.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSendLater.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chkSendLater.Location = new System.Drawing.Point(308, 67);
            this.chkSendLater.Name = "chkSendLater";
            this.chkSendLater.Size = new System.Drawing.Size(144, 26);
            this.chkSendLater.TabIndex = 3;
            this.chkSendLater.TabStop = false;
            this.chkSendLater.Tag = "";
            this.chkSendLater.Text = "";
            this.chkSendLater.UseVisualStyleBackColor = true;
            this.chkSendLater.CheckedChanged += new System.EventHandler(this.chkSendLater_CheckedChanged);
            // 
            // ucdate
            // 
            this.ucdate.Changed = false;
            this.ucdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucdate.Enabled = false;
            this.ucdate.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucdate.Location = new System.Drawing.Point(103, 67);
            this.ucdate.lstColumnsSize = new int[] { 120, 70 };
            this.ucdate.Name = "ucdate";
            this.ucdate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucdate.Size = new System.Drawing.Size(199, 26);
            this.ucdate.TabIndex = 4;
            this.ucdate.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEdit.Location = new System.Drawing.Point(62, 35);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(35, 26);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.Tag = "";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.ThemeIconID = "";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lblPrice
            // 
            this.lblPrice.AutoEllipsis = true;
            this.lblPrice.AutoSize = true;
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.ForeColor = System.Drawing.Color.Green;
            this.lblPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPrice.Location = new System.Drawing.Point(0, 0);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(100, 32);
            this.lblPrice.TabIndex = 45;
            this.lblPrice.Tag = "";
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtReceiverNumber
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtReceiverNumber, 2);
            this.txtReceiverNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtReceiverNumber.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtReceiverNumber.HelpIndex = null;
            this.txtReceiverNumber.Location = new System.Drawing.Point(3, 99);
            this.txtReceiverNumber.MaxLength = 11;
            this.txtReceiverNumber.Multiline = true;
            this.txtReceiverNumber.Name = "txtReceiverNumber";
            this.txtReceiverNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceiverNumber.ShowlblClear = false;
            this.txtReceiverNumber.Size = new System.Drawing.Size(299, 26);
            this.txtReceiverNumber.TabIndex = 5;
            this.txtReceiverNumber.Tag = "";
            this.txtReceiverNumber.WaterMark = "";
            // 
            // cmbService
            // 
            this.cmbService.DisplayMember = "";
            this.cmbService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbService.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbService.FormattingEnabled = true;
            this.cmbService.Location = new System.Drawing.Point(103, 3);
            this.cmbService.Name = "cmbService";
            this.cmbService.Size = new System.Drawing.Size(199, 26);
            this.cmbService.TabIndex = 0;
            this.cmbService.Tag = "";
            this.cmbService.ValueMember = "";
            this.cmbService.SelectedValueChanged += new System.EventHandler(this.cmbService_SelectedValueChanged);
            // 
            // lblService
            // 
            this.lblService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblService.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblService.Location = new System.Drawing.Point(308, 0);
            this.lblService.Name = "lblService";
            this.lblService.Size = new System.Drawing.Size(144, 32);
            this.lblService.TabIndex = 40;
            this.lblService.Tag = "";
            this.lblService.Text = "";
            this.lblService.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceiver
            // 
            this.lblReceiver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblReceiver.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblReceiver.Location = new System.Drawing.Point(308, 96);
            this.lblReceiver.Name = "lblReceiver";
            this.lblReceiver.Size = new System.Drawing.Size(144, 32);
            this.lblReceiver.TabIndex = 40;
            this.lblReceiver.Tag = "";
            this.lblReceiver.Text = "";
            this.lblReceiver.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblContent
            // 
            this.lblContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblContent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblContent.Location = new System.Drawing.Point(308, 128);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new System.Drawing.Size(144, 80);
            this.lblContent.TabIndex = 43;
            this.lblContent.Tag = "";
            this.lblContent.Text = "";
            this.lblContent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtContent
            // 
            this.txtContent.AcceptsReturn = true;
            this.tableLayoutPanel1.SetColumnSpan(this.txtContent, 2);
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtContent.HelpIndex = null;
            this.txtContent.Location = new System.Drawing.Point(3, 131);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.ShowlblClear = false;
            this.txtContent.Size = new System.Drawing.Size(299, 74);
            this.txtContent.TabIndex = 6;
            this.txtContent.Tag = "";
            this.txtContent.WaterMark = "";
            // 
            // lblTemplate
            // 
            this.lblTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTemplate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTemplate.Location = new System.Drawing.Point(308, 32);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(144, 32);
            this.lblTemplate.TabIndex = 40;
            this.lblTemplate.Tag = "";
            this.lblTemplate.Text = "";
            this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbtemplate
            // 
            this.cmbtemplate.DisplayMember = "";
            this.cmbtemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbtemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtemplate.Font = new System.Drawing.Font("", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbtemplate.FormattingEnabled = true;
            this.cmbtemplate.Location = new System.Drawing.Point(103, 35);
            this.cmbtemplate.Name = "cmbtemplate";
            this.cmbtemplate.Size = new System.Drawing.Size(199, 26);
            this.cmbtemplate.TabIndex = 1;
            this.cmbtemplate.Tag = "";
            this.cmbtemplate.ValueMember = "";
            this.cmbtemplate.SelectedValueChanged += new System.EventHandler(this.cmbtemplate_SelectedValueChanged);
            // 
            // frmSendCustomSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 240);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbar);
            this.Name = "frmSendCustomSms";
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSendCustomSms_FormClosing);
            this.Load += new System.EventHandler(this.frmSendCustomSms_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSendCustomSms_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
