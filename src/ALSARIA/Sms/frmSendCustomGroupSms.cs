/*
 * Sends one SMS for each row rendered from a chosen template, through a chosen service, and shows
 * progress on a form. Picking a template renders the rows into _list4Insert using _lstParam and
 * shows them in the grid. Picking a service starts a background thread that fetches the service
 * balance into lblPrice. Save (or F2) validates the form with CheckFormFields, locks the selectors
 * and starts a background thread that saves each row in its own transaction, updating the UI
 * through Invoke. Closing the form interrupts both threads, and _isSending blocks a second send
 * while one runs.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.Resource;
using ALSARIA.Sms_BLL;
using ALSARIA.Sms_BLL.Models;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.Sms
{
    public class frmSendCustomGroupSms : frmBaseNew
    {
        /// <summary>
        /// Parameters handed to template rendering; the constructor replaces null with an empty
        /// list.
        /// </summary>
        List<KeyValue> _lstParam;

        Thread _sendSmsThread;
        int _serviceID;
        /// <summary>
        /// Count of rows already taken by the send loop; it drives the grid position and the
        /// progress value. _toSendIndex holds the row total.
        /// </summary>
        int _fromSendIndex;
        int _toSendIndex;

        /// <summary>
        /// Scheduled send date and time as integers, passed to TextMessageBll.Add; both are 0 when
        /// scheduling is off.
        /// </summary>
        int _smsTarikh;
        int _smsSaat;
        /// <summary>
        /// Set on the UI thread when a send starts and cleared in the send loop's final UI
        /// callback.
        /// </summary>
        bool _isSending;

        /// <summary>
        /// Balance-fetching thread; a new one is started on every valid service change.
        /// </summary>
        Thread _getSharj;
        /// <summary>
        /// Rendered rows to send; null until a template has been rendered.
        /// </summary>
        List<CustomGroupSmsView> _list4Insert;

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty toolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private sComboBox cbo_services;
        private Label label2;
        private sComboBox cboTemplate;
        private ucGridJanusProperty ucGridJanusProperty1;
        private ProgressBar ucProgressBar1;
        public Label lbl;
        public sButton btnEdit;
        public Label lblPrice;
        private ucDateTime dte_Tarikh;
        private sCheckBox chk_Scheduling;

        public frmSendCustomGroupSms(SmsReferenceType refrenceType, List<KeyValue> lstParam)
        {
            InitializeComponent();
            _sendSmsThread = null;
            _serviceID = 0;
            _fromSendIndex = 0;
            _toSendIndex = 0;
            _smsTarikh = 0;
            _smsSaat = 0;

            btnEdit.Image = Images.Png(ImageType.Edit);


            // Save runs the batch send and Cancel closes the dialog; frmSmsSend_KeyDown maps F2
            // and Escape onto these buttons.
            List<ToolbarButton> lstbtns = new List<ToolbarButton>();
            lstbtns.Add(new ToolbarButton()
            {
                Type = ButtonType.Save,
                Click = new Action<object, EventArgs>(acbtnSmsSend_Click)
            });
            lstbtns.Add(new ToolbarButton()
            {
                Type = ButtonType.Cancel,
                Click = new Action<object, EventArgs>(acbtnCancel_Click)
            });
            toolbarProperty1.Init(lstbtns);

            _lstParam = lstParam;
            if (_lstParam == null)
            {
                _lstParam = new List<KeyValue>();
            }

            // Setting a combo's DataSource can raise its SelectedValueChanged handler, which
            // renders the grid or fetches the balance.
            using (var db = GetDb())
            {
                cbo_services.DataSource = new SmsCompanyServiceBll(CurrentUser).GetAllServices(db);
                cboTemplate.DataSource = new SmsTemplateBll(CurrentUser).GetTemplatesByDom_ID(refrenceType, db);
            }

            // English column names match CustomGroupSmsView properties; each column is given a
            // width of 100.
            List<IntializeGrid> ls = new List<IntializeGrid>();
            ls.Add(new IntializeGrid() { NameEnglishCol = "Mobile", NameFarsiCol = "شماره موبایل" });
            ls.Add(new IntializeGrid() { NameEnglishCol = "Body", NameFarsiCol = "متن پیام" });



            foreach (var item in ls)
            {
                item.Width = 100;
            }

            ucGridJanusProperty1.Initialize(ls);
        }

        /// <summary>
        /// Checks stop at the first failure and focus the offending control: service, then
        /// template, then rendered rows, then the schedule date. A Flash-type template needs an
        /// explicit Yes to continue.
        /// </summary>
        public override bool CheckFormFields()
        {
            if (!(cbo_services.SelectedValue.ToInt() > 0))
            {
                cbo_services.Focus();
                OkErrorMessage.ShowMessage("لطفا یک مورد در قسمت انتخاب سرویس مشخص کنید");
                return false;
            }
            if (!(cboTemplate.SelectedValue.ToInt() > 0))
            {
                cboTemplate.Focus();
                OkErrorMessage.ShowMessage("لطفا یک مورد در قسمت انتخاب پترن پیامک مشخص کنید");
                return false;
            }
            if (_list4Insert == null || !_list4Insert.Any())
            {
                OkErrorMessage.ShowMessage("هیچ موبایل و متنی جهت ارسال یافت نشد");
                return false;
            }
            if (chk_Scheduling.Checked)
            {
                if (!dte_Tarikh.dtTarikh.IsValidDate())
                {
                    dte_Tarikh.dtTarikh.Focus();
                    OkErrorMessage.ShowMessage(ResourceHelper.fill_your_input_requierment_tarikh);
                    return false;
                }

            }
            using (var db = GetDb())
            {
                var template = new SmsTemplateBll(CurrentUser).GetByID(cboTemplate.SelectedValue.ToInt(), db);
                if (template.Dom_ID_SmsSendingType == (int)SmsSendingType.Flash)
                {
                    if (YesNoMessage.ShowMessage("نوع پترن پیامک انتخاب شده از نوع فلش پیامک می باشد. آیا واقعا مایل هستید سرویس و پترن مورد نظر را برای ارسال پیام های انتخاب کنید؟") != DialogResult.Yes)
                    { return false; }

                }
            }
            return true;
        }
        void acbtnSmsSend_Click(object sender, System.EventArgs e)
        {
            // _isSending is tested before validation, so a second click during a send shows no
            // messages.
            if (_isSending || !CheckFormFields())
            {
                return;
            }
            _isSending = true;
            _serviceID = cbo_services.SelectedValue.ToInt();
            _fromSendIndex = 0;
            // The progress maximum equals the row count, so the bar is full when the last row
            // starts. With 3 rows it reads 1, 2, then 3.
            _toSendIndex = _list4Insert.Count;
            ucProgressBar1.Maximum = _toSendIndex;
            ucProgressBar1.Value = 0;
            // Locking both combos keeps _serviceID and _list4Insert from being replaced while the
            // loop walks them.
            toolbarProperty1.Enabled = cbo_services.Enabled = cboTemplate.Enabled = false;


            if (chk_Scheduling.Checked)
            {
                _smsTarikh = dte_Tarikh.dtTarikh.GetIntegerDate();
                _smsSaat = dte_Tarikh.txtSaat.GetIntTime();
            }
            else
            {
                _smsTarikh = 0;
                _smsSaat = 0;
            }
            // The worker closure reads _list4Insert, _serviceID and the schedule fields captured
            // above, and touches controls only through Invoke.
            _sendSmsThread = new Thread(async () =>
            {
                // Set by any failed row; the loop still sends the remaining rows, and the success
                // text appears only if no row failed.
                bool hasFailed = false;
                // Invoke on a closed or disposed form throws ObjectDisposedException or
                // InvalidOperationException, and Interrupt from FormClosing raises
                // ThreadInterruptedException inside Thread.Sleep. All three end the loop silently.
                try
                {
                foreach (var cs in _list4Insert)
                {
                    // There is a 2-second pause before each row, so 10 rows take at least 20
                    // seconds.
                    Thread.Sleep(2000);
                    // Invoke waits for the UI, so the grid row and progress bar update before the
                    // message is saved. With _fromSendIndex at 0, the first row is selected and
                    // the bar shows 1.
                    Invoke(new delVoid(() =>
                    {
                        ucGridJanusProperty1.MoveToRowIndex(_fromSendIndex);
                        lbl.Text = "درحال ارسال پیامک به شماره :" + cs.Mobile;

                        // Clamps the value so it never exceeds the progress bar's Maximum.
                        if (_fromSendIndex + 1 <= _toSendIndex)
                        {
                            ucProgressBar1.Value = _fromSendIndex + 1;
                        }
                        else
                        {
                            ucProgressBar1.Value = _toSendIndex;
                        }
                    }));


                    // Incremented only after Invoke has returned, so the UI callback above saw the
                    // old index.
                    _fromSendIndex++;

                    // Mobile and Body are trimmed before saving; the sender is the service
                    // captured when the send started.
                    var txtm = new TextMessage()
                    {
                        Pro_ID_Sender = _serviceID,
                        Receiver = cs.Mobile.Trim(),
                        Body = cs.Body.Trim()
                    };
                    using (var db = GetDb())
                    {
                        // Each row has its own transaction, so a failure rolls back only that row.
                        IDbContextTransaction tr = db.Database.BeginTransaction();
                        try
                        {
                            var txtBll = new TextMessageBll(CurrentUser);
                            // ForEdit comes from the base form. Add also receives the schedule
                            // values, while Update does not.
                            if (ForEdit == false)
                            {
                                await txtBll.Add(txtm, _smsTarikh, _smsSaat, SmsSendType.Automatic, "", null, db);
                            }
                            else
                            {
                                txtBll.Update(txtm, db);
                            }

                            tr.Commit();
                        }
                        catch (Exception ex)
                        {
                            // The controls are re-enabled and the error is shown, but _isSending
                            // stays true until the loop finishes.
                            tr.Rollback();
                            hasFailed = true;
                            Invoke(new delVoid(() =>
                            {
                                lbl.Text = "ارسال پیامک به شماره : " + Environment.NewLine + ex.Message;
                                toolbarProperty1.Enabled = cbo_services.Enabled = cboTemplate.Enabled = true;
                            }));
                        }
                    }

                }
                // Runs after the last row, whatever the outcome, and releases the send lock.
                Invoke(new delVoid(() =>
                {

                    if (!hasFailed)
                    {
                        lbl.Text = "ارسال پیامک با موفقیت به اتمام رسید";
                    }
                    toolbarProperty1.Enabled = cbo_services.Enabled = cboTemplate.Enabled = true;
                    _isSending = false;
                }));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
                catch (ThreadInterruptedException) { }


            });
            // Background threads do not keep the process alive once the foreground threads have
            // ended.
            _sendSmsThread.IsBackground = true;
            _sendSmsThread.Start();


        }

        void acbtnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void frmSmsSend_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {

                toolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {

                toolbarProperty1.Button(ButtonType.Cancel).PerformClick();
            }
        }

        private void frmSmsSend_Load(object sender, EventArgs e)
        {
            CheckMahdoodiat();
        }



        /// <summary>
        /// Clears the balance when no service is selected or none is found. Otherwise it interrupts
        /// any earlier fetch, shows a loading image and starts a new fetch.
        /// </summary>
        private void cbo_services_SelectedValueChanged(object sender, EventArgs e)
        {
            int companyId = cbo_services.SelectedValue.ToInt();
            if (!(companyId > 0))
            {
                lblPrice.Text = String.Empty;
                return;
            }

            SmsCompanyServiceBll scBll = new SmsCompanyServiceBll(CurrentUser);
            using (var db = GetDb())
            {
                var scs = scBll.GetByID(companyId, db);
                if (scs == null)
                {
                    lblPrice.Text = String.Empty;
                    return;
                }

            }

            if (_getSharj != null)
            {
                try
                {
                    // Errors from Interrupt are ignored. A stale balance is also dropped by the
                    // service check inside getSharj.
                    _getSharj.Interrupt();
                }
                catch (Exception) { }
            }
            lblPrice.Text = String.Empty;
            lblPrice.Image = Images.Gif(GifType.ImgLoading2);
            _getSharj = new Thread(() =>
            {
                getSharj(companyId);
            });
            _getSharj.IsBackground = true;
            _getSharj.Start();


        }

        /// <summary>
        /// Uses its own context and UserStatic.CurrentUser. If the balance request throws, an empty
        /// string is shown in place of the balance.
        /// </summary>
        async void getSharj(int id)
        {
            using (HesabdariDBDataContext db = GetDb())
            {
                SmsManagerBll sms = new SmsManagerBll(UserStatic.CurrentUser, id, db);

                string result = "";
                try
                {
                    result = await sms.GetSharj();
                }
                catch (Exception)
                {
                    result = "";
                }


                try
                {
                    // Invoke throws if the form has been closed or its handle destroyed before the
                    // balance arrives; that exception is swallowed. A balance whose service is no
                    // longer selected is dropped.
                    Invoke((delString)(a =>
                    {
                        if (cbo_services.SelectedValue.ToInt() != id)
                            return;
                        lblPrice.Text = a;
                        lblPrice.Image = null;
                    }), new object[] { result });
                }
                catch (Exception)
                {
                }

            }
        }


        /// <summary>
        /// Opens the designer for the selected template. On OK it re-renders the grid by calling
        /// the template handler directly; that handler does not use the null arguments.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedValue.ToInt() <= 0)
            {

                return;
            }
            FrmSmsTemplateDesign smsTempForm = new FrmSmsTemplateDesign(cboTemplate.SelectedValue.ToInt());
            if (smsTempForm.ShowDialog() == DialogResult.OK)
            {
                cboTemplate_SelectedValueChanged(null, null);
            }
        }
        /// <summary>
        /// Interrupt only has an effect on threads that are sleeping or waiting; any exception it
        /// throws is ignored.
        /// </summary>
        private void frmSendCustomGroupSms_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_sendSmsThread != null)
                    _sendSmsThread.Interrupt();
            }
            catch { }
            try
            {
                if (_getSharj != null)
                    _getSharj.Interrupt();

            }
            catch { }
        }

        /// <summary>
        /// The date picker is enabled and visible only while scheduling is checked, which matches
        /// the date check in CheckFormFields.
        /// </summary>
        private void chk_Scheduling_CheckedChanged(object sender, EventArgs e)
        {
            dte_Tarikh.Enabled = dte_Tarikh.Visible = chk_Scheduling.Checked;
            if (chk_Scheduling.Checked)
            {
                dte_Tarikh.dtTarikh.Focus();
            }
        }


        /// <summary>
        /// A null selection, such as during data binding, renders nothing. The grid receives a copy
        /// of the list through ToList.
        /// </summary>
        private void cboTemplate_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedValue == null)
            {
                return;
            }
            SmsTemplateBll smsTemplateBll = new SmsTemplateBll(CurrentUser);

            try
            {
                using (var db = Global.GetDB(true))
                {
                    // If rendering throws, _list4Insert and the grid keep their previous rows and
                    // the error is shown.
                    _list4Insert = smsTemplateBll.GetRenderedSmsGroup(cboTemplate.SelectedValue.ToInt(), _lstParam, db);

                }
                ucGridJanusProperty1.DataSource = _list4Insert.ToList();
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);


            }


        }

        /// <summary>
        /// Disposes designer components before the base form.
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
        /// Lays out a 3-column, 5-row table. The grid spans all three columns in the stretching
        /// row, and the date picker starts disabled and hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chk_Scheduling = new ALSARIA.Controls.sCheckBox();
            this.dte_Tarikh = new ALSARIA.UserControls.ucDateTime();
            this.lblPrice = new System.Windows.Forms.Label();
            this.btnEdit = new ALSARIA.Controls.sButton();
            this.lbl = new System.Windows.Forms.Label();
            this.ucGridJanusProperty1 = new ALSARIA.UserControls.ucGridJanusProperty();
            this.cbo_services = new ALSARIA.Controls.sComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTemplate = new ALSARIA.Controls.sComboBox();
            this.ucProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolbarProperty1
            // 
            this.toolbarProperty1.Changed = false;
            this.toolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolbarProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.toolbarProperty1.Location = new System.Drawing.Point(0, 299);
            this.toolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.toolbarProperty1.Name = "toolbarProperty1";
            this.toolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolbarProperty1.Size = new System.Drawing.Size(455, 32);
            this.toolbarProperty1.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.chk_Scheduling, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.dte_Tarikh, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPrice, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnEdit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.ucGridJanusProperty1, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbo_services, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cboTemplate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ucProgressBar1, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(455, 299);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chk_Scheduling
            // 
            this.chk_Scheduling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Scheduling.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.chk_Scheduling.Location = new System.Drawing.Point(308, 67);
            this.chk_Scheduling.Name = "chk_Scheduling";
            this.chk_Scheduling.Size = new System.Drawing.Size(144, 26);
            this.chk_Scheduling.TabIndex = 3;
            this.chk_Scheduling.TabStop = false;
            this.chk_Scheduling.Text = "زمان بندی ارسال";
            this.chk_Scheduling.UseVisualStyleBackColor = true;
            this.chk_Scheduling.CheckedChanged += new System.EventHandler(this.chk_Scheduling_CheckedChanged);
            // 
            // dte_Tarikh
            // 
            this.dte_Tarikh.Changed = false;
            this.dte_Tarikh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dte_Tarikh.Enabled = false;
            this.dte_Tarikh.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dte_Tarikh.Location = new System.Drawing.Point(103, 67);
            this.dte_Tarikh.lstColumnsSize = new int[] { 120, 70 };
            this.dte_Tarikh.Name = "dte_Tarikh";
            this.dte_Tarikh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dte_Tarikh.Size = new System.Drawing.Size(199, 26);
            this.dte_Tarikh.TabIndex = 4;
            this.dte_Tarikh.Visible = false;
            // 
            // lblPrice
            // 
            this.lblPrice.AutoEllipsis = true;
            this.lblPrice.AutoSize = true;
            this.lblPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPrice.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblPrice.ForeColor = System.Drawing.Color.Green;
            this.lblPrice.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPrice.Location = new System.Drawing.Point(0, 0);
            this.lblPrice.Margin = new System.Windows.Forms.Padding(0);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(100, 32);
            this.lblPrice.TabIndex = 48;
            this.lblPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.btnEdit.Location = new System.Drawing.Point(62, 35);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(35, 26);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.TabStop = false;
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // lbl
            // 
            this.lbl.AutoEllipsis = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lbl, 2);
            this.lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl.Enabled = false;
            this.lbl.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbl.ForeColor = System.Drawing.Color.MediumBlue;
            this.lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl.Location = new System.Drawing.Point(3, 267);
            this.lbl.Name = "lbl";
            this.lbl.Size = new System.Drawing.Size(299, 32);
            this.lbl.TabIndex = 43;
            this.lbl.Text = "";
            this.lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl.Visible = false;
            // 
            // ucGridJanusProperty1
            // 
            this.ucGridJanusProperty1.Changed = false;
            this.tableLayoutPanel1.SetColumnSpan(this.ucGridJanusProperty1, 3);
            this.ucGridJanusProperty1.DataSource = null;
            this.ucGridJanusProperty1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridJanusProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucGridJanusProperty1.Location = new System.Drawing.Point(3, 100);
            this.ucGridJanusProperty1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucGridJanusProperty1.Name = "ucGridJanusProperty1";
            this.ucGridJanusProperty1.NextControlForSendingFocuse = null;
            this.ucGridJanusProperty1.PrintSettings = null;
            this.ucGridJanusProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridJanusProperty1.ShowColumnHeader = true;
            this.ucGridJanusProperty1.ShowFilterBar = true;
            this.ucGridJanusProperty1.ShowGroupBox = false;
            this.ucGridJanusProperty1.ShowGroupTotal = false;
            this.ucGridJanusProperty1.ShowLblSelectAll = false;
            this.ucGridJanusProperty1.ShowRowHeader = true;
            this.ucGridJanusProperty1.ShowToolBar = true;
            this.ucGridJanusProperty1.ShowTotalRow = false;
            this.ucGridJanusProperty1.Size = new System.Drawing.Size(449, 163);
            this.ucGridJanusProperty1.TabIndex = 5;
            // 
            // cbo_services
            // 
            this.cbo_services.DisplayMember = "Value";
            this.cbo_services.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_services.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_services.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cbo_services.FormattingEnabled = true;
            this.cbo_services.Location = new System.Drawing.Point(103, 3);
            this.cbo_services.Name = "cbo_services";
            this.cbo_services.Size = new System.Drawing.Size(199, 26);
            this.cbo_services.TabIndex = 0;
            this.cbo_services.ValueMember = "Key";
            this.cbo_services.SelectedValueChanged += new System.EventHandler(this.cbo_services_SelectedValueChanged);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.Location = new System.Drawing.Point(308, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 32);
            this.label1.TabIndex = 40;
            this.label1.Text = "انتخاب سرویس";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.Location = new System.Drawing.Point(308, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 32);
            this.label2.TabIndex = 40;
            this.label2.Text = "انتخاب پترن پیامک";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboTemplate
            // 
            this.cboTemplate.DisplayMember = "Value";
            this.cboTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTemplate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTemplate.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboTemplate.FormattingEnabled = true;
            this.cboTemplate.Location = new System.Drawing.Point(103, 35);
            this.cboTemplate.Name = "cboTemplate";
            this.cboTemplate.Size = new System.Drawing.Size(199, 26);
            this.cboTemplate.TabIndex = 1;
            this.cboTemplate.ValueMember = "Key";
            this.cboTemplate.SelectedValueChanged += new System.EventHandler(this.cboTemplate_SelectedValueChanged);
            // 
            // ucProgressBar1
            // 
            this.ucProgressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProgressBar1.Enabled = false;
            this.ucProgressBar1.Location = new System.Drawing.Point(308, 270);
            this.ucProgressBar1.Name = "ucProgressBar1";
            this.ucProgressBar1.Size = new System.Drawing.Size(144, 26);
            this.ucProgressBar1.TabIndex = 42;
            this.ucProgressBar1.Visible = false;
            // 
            // frmSendCustomGroupSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(455, 331);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.toolbarProperty1);
            this.Name = "frmSendCustomGroupSms";
            this.Text = "ارسال پیامک گروهی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSendCustomGroupSms_FormClosing);
            this.Load += new System.EventHandler(this.frmSmsSend_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSmsSend_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
