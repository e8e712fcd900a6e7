/*
 * Runs a reverse-stamp operation (StampBack) over a list of vouchers on a background thread and
 * reports progress to the form as it goes. A DoWork click checks the list and the permission,
 * resets the counters, sizes the progress bar to the list and starts DoJob. DoJob gives each
 * voucher its own transaction and reports through Progress and ShowStatus, which Invoke
 * UpdateProgress and AppendStatus on the UI thread. The worker writes _success and _fails, and
 * UpdateProgress reads them. Closing the form interrupts the worker, which then stops either
 * directly or through the _interrupted flag.
 */
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Finance.Coding;
using ALSARIA.ViewEntity;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Data.Common;
using ALSARIA.Finance.GeneralAccounting_BLL;
using ALSARIA.Finance.Coding_BLL;
using ALSARIA.Common_BLL;

namespace ALSARIA.Finance.GeneralAccounting
{
    public partial class frmVoucherFinalizeBackGroup : frmBaseNew
    {
        /// <summary>
        /// Vouchers to process in list order; the count is also shown in txtCount and becomes the
        /// progress bar maximum.
        /// </summary>
        private List<IDCodeTitleView> _lstIds = null;
        private Thread _thread = null;
        private delProgress _delProgress = null;
        private delString _delString = null;
        /// <summary>
        /// Written only by the worker thread and read on the UI thread by UpdateProgress; reset on
        /// every DoWork click.
        /// </summary>
        private int _success = 0;
        private int _fails = 0;
        /// <summary>
        /// Set when an interrupt surfaces inside Progress or ShowStatus, which swallow the
        /// exception; DoJob checks it after the next Sleep and returns.
        /// </summary>
        private volatile bool _interrupted = false;
        /// <summary>
        /// Raised on the worker thread after each committed voucher, so handlers that touch
        /// controls must marshal to the UI thread themselves.
        /// </summary>
        public event Action<int> RecordStamped;

        /// <summary>
        /// lstIds must not be null because its Count is read here; an empty list is accepted here
        /// and rejected later by CheckFormFields.
        /// </summary>
        public frmVoucherFinalizeBackGroup(List<IDCodeTitleView> lstIds)
        {
            _thread = null;
            _delProgress = null;
            _delString = null;
            _success = 0;
            _fails = 0;
            InitializeComponent();
            List<ToolbarButton> lst = new List<ToolbarButton>();
            lst.Add(new ToolbarButton()
            {
                Type = ButtonType.DoWork,
                Click = new Action<object, EventArgs>(btnDoWork_Click),
                Shortcut = "F2",
                TitleCustome = "ثبت برگشتی",
            });
            lst.Add(new ToolbarButton()
            {
                Type = ButtonType.Cancel,
                Click = new Action<object, EventArgs>(btnClose_Click),
                Shortcut = "Escape",
            });

            this.ucToolbar.Init(lst, true, "");
            _lstIds = lstIds;
            this.txtCount.Text = lstIds.Count.ToString();
        }
        /// <summary>
        /// Has no await, so it runs to completion and returns as soon as the thread has started.
        /// </summary>
        private async void btnDoWork_Click(object sender, EventArgs e)
        {
            if (!CheckFormFields())
                return;
            if (!HasPermission(F_VOUCHER_DOCUMENT.BackVoucher))
            {
                OkErrorMessage.ShowMessage("شما مجوز ثبت برگشتی اسناد را ندارید");
                return;
            }
            this.lblSuccess.Text = this.lblFails.Text = "...";
            _success = 0;
            _fails = 0;
            this.txtstatus.Text = "";
            this.ucToolbar.Button(ButtonType.DoWork).Enabled = false;
            this.pbMain.Maximum = this._lstIds.Count;
            // These delegates must be assigned before the thread starts, because Progress and
            // ShowStatus pass them to Invoke.
            _delProgress = new delProgress(this.UpdateProgress);
            _delString = new delString(this.AppendStatus);
            _thread = new Thread(this.DoJob);
            // A background thread does not keep the process alive if the application exits
            // mid-run.
            _thread.IsBackground = true;
            _thread.Start();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public override bool CheckFormFields()
        {
            if (_lstIds == null || _lstIds.Count == 0)
            {
                OkErrorMessage.ShowMessage("هیچ رکوردی برای این عملیات انتخاب نشده است.");
                return false;
            }
            return true;
        }

        private void frm_test_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                this.ucToolbar.Button(ButtonType.DoWork).PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.ucToolbar.Button(ButtonType.Close).PerformClick();
            }
        }

        private void DoJob()
        {
            VoucherBll bll = new VoucherBll(CurrentUser);
            int counter = 0;
            using (HesabdariDBDataContext db = GetDb())
            {
                try
                {
                    foreach (IDCodeTitleView item in _lstIds)
                    {
                        // The sleep is a point where a pending Interrupt throws
                        // ThreadInterruptedException, which the outer catch turns into an early
                        // return.
                        System.Threading.Thread.Sleep(10);
                        if (_interrupted)
                            return;
                        // Counts vouchers started, not vouchers that succeeded: after the third of
                        // five vouchers, with one failure, the bar shows 3.
                        counter += 1;
                        Progress(counter);
                        ShowStatus("ثبت برگشتی برای سند شماره " + item.Code + " انجام می گردد....");

                        // A separate transaction per voucher means a failure rolls back only that
                        // voucher, and the loop moves on to the next one.
                        var tr = db.Database.BeginTransaction();
                        try
                        {
                            bll.StampBack(item.ID, db);

                            tr.Commit();
                            // Raised only after Commit, so listeners receive only IDs that were
                            // actually stamped.
                            RecordStamped?.Invoke(item.ID);
                            _success += 1;
                            ShowStatus("ثبت برگشتی برای سند شماره " + item.Code + " با موفقیت انجام گردید.");
                            this.Changed = true;
                        }
                        catch (Exception ex)
                        {
                            tr.Rollback();
                            _fails += 1;
                            ShowStatus("خطا در ثبت برگشتی سند شماره" + item.Code + Environment.NewLine + ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : ""));
                        }
                        ShowStatus("***********************************************");
                    }
                }
                catch (System.Threading.ThreadInterruptedException)
                {
                    return;
                }
                catch (Exception ex)
                {
                    // Reached when an error escapes the per-item handling, for example from
                    // BeginTransaction or Rollback; it counts as one failure and ends the loop.
                    _fails += 1;
                    ShowStatus(ex.Message + (ex.InnerException != null ? Environment.NewLine + ex.InnerException.Message : ""));
                }
                finally
                {
                    // The finally block also runs on an early return; Invoke can throw once the
                    // form is disposed, so that error is ignored.
                    try
                    {
                        this.Invoke(new Action(() => this.ucToolbar.Button(ButtonType.DoWork).Enabled = false));
                    }
                    catch
                    { }
                    ShowStatus("***پایان عملیات***");
                    // A last refresh so the success and fail labels include the outcome of the
                    // final voucher.
                    Progress(counter);
                }
            }
            // Skipped when an earlier return fired, so an interrupted run shows no summary; any
            // failure shows the fail label's text.
            try
            {
                if (_fails == 0)
                    this.Invoke(new Action(() => OkMessage.ShowMessage("عملیات مورد نظر با موفقیت انجام گردید.")));
                else
                    this.Invoke(new Action(() => OkErrorMessage.ShowMessage(this.lblFails.Text)));
            }
            catch
            { }
        }

        /// <summary>
        /// Invoke blocks the worker until UpdateProgress has run on the UI thread; other errors,
        /// such as a destroyed handle, are ignored.
        /// </summary>
        private void Progress(int counter)
        {
            try
            {
                if (!this.pbMain.IsDisposed)
                {
                    this.pbMain.Invoke(this._delProgress, new object[] { counter });
                }
            }
            catch (ThreadInterruptedException)
            {
                _interrupted = true;
            }
            catch
            { }
        }

        private void ShowStatus(string txt)
        {
            try
            {
                if (!this.txtstatus.IsDisposed)
                {
                    this.txtstatus.Invoke(this._delString, new object[] { txt });
                }
            }
            catch (ThreadInterruptedException)
            {
                _interrupted = true;
            }
            catch
            { }
        }

        /// <summary>
        /// Interrupt only takes effect when the worker next blocks, in Sleep or in a waiting
        /// Invoke.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_thread != null && _thread.IsAlive)
            {
                try { _thread.Interrupt(); }
                catch (Exception) { }
            }
        }

        private void UpdateProgress(Int32 counter)
        {
            try
            {
                lblSuccess.Text = "موفقیت آمیز: " + _success.ToString();
                lblFails.Text = "شکست خورده: " + _fails.ToString();
                // Clamped because setting Value above Maximum throws ArgumentOutOfRangeException.
                if (counter > this.pbMain.Maximum)
                {
                    counter = this.pbMain.Maximum;
                }
                this.pbMain.Value = counter;
                this.label3.Text = counter.ToString() + "از" + this.pbMain.Maximum.ToString();
            }
            catch
            { }
        }

        /// <summary>
        /// Runs on the UI thread, called through ShowStatus.
        /// </summary>
        private void AppendStatus(String txt)
        {
            this.txtstatus.AppendText(txt + Environment.NewLine);
        }


    }
}
