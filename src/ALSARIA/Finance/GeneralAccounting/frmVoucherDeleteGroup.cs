/*
 * Deletes a list of accounting vouchers one at a time on a background thread and reports progress,
 * a running log and success and failure counts on the form. The Delete button checks that the list
 * is not empty and that the user has permission. It then resets the counters, disables itself,
 * sets the two UI delegates and starts the worker. The worker shares one database context across
 * all vouchers but gives each voucher its own transaction. It sends every UI update back through
 * Invoke, and closing the form interrupts the worker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Enums;
using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.UserControls;

namespace ALSARIA.Finance.GeneralAccounting
{
    public class frmVoucherDeleteGroup : frmBaseNew
    {
        List<IDCodeTitleView> lstIds;
        Thread thrDelete;
        /// <summary>
        /// Both delegates stay null until the first Delete click assigns them. SetProgress and
        /// SetText pass them to Invoke, so those two methods must only run after that assignment.
        /// </summary>
        delProgress objSetProgress;
        delString objSetText;
        /// <summary>
        /// These counters are written by the worker thread and read on the UI thread by
        /// SetProgress2.
        /// </summary>
        int cntGood = 0;
        int cntBad = 0;
        public frmVoucherDeleteGroup(List<IDCodeTitleView> lstIds)
        {
            thrDelete = null;
            objSetProgress = null;
            objSetText = null;
            cntGood = 0;
            cntBad = 0;
            components = null;
            InitializeComponent();
            ucToolbarProperty1.Init(new List<ToolbarButton>
            {
                new ToolbarButton { Type = ButtonType.Delete, Click = btnDelete_Click , Shortcut = Keys.Delete.ToString(),TitleCustome="حذف ليست اسناد"},
                new ToolbarButton{ Type = ButtonType.Cancel, Click =btnCancel_Click, Shortcut = Keys.Escape.ToString() }

            }, true, string.Empty);
            this.lstIds = lstIds;
            txtCount.Text = lstIds.Count.ToString();
        }

        /// <summary>
        /// Everything up to Start runs on the UI thread. The delegates are assigned before the
        /// thread starts because the worker calls through them straight away.
        /// </summary>
        private async void btnDelete_Click(object sender, EventArgs e)
        {
            if (CheckFormFields())
            {
                if (!HasPermission(F_VOUCHER_DOCUMENT.Delete))
                {
                    OkErrorMessage.ShowMessage(FarsiMessages.UserCannotDelete);
                    return;
                }

                lblSuccess.Text = lblFailure.Text = "-";
                cntGood = 0;
                cntBad = 0;

                txtLog.Text = "";
                ((ToolStripItem)ucToolbarProperty1.Button(ButtonType.Delete)).Enabled = false;
                pgProgress.Maximum = lstIds.Count;
                objSetProgress = SetProgress2;
                objSetText = textToLog;

                // A background thread does not keep the process alive if the application exits
                // mid-run.
                thrDelete = new Thread(() => DeleteVoucher());
                thrDelete.IsBackground = true;
                thrDelete.Start();
            }
        }

        /// <summary>
        /// Raised on the worker thread, once for each voucher whose transaction committed, so
        /// handlers do not run on the UI thread.
        /// </summary>
        public event Action<int> RecordDeleted;
        /// <summary>
        /// Invoke is synchronous, so the worker waits until the line is appended. A
        /// ThreadInterruptedException is rethrown so that an interrupt can still end the loop, and
        /// any other failure is ignored.
        /// </summary>
        private void SetText(string txt)
        {
            try
            {
                if (!txtLog.IsDisposed)
                    txtLog.Invoke(objSetText, txt);
            }
            catch (ThreadInterruptedException)
            {
                throw;
            }
            catch
            {
            }
        }
        private void SetProgress(int iProgress)
        {
            try
            {
                if (!pgProgress.IsDisposed)
                    pgProgress.Invoke(objSetProgress, iProgress);
            }
            catch (ThreadInterruptedException)
            {
                throw;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread. Each voucher is handled independently, so one failure is
        /// logged and counted while the loop goes on to the next voucher.
        /// </summary>
        private void DeleteVoucher()
        {
            var bllVoucher = new VoucherBll(CurrentUser);
            int iCount = 0;
            using (var db = GetDb())
            {
                try
                {
                    foreach (var item in lstIds)
                    {
                        // If an Interrupt from closing the form is pending, the sleep raises
                        // ThreadInterruptedException here.
                        Thread.Sleep(10);
                        iCount += 1;
                        // Progress is reported before the delete, so with 3 vouchers the bar shows
                        // 1/3 while the first one is being deleted.
                        SetProgress(iCount);
                        SetText("سند کد " + item.Code + " درحال حذف  ....");
                        // With a transaction per voucher, a rollback undoes only the voucher that
                        // failed, and earlier commits stay in place.
                        var dbTran = db.Database.BeginTransaction();
                        try
                        {
                            bllVoucher.Delete(item.ID, db);
                            dbTran.Commit();
                            RecordDeleted?.Invoke(item.ID);
                            cntGood += 1;
                            SetText("سند کد " + item.Code + " با موفقیت حذف شد.");
                            Changed = true;
                        }
                        catch (ThreadInterruptedException)
                        {
                            // An interrupt is rethrown rather than counted as a failed delete. It
                            // reaches the outer catch, which ends the loop.
                            throw;
                        }
                        catch (Exception ex)
                        {
                            dbTran.Rollback();

                            cntBad += 1;
                            SetText("خطا در حذف سند " + item.Code + Environment.NewLine + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : ""));
                        }
                        finally
                        {
                            dbTran.Dispose();
                        }
                        SetText("_______________________");
                    }
                }
                catch (ThreadInterruptedException)
                {
                    // Returning here skips the completion message, but the finally block below
                    // still runs.
                    return;
                }
                finally
                {
                    // These calls can fail if the form is already disposed, so they are wrapped
                    // and any error is ignored.
                    try
                    {
                        if (!ucToolbarProperty1.IsDisposed)
                            ucToolbarProperty1.BeginInvoke((Action)(() => ((ToolStripItem)ucToolbarProperty1.Button(ButtonType.Delete)).Enabled = true));
                        SetText("    پایان  ");
                        // The in-loop progress call comes before each delete, so the labels have
                        // not yet counted the last voucher's result. This final call brings the
                        // success and failure counts up to date.
                        SetProgress(iCount);
                    }
                    catch
                    {
                    }
                }
            }

            // Shown from the worker thread, and only when the loop finished without being
            // interrupted.
            OkMessage.ShowMessage("عمليات حذف به پايان رسيد.");
        }
        public override bool CheckFormFields()
        {
            // With a null or empty list, nothing starts and the user sees an error.
            if (lstIds == null || lstIds.Count == 0)
            {
                OkErrorMessage.ShowMessage("شماره اسنادی پیدا نشد");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Interrupt only takes effect when the worker next blocks, for example in Sleep or in a UI
        /// Invoke, so a delete already running can still finish first.
        /// </summary>
        private void frmReceiptAndPaymentDelete_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (thrDelete != null && thrDelete.IsAlive)
            {
                try
                {
                    thrDelete.Interrupt();
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void frmReceiptAndPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                ((ToolStripItem)ucToolbarProperty1.Button(ButtonType.Delete)).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                ((ToolStripItem)ucToolbarProperty1.Button(ButtonType.Close)).PerformClick();
            }
        }

        /// <summary>
        /// Runs on the UI thread through Invoke. The value is clamped to Maximum, so 6 with a
        /// Maximum of 5 shows 5/5. Any error is ignored.
        /// </summary>
        private void SetProgress2(int iProgress)
        {
            try
            {
                lblSuccess.Text = "موفق :" + cntGood;
                lblFailure.Text = "ناموفق :" + cntBad;
                if (iProgress > pgProgress.Maximum)
                    iProgress = pgProgress.Maximum;
                pgProgress.Value = iProgress;
                lblProgress.Text = iProgress + @"/" + pgProgress.Maximum;
            }
            catch
            {
            }
        }
        private void textToLog(string text)
        {
            txtLog.AppendText(text + Environment.NewLine);
        }

        private System.ComponentModel.IContainer components;
        private ucToolbarProperty ucToolbarProperty1;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblCount;
        private Label lblTitle;
        private sTextBox txtCount;
        private Label lblProgress;
        private ProgressBar pgProgress;
        private sTextBox txtLog;
        private Label lblSuccess;
        private Label lblFailure;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ucToolbarProperty1 = new ucToolbarProperty();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblCount = new Label();
            lblTitle = new Label();
            txtCount = new sTextBox();
            lblProgress = new Label();
            pgProgress = new ProgressBar();
            txtLog = new sTextBox();
            lblSuccess = new Label();
            lblFailure = new Label();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            ucToolbarProperty1.Changed = false;
            ucToolbarProperty1.Dock = DockStyle.Bottom;
            ucToolbarProperty1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point);
            ucToolbarProperty1.Location = new Point(0, 367);
            ucToolbarProperty1.Name = "ucToolbarProperty1";
            ucToolbarProperty1.RightToLeft = RightToLeft.Yes;
            ucToolbarProperty1.Size = new Size(424, 34);
            ucToolbarProperty1.TabIndex = 45;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Controls.Add(lblCount, 0, 1);
            tableLayoutPanel1.Controls.Add(lblTitle, 0, 0);
            tableLayoutPanel1.Controls.Add(txtCount, 1, 1);
            tableLayoutPanel1.Controls.Add(lblProgress, 0, 2);
            tableLayoutPanel1.Controls.Add(pgProgress, 1, 2);
            tableLayoutPanel1.Controls.Add(txtLog, 0, 3);
            tableLayoutPanel1.Controls.Add(lblSuccess, 0, 4);
            tableLayoutPanel1.Controls.Add(lblFailure, 1, 4);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 5;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 32F));
            tableLayoutPanel1.Size = new Size(424, 367);
            tableLayoutPanel1.TabIndex = 46;
            // 
            // lblCount
            // 
            lblCount.Dock = DockStyle.Fill;
            lblCount.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblCount.Location = new Point(215, 64);
            lblCount.Name = "lblCount";
            lblCount.Size = new Size(206, 32);
            lblCount.TabIndex = 18;
            lblCount.Tag = "Label";
            lblCount.Text = "تعداد اسناد :";
            lblCount.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTitle
            // 
            lblTitle.BorderStyle = BorderStyle.FixedSingle;
            tableLayoutPanel1.SetColumnSpan(lblTitle, 2);
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.Font = new Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point);
            lblTitle.ForeColor = Color.Red;
            lblTitle.Location = new Point(3, 0);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new Size(418, 64);
            lblTitle.TabIndex = 18;
            lblTitle.Text = "حذف گروهی اسناد";
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtCount
            // 
            txtCount.DisabledReplacePersianChar = false;
            txtCount.Dock = DockStyle.Fill;
            txtCount.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtCount.HelpIndex = null;
            txtCount.Location = new Point(3, 67);
            txtCount.MaxLength = 1000;
            txtCount.Multiline = true;
            txtCount.Name = "txtCount";
            txtCount.ReadOnly = true;
            txtCount.RightToLeft = RightToLeft.Yes;
            txtCount.Size = new Size(206, 26);
            txtCount.TabIndex = 6;
            txtCount.Tag = "TextBox";
            txtCount.WaterMark = "";
            // 
            // lblProgress
            // 
            lblProgress.Dock = DockStyle.Fill;
            lblProgress.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblProgress.Location = new Point(215, 96);
            lblProgress.Name = "lblProgress";
            lblProgress.Size = new Size(206, 32);
            lblProgress.TabIndex = 18;
            lblProgress.Tag = "Label";
            lblProgress.Text = "0/0";
            lblProgress.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pgProgress
            // 
            pgProgress.Dock = DockStyle.Fill;
            pgProgress.Location = new Point(3, 99);
            pgProgress.Name = "pgProgress";
            pgProgress.Size = new Size(206, 26);
            pgProgress.TabIndex = 19;
            // 
            // txtLog
            // 
            tableLayoutPanel1.SetColumnSpan(txtLog, 2);
            txtLog.DisabledReplacePersianChar = false;
            txtLog.Dock = DockStyle.Fill;
            txtLog.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            txtLog.HelpIndex = null;
            txtLog.Location = new Point(3, 131);
            txtLog.MaxLength = 1000;
            txtLog.Multiline = true;
            txtLog.Name = "txtLog";
            txtLog.ReadOnly = true;
            txtLog.RightToLeft = RightToLeft.Yes;
            txtLog.ScrollBars = ScrollBars.Vertical;
            txtLog.ShowlblClear = false;
            txtLog.Size = new Size(418, 201);
            txtLog.TabIndex = 6;
            txtLog.Tag = "TextBox";
            txtLog.WaterMark = "";
            // 
            // lblSuccess
            // 
            lblSuccess.BackColor = SystemColors.Window;
            lblSuccess.BorderStyle = BorderStyle.FixedSingle;
            lblSuccess.Dock = DockStyle.Fill;
            lblSuccess.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblSuccess.ForeColor = Color.Green;
            lblSuccess.Location = new Point(215, 335);
            lblSuccess.Name = "lblSuccess";
            lblSuccess.Size = new Size(206, 32);
            lblSuccess.TabIndex = 18;
            lblSuccess.Tag = "Label";
            lblSuccess.Text = "-";
            lblSuccess.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lblFailure
            // 
            lblFailure.BackColor = SystemColors.Window;
            lblFailure.BorderStyle = BorderStyle.FixedSingle;
            lblFailure.Dock = DockStyle.Fill;
            lblFailure.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point);
            lblFailure.ForeColor = Color.Red;
            lblFailure.Location = new Point(3, 335);
            lblFailure.Name = "lblFailure";
            lblFailure.Size = new Size(206, 32);
            lblFailure.TabIndex = 18;
            lblFailure.Tag = "Label";
            lblFailure.Text = "-";
            lblFailure.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // frmVoucherDeleteGroup
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 401);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(ucToolbarProperty1);
            MinimumSize = new Size(440, 440);
            Name = "frmVoucherDeleteGroup";
            Text = "حذف گروهی اسناد حسابداری";
            FormClosing += new FormClosingEventHandler(frmReceiptAndPaymentDelete_FormClosing);
            KeyDown += new KeyEventHandler(frmReceiptAndPayment_KeyDown);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
