/*
 * Runs an automatic dialing session for one chosen campaign from a Windows form, placing calls
 * through an Asterisk manager connection and tracking each result in the database and a grid. The
 * Start button checks the campaign and its pending numbers, logs the manager connection in and
 * starts a worker thread that loops over batches: it marks each item as originating, sends an
 * asynchronous originate, then polls until every item in the batch is marked ended. Those end
 * marks come from manager event handlers on other threads: the originate response records the
 * outcome and closes unanswered calls, and the hangup event closes answered ones, matched by
 * unique id. The worker and the handlers share the current batch list, the grid rows and a stop
 * flag set by the Stop button, and UI changes from those threads go through Invoke. A FastAGI
 * listener is started on its own thread when the form loads and stopped when it closes.
 */
using AsterNET.NetStandard.FastAGI.MappingStrategies;
using AsterNET.NetStandard.Manager;
using AsterNET.NetStandard.Manager.Action;
using AsterNET.NetStandard.Manager.Event;
using AsterNET.NetStandard.Manager.Response;
using AsterNET.NetStandard.FastAGI;
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.CallCenter.Campaign_BLL.Models;
using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Entity;
using ALSARIA.Enums;
using ALSARIA.EntityView;
using ALSARIA.Resource;
using ALSARIA.Static;
using ALSARIA.UserControls;
using ALSARIA.Utility;
using ALSARIA.Voip;
using ALSARIA.Voip.Report_BLL;
using ALSARIA.Voip.Report_BLL.Models;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ALSARIA.CallCenter.Campaign
{
    public class frmCampaignCallQueue : frmBaseView
    {
        private ToolStripButton btnStartCalling;
        private ToolStripButton btnStopCalling;
        /// <summary>
        /// برای برقراری تماس از وی او پی استفاده میکنم
        /// </summary>
        private ManagerConnection manager;
        /// <summary>
        /// برای کمپین مورد نظر
        /// </summary>
        private int campaignCodeId;
        /// <summary>
        /// Stop flag despite its name: false while a run may continue, set true by the Stop button
        /// and cleared by Start. The worker thread reads it before each batch and once a second
        /// while waiting, so a stop takes effect only at those points, not while a batch is being
        /// dialed.
        /// </summary>
        private bool callingStatus;
        /// <summary>
        /// Pending-item count. Start sets it from the database and sizes the progress bar with it;
        /// Call overwrites it per batch with the number of fetched items still PENDING.
        /// </summary>
        private int ItemCount = 0;
        /// <summary>
        /// سی ام بل ای را فرا میخواند
        /// </summary>
        private CallAmiBll DbCall;
        /// <summary>
        /// این اطلاعات را به منظور تگوم تماس 
        /// میخواهیم
        /// </summary>
        private ALSARIA.Entity.Campaign Selectedcampaign;
        /// <summary>
        /// ترد مربوط به مقداردهی اولیه
        /// </summary>
        private Thread threadInisialize;
        /// <summary>
        /// Thread that runs ListenToAgi, started from the Load handler.
        /// </summary>
        private Thread threadFastAgi;
        /// <summary>
        /// حافظه موقت اطلاعات گرید
        /// </summary>
        private List<CallResultView> callResultViews;
        /// <summary>
        /// درصد تماس های گرفته شده
        /// </summary>
        private List<CallCenterProgressView> callcenters;
        /// <summary>
        /// FastAGI server created by ListenToAgi and stopped by StopListenToAgi on closing; its
        /// mapping serves the script name that the AGI-style originate passes in its Data.
        /// </summary>
        private AsteriskFastAGI fastAGI;

        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox1;
        private System.Windows.Forms.Label lblCampaign;
        private sComboBox cboCamapign;
        private System.Windows.Forms.Label lblMessage;
        private ProgressBar ucProgressBar;
        private ucToolbarProperty tbMain;
        private System.Windows.Forms.Label ucLabelInfo;
        private ImageList imageList1;
        private ucGridJanusProperty ucGrid;



        /// <summary>
        /// Builds the two toolbar buttons and keeps references to them so a run can toggle them;
        /// Stop starts disabled because no run exists yet. The grid gets a status column and a
        /// phone column, the campaign combo is filled from a short-lived data context, and the row
        /// formatter is hooked so colors follow each row's status.
        /// </summary>
        public frmCampaignCallQueue()
        {
            InitializeComponent();
            List<ToolbarButton> lstToolbarButtons = new List<ToolbarButton>
            {
                new ToolbarButton{
                Type = ButtonType.SaveAndNew,
                Title ="شروع تماس",
                Name = "btnStartCalling",
                Image=Images.Png(ImageType.Start),
                Click = btnStartCalling_Click},
                new ToolbarButton{
                Type = ButtonType.SaveAndNew,
                Title ="توقف تماس",
                Name = "btnStopCalling",
                Image=Images.Png(ImageType.Cancel),
                Click = btnStopCalling_Click},

            };
            tbMain.Init(lstToolbarButtons, true);
            btnStartCalling = (ToolStripButton)tbMain.Button("btnStartCalling");
            btnStopCalling = (ToolStripButton)tbMain.Button("btnStopCalling");
            btnStopCalling.Enabled = false;
            DbCall = new CallCenter.Campaign_BLL.CallAmiBll(CurrentUser);
            List<IntializeGrid> lst = new List<IntializeGrid>
            {
                new IntializeGrid { NameEnglishCol = "StatusTitle", NameFarsiCol = "",TextAlign=AlignType.MiddleRight, Width = 70,FontBold=true },
                new IntializeGrid { NameEnglishCol = "PhoneNumber", NameFarsiCol = "شماره تماس", Width = 250,FontBold=true },
            };
            ucGrid.Initialize(lst);
            using (var db = GetDb())
            {
                cboCamapign.DataSource = DbCall.GetCampaignList(db);
            }
            ucGrid.DG.FormattingRow += DG_FormattingRow;
        }

        /// <summary>
        /// این کار بخاطر رنگه
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DG_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Rows with no bound object are left unstyled.
            if (e.Row == null || e.Row.DataRow == null)
            {
                return;
            }
            var currentData = (CallResultView)e.Row.DataRow;
            GridEXFormatStyle style = new GridEXFormatStyle();
            // The stored status is cast to AsteriskCallResultType. Answered outcomes show green,
            // failed or unreachable ones red, and anything else, such as BUSY, sky blue.
            // UpdateGrid writes this status from the saved call result, so a row changes color
            // once its outcome is saved.
            switch ((AsteriskCallResultType)currentData.Dom_ID_Status)
            {
                case AsteriskCallResultType.ANSWERED:
                case AsteriskCallResultType.LoAnswered:
                    style.ForeColor = Color.Green;
                    break;
                case AsteriskCallResultType.ERROR:
                case AsteriskCallResultType.CHANUNAVAIL:
                case AsteriskCallResultType.CallIsNotAvailable:
                case AsteriskCallResultType.NOANSWER:
                case AsteriskCallResultType.FAILED:
                    style.ForeColor = Color.Red;
                    break;
                default:
                    style.ForeColor = Color.SkyBlue;
                    break;
            }
            e.Row.Cells["StatusTitle"].FormatStyle = style;
        }

        /// <summary>
        /// بخش مربوط زمانی که تماس قطع می شود
        /// برای دریافت نتیجه است
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void ManagerConnection_Hangup(object a, HangupEvent b)
        {
            // Hangup events for all channels arrive here; only those whose caller number equals
            // the campaign's CallerIdNum are processed. Selectedcampaign is loaded by Start before
            // any originate is sent.
            if (b.CallerIdNum != Selectedcampaign.CallerIdNum)
            {
                return;
            }
            // lblMessage serves as a lock object shared with the originate-response handler, so
            // the two handlers never update the batch and the database at the same time.
            lock (lblMessage)
            {
                using (var db = GetDb())
                {
                    try
                    {
                        // Only answered calls carry a UniqueId, set by the originate-response
                        // handler when Reason is 4, so this lookup finds answered calls of the
                        // current batch and other hangups are ignored.
                        var callcenter = callcenters.FirstOrDefault(p => p.UniqueId != null && p.UniqueId == b.UniqueId);
                        if (callcenter != null)
                        {
                            if (!callingStatus)
                            {
                                Invoke(new delVoid(() => { lblMessage.Text = "تماس با پاسخ خاتمه یافته"; }));
                            }
                            DbCall.UpdateHangupFieldsByUniqueId(b.UniqueId, db);
                            callcenter.Dom_ID_CallResult = 1462;
                            // Marking the item END is what lets the waiting loop in Call finish;
                            // without it an answered call would keep the worker polling until a
                            // stop is requested.
                            callcenter.Dom_ID_Status = (int)CampaignItemRowStatus.END;
                            Invoke(new delVoid(() => { UpdateGrid(callcenter.ID); }));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure, including a database error, is shown on the message label,
                        // and the item is left without its END mark if the failure came before it.
                        Invoke(new delVoid(() => { lblMessage.Text = "بروزرسانی تماس ها با خطا مواجه گردید" + System.Environment.NewLine + ex.Message; }));
                    }
                }
            }
        }

        /// <summary>
        /// برقراری تماس برای مشخصات مورد نظر
        /// </summary>
        private void CallNumbers()
        {
            // Worker-thread entry point started by btnStartCalling_Click. One data context is kept
            // for the whole run. Any exception from Call, including the ThreadInterruptedException
            // raised when FormClosed interrupts a sleep, is reported as Error.
            var returnValue = ReturnType.None;
            using (var db = GetDb())
            {
                try
                {
                    returnValue = Call(campaignCodeId, manager, db);
                }
                catch (Exception)
                {
                    returnValue = ReturnType.Error;
                }
            }
            try
            {
                // If the form has closed meanwhile, Invoke inside DisplayResult throws
                // ObjectDisposedException or InvalidOperationException; both are swallowed so the
                // worker ends quietly.
                DisplayResult(returnValue);
            }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        /// <summary>
        /// Outcome of a run, turned into a status message by DisplayResult.
        /// </summary>
        public enum ReturnType
        {
            None,
            Success,
            Error,
            Stop,
            Timeout
        }

        /// <summary>
        /// بخش مربوط به برقراری تماس کافی است
        /// </summary>
        /// <param name="id"></param>
        /// <param name="manager"></param>
        /// <param name="db"></param>
        /// <returns></returns>
        public ReturnType Call(int id, ManagerConnection manager, HesabdariDBDataContext db)
        {
            // Runs batches while HasUnCallNumber reports uncalled items for the campaign. Each
            // pass checks the stop flag and the daily cut-off, fetches a batch with GetList using
            // ChannelCount, dials every item in it, then waits until all of them are END before
            // fetching the next. The first failed originate ends the whole run with Error, leaving
            // later items of that batch undialed.
            while (DbCall.HasUnCallNumber(id, db))
            {
                if (callingStatus)
                {
                    return ReturnType.Stop;
                }
                //خارج از زمان مجاز تماس گرفته نمی شود
                if (!CanCall())
                {
                    // The run ends once today's cut-off time passes, even though the date range
                    // was already checked at start.
                    return ReturnType.Timeout;
                }
                callcenters = DbCall.GetList(id, Selectedcampaign.ChannelCount, db);
                if (callcenters == null)
                {
                    callcenters = new List<CallCenterProgressView>();
                }

                // An empty batch while HasUnCallNumber still reports numbers ends the run as
                // Success instead of looping.
                if (!callcenters.Any())
                {
                    return ReturnType.Success;
                }
                //بخش مربوط به دریافت نتیجه تماس
                callResultViews = new List<CallResultView>();
                // One grid row per batch item, keyed by the item ID so UpdateGrid can find it
                // later.
                foreach (var callcenter in callcenters)
                {
                    var CallResult = new CallResultView
                    {
                        ID = callcenter.ID,
                        Mobile = callcenter.PhoneNumber,
                    };
                    callResultViews.Add(CallResult);
                }
                // The grid gets a new list holding the same row objects, so UpdateGrid's changes
                // to a row in callResultViews show in the grid.
                Invoke(new delVoid(() => { lock (ucGrid) { ucGrid.DataSource = callResultViews.ToList(); } }));

                ItemCount = callcenters.Where(b => b.Dom_ID_Status == (int)CampaignItemRowStatus.PENDING).Count();
                // Rounds of ChannelCount calls needed for the pending items, rounded up: 7 pending
                // with 3 channels gives 7/3 = 2 plus 1 for the remainder, so 3. ChannelCount must
                // be nonzero here.
                int j = ItemCount / Selectedcampaign.ChannelCount + (ItemCount % Selectedcampaign.ChannelCount == 0 ? 0 : 1);
                var ii = 1;

                foreach (var callcenter in callcenters)
                {


                    // CallInterval goes to Thread.Sleep, so it is in milliseconds and is waited
                    // before every originate, the first one included.
                    Thread.Sleep(Selectedcampaign.CallInterval);
                    //تغییر زمان برقراری تماس
                    callcenter.CallDate = DateTime.Now;
                    // The status is also set on the shared object, so the waiting loop below
                    // treats the item as open until a handler marks it END.
                    callcenter.Dom_ID_Status = (int)CampaignItemRowStatus.ORIGINATING;
                    DbCall.UpdateCallDate(callcenter.ID, db);
                    DbCall.UpdateNumberOfAttempts(callcenter.ID, db);
                    DbCall.UpdateStatus(callcenter.ID, CampaignItemRowStatus.ORIGINATING, db);
                    // Progress and message are updated on the UI thread; each originate request
                    // advances the progress bar by one.
                    Invoke(new delVoid(() =>
                    {
                        tcLabelInfo();
                        labelInfo($"درخواست برقراری تماس با شماره {callcenter.PhoneNumber}");
                    }));

                    var originateAction = new OriginateAction();

                    // Dom_ID_IsContext picks the routing. With 1812 the item's own Context, Exten
                    // and Priority are dialed with the campaign caller number; with 1811 a fixed
                    // dialplan context is used, with Data as the extension and the phone number as
                    // caller id; any other value runs the AGI application instead of a dialplan
                    // extension.
                    if (callcenter.Dom_ID_IsContext == 1812)
                    {
                        originateAction.Context = callcenter.Context;
                        originateAction.Exten = callcenter.Exten;
                        originateAction.Priority = callcenter.Priority.ToString();
                        originateAction.CallerId = Selectedcampaign.CallerIdNum ?? "";
                    }
                    else if (callcenter.Dom_ID_IsContext == 1811)
                    {
                        originateAction.Context = "hi-callcenter-campaign-phone-number";
                        originateAction.Exten = callcenter.Data;
                        originateAction.Priority = "0";
                        originateAction.CallerId = callcenter.PhoneNumber;
                    }
                    else
                    {
                        originateAction.Application = "AGI";
                        // The AGI argument string names the script lbl_hicampaign that ListenToAgi
                        // maps, then appends Data with any {number} placeholder removed; a Data of
                        // 9{number} gives ...,lbl_hicampaign,1,9.
                        originateAction.Data = "hi-callcenter-campaign-prefix-number,lbl_hicampaign,1," + callcenter.Data.Replace("{number}", "");
                        originateAction.CallerId = Selectedcampaign.CallerIdNum ?? "";
                    }

                    // Channel is TrunkType, then Trunk and a slash only when Trunk is not blank,
                    // then the number: SIP, line1 and 5550100 give SIP/line1/5550100, and a blank
                    // trunk gives SIP/5550100.
                    originateAction.Channel = callcenter.TrunkType + "/" + (callcenter.Trunk.Trim().Length > 0 ? callcenter.Trunk + "/" : "") + callcenter.PhoneNumber;//مقصد تماس
                    // The same 30000 ms value is both the ring time given to the originate and the
                    // time SendAction waits for a reply.
                    originateAction.Timeout = 30000;//30 ثانیه
                    // The item ID travels as ActionId; the originate-response handler parses it
                    // back to find the item, save its result and refresh its grid row.
                    originateAction.ActionId = callcenter.ID.ToString();
                    // With Async set, the manager replies once the request is accepted and the
                    // call's outcome arrives later as an OriginateResponse event, which is why the
                    // loop below waits on statuses rather than on this reply.
                    originateAction.Async = true;

                    try
                    {
                        var oca = manager.SendAction(originateAction, originateAction.Timeout);
                        // A rejected request is shown in a message box and ends the run at once;
                        // items already dialed in this batch are not waited for.
                        if (oca.IsSuccess() == false)
                        {
                            Invoke(new delVoid(() =>
                            {
                                OkErrorMessage.ShowMessage($"درخواست برقرار تماس با شماره {callcenter.PhoneNumber} با خطا مواجه گردید{System.Environment.NewLine}{oca.Message}");
                            }));
                            return ReturnType.Error;
                        }
                    }
                    catch (Exception ex)
                    {
                        Invoke(new delVoid(() =>
                        {
                            lblMessage.Text = $"درخواست برقرار تماس با شماره {callcenter.PhoneNumber} با خطا مواجه گردید" + System.Environment.NewLine + ex.Message;
                        }));
                        return ReturnType.Error;
                    }
                    ii += 1;
                }

                //منتظر پایان همه تماس ها می ماند
                while (callcenters.Any(a => a.Dom_ID_Status != (int)CampaignItemRowStatus.END))
                {
                    if (callingStatus)
                    {
                        return ReturnType.Stop;
                    }
                    // Polls once a second. Items reach END only through the originate-response
                    // handler for unanswered calls or the hangup handler for answered ones, so a
                    // call with neither event keeps this loop going until Stop is pressed or the
                    // thread is interrupted.
                    Thread.Sleep(1000);
                }
            }
            // Reached only when HasUnCallNumber reports nothing left; the progress bar is advanced
            // once more here.
            Invoke(new delVoid(() => { tcLabelInfo(); labelInfo("تماس های قطع شده مورد دریافت قرار گرفت"); }));

            return ReturnType.Success;
        }

        /// <summary>
        /// نوار پیشرفت را یکی جلو می برد
        /// </summary>
        private void tcLabelInfo()
        {
            // Value is capped at Maximum, since a ProgressBar throws when Value exceeds it; with
            // Maximum 5, a sixth call leaves Value at 5.
            int value = ucProgressBar.Value;
            if (value < ucProgressBar.Maximum) { ucProgressBar.Value = value += 1; }
            ucLabelInfo.Text = $"تعداد {ucProgressBar.Maximum} شماره تماس درخواست شده در این قرار گرفته است " + " " + "تعداد " + ucProgressBar.Value;
        }

        private void labelInfo(string text)
        {
            lblMessage.Text = text;
        }

        /// <summary>
        /// ایونت بازگشت اطلاعات مربوط به تماس
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void ManagerConnection_OriginateResponse(object a, OriginateResponseEvent b)
        {
            // Runs off the UI thread for each originate result and shares the lblMessage lock with
            // the hangup handler.
            lock (lblMessage)
            {
                using (var db = GetDb())
                {
                    Invoke(new delVoid(() => { lblMessage.Text = "دریافت پاسخ از مرکز تماس"; }));
                    try
                    {
                        // Reason is mapped as 0 FAILED, 1 ERROR, 2 BUSY, 3 NOANSWER, 4 ANSWERED, 5
                        // CallIsNotAvailable, 8 CHANUNAVAIL; any other value keeps the BUSY
                        // default.
                        AsteriskCallResultType status = AsteriskCallResultType.BUSY;
                        switch (b.Reason)
                        {
                            case 0:
                                status = AsteriskCallResultType.FAILED;
                                break;
                            case 1:
                                status = AsteriskCallResultType.ERROR;
                                break;
                            case 2:
                                status = AsteriskCallResultType.BUSY;
                                break;
                            case 3:
                                status = AsteriskCallResultType.NOANSWER;
                                break;
                            case 4:
                                status = AsteriskCallResultType.ANSWERED;
                                break;
                            case 5:
                                status = AsteriskCallResultType.CallIsNotAvailable;
                                break;
                            case 8:
                                status = AsteriskCallResultType.CHANUNAVAIL;
                                break;
                        }
                        // The whole event is saved as text for every result, before the outcome is
                        // handled.
                        DbCall.UpdateSystemTitle(Types.ToInt(b.ActionId), PrintData(b), db);
                        // An answered call stays open: its answer date and UniqueId are stored so
                        // the hangup handler can close it later. Any other reason is final, so the
                        // result is saved and the grid row refreshed now; Reason 3, for example,
                        // saves NOANSWER through UpdateCallDone.
                        if (b.Reason == 4)
                        {
                            DbCall.UpdateAnswerDate(Types.ToInt(b.ActionId), db);
                            DbCall.UpdateUniqueId(Types.ToInt(b.ActionId), b.UniqueId, db);
                        }
                        else
                        {
                            DbCall.UpdateCallDone(Types.ToInt(b.ActionId), status, db);
                            Invoke(new delVoid(() => { UpdateGrid(Types.ToInt(b.ActionId)); }));
                        }
                        // The in-memory batch is updated too, because Call's waiting loop and the
                        // hangup lookup read it rather than the database. Unanswered items become
                        // END here.
                        var callcenter = callcenters.FirstOrDefault(p => p.ID == Types.ToInt(b.ActionId));
                        if (callcenter != null)
                        {
                            callcenter.Dom_ID_CallResult = (int)status;
                            callcenter.AnswerDate = DateTime.Now;
                            if (b.Reason == 4)
                            {
                                callcenter.UniqueId = b.UniqueId;
                            }
                            else
                            {
                                callcenter.Dom_ID_Status = (int)CampaignItemRowStatus.END;
                            }
                        }
                        if (b.Reason == 4 && callcenter != null)
                        {
                            Invoke(new delVoid(() =>
                            {
                                lblMessage.Text = "تماس با " + callcenter.PhoneNumber + " برقرار شد";
                            }));
                        }
                        else if (b.Reason != 4)
                        {
                            Invoke(new delVoid(() =>
                            {
                                lblMessage.Text = "تماس با پاسخ خاتمه یافته";
                            }));
                        }
                    }
                    catch (Exception ex)
                    {
                        Invoke(new delVoid(() =>
                        {
                            lblMessage.Text = "بروزرسانی تماس ها با خطا مواجه گردید" + System.Environment.NewLine + ex.Message;
                        }));
                    }
                }
            }
        }

        /// <summary>
        /// مشخصات پاسخ مرکز تماس به صورت متن
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string PrintData(OriginateResponseEvent e)
        {
            // Builds a JSON-shaped text of the event's fields for UpdateSystemTitle. Attributes
            // are serialized and their double quotes turned into single quotes so they don't close
            // the surrounding quoted value.
            StringBuilder sb = new StringBuilder();
            sb.Append("{");
            sb.Append("\"Exten\":\"" + e.Exten + "\",");
            sb.Append("\"Response\":\"" + e.Response + "\",");
            sb.Append("\"Privilege\":\"" + e.Privilege + "\",");
            sb.Append("\"Attributes\":\"" + ALSARIA.Utility.Common.Serialize(e.Attributes ?? new Dictionary<string, string>()).Replace("\"", "'") + "\",");
            sb.Append("\"ActionId\":\"" + e.ActionId + "\",");
            sb.Append("\"CallerId\":\"" + e.CallerId + "\",");
            sb.Append("\"CallerIdName\":\"" + e.CallerIdName + "\",");
            sb.Append("\"CallerIdNum\":\"" + e.CallerIdNum + "\",");
            sb.Append("\"Channel\":\"" + e.Channel + "\",");
            sb.Append("\"Context\":\"" + e.Context + "\",");
            sb.Append("\"DateReceived\":\"" + e.DateReceived.ToString() + "\",");
            sb.Append("\"InternalActionId\":\"" + e.InternalActionId + "\",");
            sb.Append("\"LinkedId\":\"" + e.LinkedId + "\",");
            sb.Append("\"Reason\":\"" + e.Reason.ToString() + "\",");
            sb.Append("\"Server\":\"" + e.Server + "\",");
            sb.Append("\"Source\":\"" + e.Source.ToString() + "\",");
            sb.Append("\"Timestamp\":\"" + e.Timestamp.ToString() + "\",");
            sb.Append("\"UniqueId\":\"" + e.UniqueId + "\"");
            sb.Append("}");
            return sb.ToString();
        }

        /// <summary>
        /// ایونت بروز رسانی اطلاعات گرید
        /// </summary>
        /// <param name="a"></param>
        private void UpdateGrid(int a)
        {
            // Called through Invoke, so it runs on the UI thread. It finds the grid row for item
            // ID a, reloads the item from the database and copies its Dom_ID_CallResult into the
            // row's Dom_ID_Status, which DG_FormattingRow uses for the color; IDs outside the
            // current batch are ignored.
            CampaignItemBll campaignItemBll = new CampaignItemBll(CurrentUser);
            using (var db = GetDb())
            {
                try
                {
                    lock (ucGrid.DG)
                    {
                        var row = callResultViews.FirstOrDefault(p => p.ID == a);
                        if (row != null)
                        {
                            var r = campaignItemBll.GetByID(a, db);
                            row.Dom_ID_Status = r.Dom_ID_CallResult;
                            ucGrid.DG.UpdateData();
                            ucGrid.DG.Update();
                            ucGrid.DG.Refresh();
                        }
                    }
                }
                catch (Exception ex)
                {
                    lblMessage.Text = "بروزرسانی تماس ها با خطا مواجه گردید" + System.Environment.NewLine + ex.Message;
                }
            }
        }
        /// <summary>
        /// زمانی که شکل فشار دادید
        /// f2 , f3, f5,delete,escape
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmCampaignCallQueue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {

                return;
            }
            if (e.KeyCode == Keys.F3)
            {

                return;
            }
            if (e.KeyCode == Keys.F5)
            {

                return;
            }
            if (e.KeyCode == Keys.Delete)
            {

                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
            }
        }

        private void FrmCampaignCallQueue_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Logs the manager out only if it was created and is connected; any error is shown
                // and closing continues, after which the FastAGI listener is stopped.
                if (manager != null)
                {
                    if (manager.IsConnected() == true)
                        manager.Logoff();
                }
            }
            catch (Exception ex)
            {

                OkErrorMessage.ShowMessage(ex);
            }
            StopListenToAgi();
        }

        private void cboCamapign_SelectedValueChanged(object sender, EventArgs e)
        {
            // The combo's value member is ID, so this holds the chosen campaign ID used by Start
            // and by the worker.
            campaignCodeId = Types.ToInt(cboCamapign.SelectedValue);
        }
        private void btnStopCalling_Click(object sender, EventArgs e)
        {
            // Both buttons stay disabled until DisplayResult re-enables Start after the worker
            // returns, so a second run can't start while the first is still winding down.
            btnStartCalling.Enabled = false;
            btnStopCalling.Enabled = false;
            callingStatus = true;
        }

        private void btnStartCalling_Click(object sender, EventArgs b)
        {
            CampaignBll campaign_BLL = new CampaignBll(CurrentUser);
            CampaignItemBll campaignItemBll = new CampaignItemBll(CurrentUser);
            VoipSetting selectedvoip;
            using (var db = GetDb())
            {
                try
                {
                    // Each check below shows its own message and aborts the start. The return
                    // value here is not used; only an exception stops the start.
                    new CampaignBll(UserStatic.CurrentUser).IsActiveAutoCallSystem(db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                    return;
                }
                try
                {
                    DbCall.Validation(campaignCodeId, db);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage("اعتبار", ex.Message);
                    return;
                }
                Selectedcampaign = campaign_BLL.GetByID(campaignCodeId, db);
                if (Selectedcampaign == null) { OkErrorMessage.ShowMessage("کمپین موردنظر یافت نشد"); return; }


                // The date range is checked against the full FromDate and ToDate; the daily time
                // cut-off is checked separately by CanCall during the run.
                if (DateTime.Now < Selectedcampaign.FromDate)
                {
                    OkErrorMessage.ShowMessage("زمان شروع تماس های کمپین فرا نرسیده");

                    return;
                }
                if (DateTime.Now > Selectedcampaign.ToDate)
                {
                    OkErrorMessage.ShowMessage("زمان پایان تماس های کمپین گذشته است");
                    return;
                }

                // The first count rejects a campaign with no numbers at all; the second keeps only
                // PENDING ones, and that count becomes the progress bar's maximum.
                ItemCount = campaignItemBll.GetCountPhonesByCampaign_ID(campaignCodeId, db);
                if (ItemCount == 0)
                {
                    OkErrorMessage.ShowMessage("لیست تماس خالی می باشد");
                    return;
                }
                ItemCount = campaignItemBll.GetCountPhonesByCampaign_ID(campaignCodeId, CampaignItemRowStatus.PENDING, db);
                if (ItemCount == 0)
                {
                    OkErrorMessage.ShowMessage("همه تماس ها اولویت بندی  و توزیع شده است");
                    return;
                }
            }
            // The stop flag is cleared before the worker starts, so a stop from an earlier run
            // doesn't end this one at once.
            callingStatus = false;
            ucProgressBar.Value = 0;
            ucProgressBar.Maximum = ItemCount;


            using (var db = GetDb())
            {
                VoipConfigBll voip_ConfigBLL = new VoipConfigBll(CurrentUser);
                selectedvoip = voip_ConfigBLL.GetConfig(db);
            }

            // The connection is built once and reused on later starts. The hangup and originate
            // handlers are attached again before each new login.
            if (manager == null)
            {
                // Dial and AGIExec handlers are attached only here, when the connection is first
                // created.
                manager = new ManagerConnection(selectedvoip.Voip_IP, Types.ToInt(selectedvoip.Ami_Port), selectedvoip.Ami_UserName, selectedvoip.Ami_Password);
                manager.OriginateResponse += ManagerConnection_OriginateResponse;
                manager.Hangup += ManagerConnection_Hangup;
                manager.Dial += ManagerConnection_Dial;
                manager.AGIExec += ManagerConnection_AGIExec;
            }
            try
            {
                // Removing each handler before adding it keeps exactly one subscription, even
                // though creation above already attached them.
                if (manager.IsConnected() == false)
                {
                    manager.OriginateResponse -= ManagerConnection_OriginateResponse;
                    manager.OriginateResponse += ManagerConnection_OriginateResponse;
                    manager.Hangup -= ManagerConnection_Hangup;
                    manager.Hangup += ManagerConnection_Hangup;
                    manager.Login();
                }

            }
            catch (Exception ex)
            {
                // On a failed login both handlers are detached and the run doesn't start; the next
                // Start adds them back before logging in.
                manager.OriginateResponse -= ManagerConnection_OriginateResponse;
                manager.Hangup -= ManagerConnection_Hangup;
                OkErrorMessage.ShowMessage("خطا", ex.Message + (ex.InnerException == null ? "" : System.Environment.NewLine + ex.InnerException.Message));
                return;
            }
            btnStartCalling.Enabled = false;
            btnStopCalling.Enabled = true;
            cboCamapign.Enabled = false;
            // The dialing loop runs on this worker thread; FormClosed interrupts it if the form
            // closes mid-run.
            threadInisialize = new Thread(new ThreadStart(CallNumbers));
            threadInisialize.Start();
        }

        private void ManagerConnection_AGIExec(object sender, AGIExecEvent e)
        {
        }

        private void ManagerConnection_Dial(object sender, DialEvent e)
        {
        }

        /// <summary>
        /// بررسی پایان زمان مجاز تماس در روز
        /// </summary>
        /// <returns></returns>
        private bool CanCall()
        {
            // Only the time of day of ToDate matters. With ToDate at 18:30, 18:30 still allows
            // calls, 18:31 and 19:05 don't, and 09:00 does.
            DateTime dateTime = DateTime.Now;
            int hour = dateTime.Hour;
            int minute = dateTime.Minute;

            if (hour > Selectedcampaign.ToDate.Hour)
            {
                return false;
            }
            if (hour == Selectedcampaign.ToDate.Hour)
            {
                if (minute > Selectedcampaign.ToDate.Minute)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// این ایونت مربوط به اتمام زمان برقراری تماس هاست
        /// </summary>
        /// <param name="returnValue"></param>
        private void DisplayResult(ReturnType returnValue)
        {
            // Called from the worker thread, so the UI work is marshalled with Invoke. The
            // campaign combo and Start are re-enabled whatever the result, and any exception
            // inside is swallowed.
            this.Invoke(new delVoid(() => {
                try
                {
                    cboCamapign.Enabled = true;
                    btnStartCalling.Enabled = true;
                    btnStopCalling.Enabled = false;
                    switch (returnValue)
                    {
                        case ReturnType.None:
                            lblMessage.Text = "زمان انتظار شما به پایان رسیده است";
                            return;
                        case ReturnType.Success:
                            lblMessage.Text = "تماس های مربوط به کمپین انجام شد";
                            return;
                        case ReturnType.Error:
                            lblMessage.Text = "نرم افزار هشدار دهنده به مشکل خورده است";
                            return;
                        case ReturnType.Stop:
                            lblMessage.Text = "تماس های مربوط به کمپین متوقف شده است";
                            return;
                        case ReturnType.Timeout:
                            lblMessage.Text = "زمان برقراری تماس شما به پایان رسیده است";
                            return;
                        default:
                            lblMessage.Text = "";
                            return;
                    }
                }
                catch { }
            }));
        }

        private void frmCampaignCallQueue_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (threadInisialize != null)
                {
                    // Interrupt wakes the worker when it is in, or next enters, a blocking wait
                    // such as Thread.Sleep; the resulting ThreadInterruptedException is caught in
                    // CallNumbers and reported as Error.
                    threadInisialize.Interrupt();
                }
            }
            catch
            {
            }
        }

        private string sendGetVarAsterisk(string uid, string channelVarName)
        {
            // Reads one variable of channel uid through the manager; any failure, such as a
            // missing key in the reply attributes or no connection, yields an empty string.
            string value = "";
            try
            {
                var getVarAction = new GetVarAction(uid, channelVarName);
                var data = manager.SendAction(getVarAction);
                value = data.Attributes[channelVarName];
            }
            catch (Exception) { }
            return value;
        }

        public void ListenToAgi()
        {
            // Creates the FastAGI server and maps the script name lbl_hicampaign, which the AGI
            // originate in Call passes, to the script class given by name. Errors while
            // configuring or starting are swallowed.
            fastAGI = new AsteriskFastAGI();
            try
            {
                fastAGI.MappingStrategy = new GeneralMappingStrategy(new List<ScriptMapping>()
                        {
                            new ScriptMapping()
                            {
                                ScriptClass =    "HI.Sms_Voip.VoipScript",
                                ScriptName = "lbl_hicampaign",
                            }
                        });

                fastAGI.Start();
            }
            catch (Exception) { }
        }
        public void StopListenToAgi()
        {
            try
            {
                // Does nothing when no server was created; errors while stopping are swallowed.
                if (fastAGI != null)
                {
                    fastAGI.Stop();
                }
            }
            catch (Exception) { }
        }
        #region forms
        private void frmCampaignCallQueue_Load(object sender, EventArgs e)
        {
            // The listener is started on its own thread, and fastAGI is assigned inside that
            // thread.
            if (fastAGI == null)
            {
                threadFastAgi = new Thread(new ThreadStart(ListenToAgi));
                threadFastAgi.Start();
            }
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
        /// Designer layout: a six-row table inside the group box holds the campaign label and
        /// combo, the toolbar, the info label, the progress bar, the message label and the grid,
        /// which takes the remaining height.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ucGrid = new ALSARIA.UserControls.ucGridJanusProperty();
            this.lblMessage = new System.Windows.Forms.Label();
            this.tbMain = new ALSARIA.UserControls.ucToolbarProperty();
            this.lblCampaign = new System.Windows.Forms.Label();
            this.cboCamapign = new ALSARIA.Controls.sComboBox();
            this.ucProgressBar = new System.Windows.Forms.ProgressBar();
            this.ucLabelInfo = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ucGrid, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblMessage, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.tbMain, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCampaign, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboCamapign, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ucProgressBar, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ucLabelInfo, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(642, 288);
            this.tableLayoutPanel1.TabIndex = 50;
            // 
            // ucGrid
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucGrid, 2);
            this.ucGrid.DataSource = null;
            this.ucGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGrid.Location = new System.Drawing.Point(4, 179);
            this.ucGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGrid.Name = "ucGrid";
            this.ucGrid.NextControlForSendingFocuse = null;
            this.ucGrid.PrintSettings = null;
            this.ucGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGrid.ShowColumnHeader = false;
            this.ucGrid.ShowFilterBar = false;
            this.ucGrid.ShowGroupBox = false;
            this.ucGrid.ShowGroupTotal = false;
            this.ucGrid.ShowLblSelectAll = false;
            this.ucGrid.ShowRowHeader = false;
            this.ucGrid.ShowToolBar = false;
            this.ucGrid.ShowTotalRow = false;
            this.ucGrid.Size = new System.Drawing.Size(634, 106);
            this.ucGrid.TabIndex = 54;
            // 
            // lblMessage
            // 
            this.lblMessage.AutoEllipsis = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblMessage, 2);
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage.Location = new System.Drawing.Point(3, 144);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(636, 32);
            this.lblMessage.TabIndex = 52;
            this.lblMessage.Text = "";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMain
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tbMain, 2);
            this.tbMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbMain.Location = new System.Drawing.Point(0, 32);
            this.tbMain.Margin = new System.Windows.Forms.Padding(0);
            this.tbMain.Name = "tbMain";
            this.tbMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbMain.Size = new System.Drawing.Size(642, 40);
            this.tbMain.TabIndex = 52;
            // 
            // lblCampaign
            // 
            this.lblCampaign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCampaign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCampaign.Location = new System.Drawing.Point(545, 0);
            this.lblCampaign.Name = "lblCampaign";
            this.lblCampaign.Size = new System.Drawing.Size(94, 32);
            this.lblCampaign.TabIndex = 6;
            this.lblCampaign.Text = "کمپین";
            this.lblCampaign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboCamapign
            // 
            this.cboCamapign.DisplayMember = "Title";
            this.cboCamapign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCamapign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCamapign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cboCamapign.FormattingEnabled = true;
            this.cboCamapign.Location = new System.Drawing.Point(3, 3);
            this.cboCamapign.Name = "cboCamapign";
            this.cboCamapign.Size = new System.Drawing.Size(536, 26);
            this.cboCamapign.TabIndex = 25;
            this.cboCamapign.Tag = "0";
            this.cboCamapign.ValueMember = "ID";
            this.cboCamapign.SelectedValueChanged += new System.EventHandler(this.cboCamapign_SelectedValueChanged);
            // 
            // ucProgressBar
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.ucProgressBar, 2);
            this.ucProgressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucProgressBar.Location = new System.Drawing.Point(3, 107);
            this.ucProgressBar.Name = "ucProgressBar";
            this.ucProgressBar.Size = new System.Drawing.Size(636, 34);
            this.ucProgressBar.TabIndex = 53;
            // 
            // ucLabelInfo
            // 
            this.ucLabelInfo.AutoEllipsis = true;
            this.ucLabelInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLabelInfo.Location = new System.Drawing.Point(3, 72);
            this.ucLabelInfo.Name = "ucLabelInfo";
            this.ucLabelInfo.Size = new System.Drawing.Size(536, 32);
            this.ucLabelInfo.TabIndex = 52;
            this.ucLabelInfo.Text = "";
            this.ucLabelInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(648, 310);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "تماس خودکار کمپین";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // frmCampaignCallQueue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 310);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCampaignCallQueue";
            this.Text = "صف تماس کمپین";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCampaignCallQueue_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCampaignCallQueue_FormClosed);
            this.Load += new System.EventHandler(this.frmCampaignCallQueue_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCampaignCallQueue_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
