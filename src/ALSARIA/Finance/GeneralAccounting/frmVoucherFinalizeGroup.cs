/*
 * Stamps a batch of vouchers on a background thread, giving each voucher its own database
 * transaction, and reports progress on this form. The constructor stores the voucher list and
 * wires the toolbar. Save or F2 calls StampDocuments, which checks the list and the stamping
 * permission, resets the counters and starts the worker thread. The worker reports through info
 * and alert, which marshal text and progress numbers to the UI thread through the dls and dlg
 * delegates, ending in txt and SetReport. Closing the form interrupts the worker, and that
 * interruption ends the loop before the next voucher.
 */
namespace ALSARIA.Finance.GeneralAccounting
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using HI;
    using ALSARIA.Controls;
    using ALSARIA.Controls.MessageForms;
    using ALSARIA.Entity;
    using Shortcut = ALSARIA.UserControls.Shortcuts;
    using ALSARIA.Enums;
    using ALSARIA.EntityView;
    using ALSARIA.Finance.GeneralAccounting_BLL;
    using ALSARIA.Resource;
    using ALSARIA.UserControls;
    using ALSARIA.Utility;

    public class frmVoucherFinalizeGroup : frmBaseNew
    {
        /// <summary>
        /// Vouchers to stamp, set once in the constructor; the worker reads only ID and Code of
        /// each entry, and Count sets the progress bar maximum.
        /// </summary>
        private System.Collections.Generic.List<ALSARIA.EntityView.IDCodeTitleView> lIds;
        private Thread thr;
        private delProgress dlg;
        private delString dls;
        /// <summary>
        /// doneCount and errorCount are written by the worker thread and read by SetReport on the
        /// UI thread; StampDocuments resets both to zero before each run.
        /// </summary>
        private int doneCount = 0;
        private int errorCount = 0;
        /// <summary>
        /// Set by info or alert when a ThreadInterruptedException reaches them during Invoke;
        /// volatile so the worker loop sees the new value at its next check.
        /// </summary>
        private volatile bool interrupted = false;
        /// <summary>
        /// Raised on the worker thread with the ID of each voucher whose transaction committed, so
        /// a handler that touches controls must marshal to the UI thread itself.
        /// </summary>
        public event Action<int> RecordStamped;

        private System.ComponentModel.IContainer components = null;
        private ALSARIA.UserControls.ucToolbarProperty ucToolbarProperty1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbCount;
        private System.Windows.Forms.Label lbTitle;
        private ALSARIA.Controls.sTextBox tbCount;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.ProgressBar pb;
        private ALSARIA.Controls.sTextBox txtError;
        private System.Windows.Forms.Label lbDone;
        private System.Windows.Forms.Label lbError;

        public frmVoucherFinalizeGroup(System.Collections.Generic.List<ALSARIA.EntityView.IDCodeTitleView> lstIds)
        {
            InitializeComponent();
            this.ucToolbarProperty1.Init(new System.Collections.Generic.List<ALSARIA.UserControls.ToolbarButton>()
                                        {
                                        new ALSARIA.UserControls.ToolbarButton(){Type = ALSARIA.UserControls.ButtonType.Save, Click = StampDocuments,Shortcut = Shortcut.F2, TitleCustome =_G.frmVoucherFinalizeGroup_StampRequst},
                                        new ALSARIA.UserControls.ToolbarButton(){Type = UserControls.ButtonType.Close, Click = btnClose_Click,Shortcut = Shortcut.Esc}}, true, "");
            lIds = lstIds;
            this.tbCount.Text = lstIds.Count.ToString();
        }

        private async void StampDocuments(object sender, EventArgs e)
        {
            // Validation and the permission check run on the UI thread before any state is reset,
            // so a rejected click leaves the previous results on screen.
            if (!this.CheckFormFields())
                return;
            if (!this.HasPermission(F_VOUCHER_DOCUMENT.Stamping))
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(_G.VoucherFinalizeGroup_StampDocumentNotPremi);
                return;
            }
            this.lbDone.Text = this.lbError.Text = _G.Null_Text;
            this.doneCount = 0;
            this.errorCount = 0;
            this.txtError.Text = "";
            this.ucToolbarProperty1.Button(ButtonType.Save).Enabled = false;
            // The maximum equals the voucher count so the counter num reaches it exactly at the
            // last voucher; for example, 25 vouchers give a maximum of 25.
            this.pb.Maximum = this.lIds.Count;
            dlg = new delProgress(SetReport);
            dls = new delString(txt);
            // One VoucherBll and one data context serve the whole batch, and both are created
            // inside the thread so the UI thread never uses them.
            thr = new Thread(() =>
            {
                VoucherBll voucherBll = new VoucherBll(CurrentUser);
                int num = 0;
                using (HesabdariDBDataContext db = GetDb())
                {
                    try
                    {
                        using (System.Collections.Generic.List<IDCodeTitleView>.Enumerator enumerator = this.lIds.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                ALSARIA.EntityView.IDCodeTitleView bill = enumerator.Current;
                                // The short Sleep gives Thread.Interrupt a blocking point between
                                // vouchers where it can take effect.
                                Thread.Sleep(10);
                                if (interrupted)
                                    return;
                                // Progress is advanced before stamping, so it counts vouchers
                                // started; with 3 vouchers the bar shows 1 while the first is
                                // still being stamped.
                                alert(++num);
                                info($"شروع استنساخ سند {bill.Code} ");
                                // Each voucher gets its own transaction on the shared context, so
                                // a failure rolls back only that voucher and the loop moves on to
                                // the next.
                                var transaction = db.Database.BeginTransaction();
                                bool committed = false;
                                try
                                {
                                    voucherBll.Stamp(bill.ID, db);
                                    transaction.Commit();
                                    committed = true;
                                    doneCount++;
                                    this.Changed =true;
                                    RecordStamped?.Invoke(bill.ID);
                                    info($"پایان استنساخ سند {bill.Code} ");
                                }
                                catch (Exception exception)
                                {
                                    // If the commit succeeded and a later step in the try throws,
                                    // such as a RecordStamped handler, no rollback is attempted
                                    // and errorCount is not increased, but the error is still
                                    // written to the log.
                                    if (!committed)
                                    {
                                        transaction.Rollback();
                                        ++errorCount;
                                    }
                                    info($"خطا هنگام استنساخ سند {bill.Code}" + Environment.NewLine + exception.Message + (exception.InnerException != null ? Environment.NewLine + exception.InnerException.Message : ""));
                                }
                                // An empty line separates the messages of one voucher from the
                                // next in the log box.
                                info("");
                            }
                        }
                    }
                    catch (ThreadInterruptedException)
                    {
                        // Thread.Interrupt from FormClosing lands here at the next Sleep; in an
                        // Invoke wait it sets interrupted and the loop returns at its next check.
                        // The finally block still runs, but the closing message below is skipped.
                        return;
                    }
                    finally
                    {
                        // This is marshalled to the UI thread through Invoke, and leaves the Save
                        // button disabled after the run, so the batch can be started only once per
                        // form.
                        try
                        {
                            if (!this.IsDisposed)
                                this.Invoke(new Action(() => this.ucToolbarProperty1.Button(ButtonType.Save).Enabled = false));
                        }
                        catch { }
                        info("پایان کلیه عملیات");
                        // The final alert repeats num so SetReport refreshes the done and error
                        // labels after the last voucher's counters have changed.
                        alert(num);
                    }
                }

                // Shown from the worker thread after the data context is disposed; an interrupted
                // run returns before reaching this line.
                ALSARIA.Controls.MessageForms.OkMessage.ShowMessage("پایان استنساخ");
            });
            // A background thread does not keep the process alive if the application exits while
            // the batch is still running.
            thr.IsBackground = true;
            thr.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public override bool CheckFormFields()
        {
            if (lIds == null || lIds.Count == 0)
            {
                ALSARIA.Controls.MessageForms.OkErrorMessage.ShowMessage(_G.frmFinalizeVoucher_NoRecordFound);
                return false;
            }
            return true;
        }

        /// <summary>
        /// F2 and Esc are routed through the toolbar buttons, so the keys and the buttons share one
        /// code path.
        /// </summary>
        private void frmMaster_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbarProperty1.Button(ButtonType.Save).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
                this.ucToolbarProperty1.Button(ButtonType.Close).PerformClick();
        }

        /// <summary>
        /// Called from the worker thread; Invoke blocks until txt has appended the text on the UI
        /// thread. Any other failure, such as a control disposed during shutdown, is swallowed so
        /// logging never stops the batch.
        /// </summary>
        void info(string text)
        {
            try
            {
                if (!this.txtError.IsDisposed)
                    this.txtError.Invoke(dls, text);
            }
            catch (ThreadInterruptedException) { interrupted = true; }
            catch { }
        }
        /// <summary>
        /// Works like info for progress numbers; dlg leads to SetReport on the UI thread.
        /// </summary>
        void alert(int pg)
        {
            try
            {
                if (!this.pb.IsDisposed)
                    this.pb.Invoke(dlg, pg);
            }
            catch (ThreadInterruptedException) { interrupted = true; }
            catch { }
        }

        /// <summary>
        /// Interrupt does not stop the thread at once: it raises ThreadInterruptedException at the
        /// worker's next blocking call, either its Sleep or the wait inside Invoke.
        /// </summary>
        private void frmBgWorkersDefCompanyInf_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.thr != null && this.thr.IsAlive)
            {
                try
                {
                    this.thr.Interrupt();
                }
                catch (Exception)
                {
                }
            }
        }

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
            this.ucToolbarProperty1 = new ALSARIA.UserControls.ucToolbarProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbCount = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.tbCount = new ALSARIA.Controls.sTextBox();
            this.lbMessage = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.txtError = new ALSARIA.Controls.sTextBox();
            this.lbDone = new System.Windows.Forms.Label();
            this.lbError = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucToolbarProperty1
            // 
            this.ucToolbarProperty1.Changed = false;
            this.ucToolbarProperty1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ucToolbarProperty1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.ucToolbarProperty1.Location = new System.Drawing.Point(0, 367);
            this.ucToolbarProperty1.Margin = new System.Windows.Forms.Padding(0);
            this.ucToolbarProperty1.Name = "ucToolbarProperty1";
            this.ucToolbarProperty1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucToolbarProperty1.Size = new System.Drawing.Size(424, 34);
            this.ucToolbarProperty1.TabIndex = 45;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lbCount, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbTitle, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tbCount, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbMessage, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pb, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtError, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbDone, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbError, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(424, 367);
            this.tableLayoutPanel1.TabIndex = 46;
            // 
            // lbCount
            // 
            this.lbCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCount.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbCount.Location = new System.Drawing.Point(215, 64);
            this.lbCount.Name = "lbCount";
            this.lbCount.Size = new System.Drawing.Size(206, 32);
            this.lbCount.TabIndex = 18;
            this.lbCount.Text = "تعداد اسناد";
            this.lbCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbTitle
            // 
            this.lbTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.lbTitle, 2);
            this.lbTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbTitle.Font = new System.Drawing.Font(this.Font.FontFamily, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lbTitle.ForeColor = System.Drawing.Color.Green;
            this.lbTitle.Location = new System.Drawing.Point(3, 0);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(418, 64);
            this.lbTitle.TabIndex = 18;
            this.lbTitle.Text = "استنساخ گروهی اسناد";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbCount
            // 
            this.tbCount.DisabledReplacePersianChar = false;
            this.tbCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbCount.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tbCount.HelpIndex = null;
            this.tbCount.Location = new System.Drawing.Point(3, 67);
            this.tbCount.MaxLength = 1000;
            this.tbCount.Multiline = true;
            this.tbCount.Name = "tbCount";
            this.tbCount.ReadOnly = true;
            this.tbCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbCount.Size = new System.Drawing.Size(206, 26);
            this.tbCount.TabIndex = 6;
            this.tbCount.WaterMark = "";
            // 
            // lbMessage
            // 
            this.lbMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbMessage.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbMessage.Location = new System.Drawing.Point(215, 96);
            this.lbMessage.Name = "lbMessage";
            this.lbMessage.Size = new System.Drawing.Size(206, 32);
            this.lbMessage.TabIndex = 18;
            this.lbMessage.Text = "0";
            this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pb
            // 
            this.pb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pb.Location = new System.Drawing.Point(3, 99);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(206, 26);
            this.pb.TabIndex = 19;
            // 
            // txtError
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtError, 2);
            this.txtError.DisabledReplacePersianChar = false;
            this.txtError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtError.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.txtError.HelpIndex = null;
            this.txtError.Location = new System.Drawing.Point(3, 131);
            this.txtError.MaxLength = 1000;
            this.txtError.Multiline = true;
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtError.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtError.ShowlblClear = false;
            this.txtError.Size = new System.Drawing.Size(418, 201);
            this.txtError.TabIndex = 6;
            this.txtError.WaterMark = "";
            // 
            // lbDone
            // 
            this.lbDone.BackColor = System.Drawing.SystemColors.Window;
            this.lbDone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbDone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbDone.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbDone.ForeColor = System.Drawing.Color.Green;
            this.lbDone.Location = new System.Drawing.Point(215, 335);
            this.lbDone.Name = "lbDone";
            this.lbDone.Size = new System.Drawing.Size(206, 32);
            this.lbDone.TabIndex = 18;
            this.lbDone.Text = _G.Null_Text;
            this.lbDone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbError
            // 
            this.lbError.BackColor = System.Drawing.SystemColors.Window;
            this.lbError.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbError.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbError.Font = new System.Drawing.Font(this.Font.FontFamily, 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbError.ForeColor = System.Drawing.Color.Red;
            this.lbError.Location = new System.Drawing.Point(3, 335);
            this.lbError.Name = "lbError";
            this.lbError.Size = new System.Drawing.Size(206, 32);
            this.lbError.TabIndex = 18;
            this.lbError.Text = _G.Null_Text;
            this.lbError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmVoucherFinalizeGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 401);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ucToolbarProperty1);
            this.MinimumSize = new System.Drawing.Size(440, 440);
            this.Name = "frmVoucherFinalizeGroup";
            this.Text = "استنساخ گروهی اسناد";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBgWorkersDefCompanyInf_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMaster_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs on the UI thread through dlg. The value is clamped because ProgressBar.Value throws
        /// outside Minimum..Maximum; for example, 7 with a maximum of 5 becomes 5 and the label
        /// reads 5 of 5.
        /// </summary>
        private void SetReport(int numChanged)
        {
            try
            {
                this.lbDone.Text = _G.VoucherFinalizeGroup_Done + this.doneCount;
                this.lbError.Text = _G.VoucherFinalizeGroup_Error + this.errorCount;
                if (numChanged > this.pb.Maximum)
                        numChanged = this.pb.Maximum;
                    this.pb.Value = numChanged;
                    this.lbMessage.Text = numChanged + " " + _G.VoucherFinalizeGroup_From + this.pb.Maximum;
            }
            catch
            { }
        }

        /// <summary>
        /// Runs on the UI thread through dls and appends each message on its own line.
        /// </summary>
        void txt(string str)
        {
            this.txtError.AppendText(str +Environment.NewLine);
        }
    }
}
