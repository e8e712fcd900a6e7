/*
 * Downloads earlier financial cycles (Finance_Cycle records) from a remote service and adds any
 * that are missing from the local database. The Download button first checks that a download
 * configuration exists, then turns off the button and awaits DownloadAndInsert. That method reads
 * the service address from Configurations and hands it to DownloadYears, which does an HTTP GET,
 * unwraps an OperationResult and inserts each cycle not yet present by ID. The cancellation source
 * _cts is shared with the Cancel button, and the Download button's Enabled state tells the Cancel
 * handler whether a download is in progress.
 */
using ALSARIA.Common_BLL;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ALSARIA.Common.InfoForms
{
    public class frmDownloadYear : frmBaseNew
    {
        /// <summary>
        /// Interrupted by the cancel and closing handlers whenever it is non-null and still alive.
        /// </summary>
        System.Threading.Thread _t;

        /// <summary>
        /// Replaced with a new source on each request in DownloadYears, cancelled by
        /// btnCancel_Click, and checked in DownloadYears' catch block to tell a user cancel apart
        /// from a real failure.
        /// </summary>
        System.Threading.CancellationTokenSource _cts;

        string _error;

        private System.ComponentModel.IContainer components = null;
        private ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblProgressInfo;
        private System.Windows.Forms.ProgressBar ProgressBar1;


        public frmDownloadYear()  : this(false)
        {

        }


        /// <summary>
        /// Sets up the Download and Cancel toolbar buttons. When clickDownload is true it clicks
        /// Download as the last step, after Init has set up the button it looks up.
        /// </summary>
        public frmDownloadYear(bool clickDownload)
        {
            _error = string.Empty;
            InitializeComponent();

            var buttons = new List<ToolbarButton>();

            buttons.Add(new ToolbarButton() { Type = ButtonType.Download, Click = btnDownload_Click, Shortcut = "" });
            buttons.Add(new ToolbarButton() { Type = ButtonType.Cancel, Click = btnCancel_Click });


            ucToolbarProperty1.Init(buttons, false,"");
            ucToolbarProperty1.SetTitle(ButtonType.Download, "دریافت سالهای قبلی");

            if(clickDownload)
            {
                ucToolbarProperty1.Button(ButtonType.Download).PerformClick();
            }
        }


        /// <summary>
        /// Any failure shows its own message and returns early. Only a full success shows the
        /// confirmation, sets DialogResult to OK and closes the form.
        /// </summary>
        private async void btnDownload_Click(object sender, EventArgs e)
        {
            var bll = new Finance_CycleBll(CurrentUser);

            // The context is disposed before any network work starts, so no connection stays open
            // during the download.
            using (var db = GetDb())
            {
                if (!bll.ExsistDownloadConfig(db))
                {
                    OkErrorMessage.ShowMessage(Messages.MsgSetDownloadConfig);
                    return;
                }
            }

            if (!PingTest())
            {
                MessageBox.Show(Messages.MsgConnectionNotEstablished);
                return;
            }

            ProgressBar1.Style = ProgressBarStyle.Continuous;
            // Turning the button off blocks a second download from starting. It also tells
            // btnCancel_Click that a download is running.
            ucToolbarProperty1.Button(ButtonType.Download).Enabled = false;

            // DownloadYears has already shown the reason for a failure, so this branch only turns
            // the button back on for a retry.
            if (!await DownloadAndInsert())
            {
                ucToolbarProperty1.Button(ButtonType.Download).Enabled = true;
                return;
            }
            OkMessage.ShowMessage(Messages.MsgCycleDataReceivedSuccessfully);
            DialogResult = DialogResult.OK;
            Close();
        }

        public bool PingTest()
        {

            return true;
        }

        /// <summary>
        /// Takes the Value of the Configurations row with Dom_ID 2111 as the service address and
        /// returns the result of DownloadYears unchanged.
        /// </summary>
        async Task<bool> DownloadAndInsert()
        {
            string address = "";

            using (var db = GetDb())
            {
                address = db.Configurations.FirstOrDefault(a => a.Dom_ID == 2111).Value;
            }

            if (!await DownloadYears(address))
                return false;


            return true;
        }

        /// <summary>
        /// Returns false after showing a message for a non-200 status, an unsuccessful
        /// OperationResult, a null cycle list, or an exception. A user cancel returns false with no
        /// message. Returns true once every received cycle has been checked and, where needed,
        /// added.
        /// </summary>
        async Task<bool> DownloadYears(string serviceString)
        {
            List<Finance_Cycle> years = null;

            try
            {
                SetProgressInfo("آماده سازی اطلاعات");
                var postData = new Dictionary<string, string>();

                HttpClient httpClient = new HttpClient();
                FormUrlEncodedContent content = new FormUrlEncodedContent(postData);

                content.Headers.Clear();
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
                SetProgressInfo("برقراری ارتباط با سرور");

                _cts = new System.Threading.CancellationTokenSource();
                HttpResponseMessage httpResponse = await httpClient.GetAsync(serviceString, _cts.Token);

                // The body is read before the status check so it can be shown as the error detail.
                string result = await httpResponse.Content.ReadAsStringAsync();
                // A cancel that arrives while the body is being read surfaces here as an exception
                // and is handled by the catch block below.
                _cts.Token.ThrowIfCancellationRequested();

                // Only 200 counts as success. A 404, for example, shows the text "404" with the
                // response body.
                if (httpResponse.StatusCode != HttpStatusCode.OK)
                {
                    OkErrorMessage.ShowMessage("خطا در برقراری ارتباط با سرور: " + ((int)httpResponse.StatusCode).ToString(),
                         result);

                    return false;
                }

                SetProgressInfo("دریافت اطلاعات");
                // The response is an envelope. The cycles are in its Data member as serialized
                // text and are deserialized a second time below.
                var operationResult = result .DeserializeObject<OperationResult>();

                if (operationResult.IsSuccess == false)
                {
                    SetProgressInfo("نمایش خطا دریافتی");
                    OkErrorMessage.ShowMessage(operationResult);
                    return false;
                }

                years = Utility.Common.Deserialize<Finance_Cycle>(operationResult.Data.ToString());  //try to convert On client Side
            }
            catch (Exception ex)
            {
                // After a cancel, btnCancel_Click has already updated the label, so no error is
                // shown.
                if (_cts != null && _cts.IsCancellationRequested)
                    return false;
                OkErrorMessage.ShowMessage("خظا", ex.Message);

                return false;
            }

            if (years == null)
            {
                OkErrorMessage.ShowMessage("اطلاعاتی از سرور دریافت نگردید");
                return false;
            }

            Finance_CycleBll cycleBll = new Finance_CycleBll(CurrentUser);

            try
            {
            using (var db = GetDb())
            {
                // A cycle whose ID already exists is skipped, so repeating the download adds only
                // new cycles. Code appears only in the status text.
                foreach (var year in years)
                {
                    SetProgressInfo("دوره مالی " + year.Code.ToString());
                    if (!cycleBll.Exists(year.ID, db))
                    {
                        SetProgressInfo("افزودن دوره مالی " + year.Code.ToString() +  " جدید");
                        cycleBll.Add(year, db);
                        SetProgressInfo("افزودن دوره مالی " + year.Code.ToString() + " جدید - موفقیت آمیز بود");
                    }
                    SetProgressInfo("دوره مالی " + year.Code.ToString() + " - موفقیت آمیز بود");
                }
            }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage("خظا", ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Waits 10 ms before each update. When called from a non-UI thread, it sends the label
        /// change to the UI thread through Invoke.
        /// </summary>
        void SetProgressInfo(string info)
        {
            System.Threading.Thread.Sleep(10);
            if (lblProgressInfo.InvokeRequired)
                lblProgressInfo.Invoke(new frmBase.delVoid(() => lblProgressInfo.Text = info));
            else
                lblProgressInfo.Text = info;
        }


        /// <summary>
        /// Exceptions from Interrupt are swallowed so that closing the form cannot fail.
        /// </summary>
        private void frmDownloadYear_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (_t != null && _t.IsAlive)
                {
                      _t.Interrupt();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// When no download is running this only sets DialogResult to Cancel, and for a modal dialog that
        /// closes it; otherwise the user confirms first and the download is stopped.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (_t == null && ucToolbarProperty1.Button(ButtonType.Download).Enabled)
            {
                base.DialogResult = DialogResult.Cancel;
                return;

            }
            // Once a download is running, nothing happens unless the user confirms stopping it.
            if (YesNoMessage.ShowMessage(Messages.MsgStopDownload, Messages.MsgTitleSuccess) != DialogResult.Yes)
                return;

            if (_t != null)
            {
                try
                {
                  _t.Interrupt();
                }
                catch { }
            }

            // Cancelling the token makes the pending GetAsync, or the check after the body read,
            // throw inside DownloadYears.
            if (_cts != null)
                _cts.Cancel();

            ProgressBar1.Style = ProgressBarStyle.Blocks;
            lblProgressInfo.Text = "عملیات متوقف شد";


            ucToolbarProperty1.Button(ButtonType.Download).Enabled = true;

            DialogResult = DialogResult.Cancel;
            Close();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the toolbar at the bottom and a table above it, holding the status label and
        /// progress bar, each spanning both columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblProgressInfo = new System.Windows.Forms.Label();
            this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 85);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(463, 34);
            this.ucToolbarProperty1.TabIndex = 68;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblProgressInfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ProgressBar1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(463, 85);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblProgressInfo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblProgressInfo, 2);
            this.lblProgressInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblProgressInfo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblProgressInfo.Location = new System.Drawing.Point(3, 0);
            this.lblProgressInfo.Name = "lblProgressInfo";
            this.lblProgressInfo.Size = new System.Drawing.Size(457, 28);
            this.lblProgressInfo.TabIndex = 64;
            this.lblProgressInfo.Tag = "";
            this.lblProgressInfo.Text = "آماده دریافت اطلاعات";
            this.lblProgressInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressBar1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ProgressBar1, 2);
            this.ProgressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressBar1.Location = new System.Drawing.Point(3, 31);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.Size = new System.Drawing.Size(457, 22);
            this.ProgressBar1.TabIndex = 0;
            // 
            // frmDownloadYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 119);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(384, 158);
            this.Name = "frmDownloadYear";
            this.Text = "دریافت سالهای قبلی";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDownloadYear_FormClosing);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
