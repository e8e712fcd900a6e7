/*
 * Runs an outbound voice campaign from a WinForms screen over the Asterisk Manager Interface.
 * Choosing a campaign loads its phone rows into the grid. Start checks the campaign, reads the AMI
 * connection settings, logs in once and hands dialling to a worker thread. The worker originates
 * calls in batches of ChannelCount and waits until every row of a batch reaches Called before it
 * starts the next batch. Originate-response and hangup events update the database and the shared
 * row list, and those status changes release the worker's wait; control updates go through Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using AsterNET.NetStandard.Manager;
using AsterNET.NetStandard.Manager.Action;
using AsterNET.NetStandard.Manager.Event;
using AsterNET.NetStandard.Manager.Response;

using ALSARIA.Voip.Report_BLL;
using ALSARIA.Voip.Report_BLL.Models;
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.CallCenter.Campaign_BLL.Models;

using ALSARIA.Controls;
using ALSARIA.Controls.MessageForms;
using ALSARIA.Controls.NotifyForms;

using ALSARIA.Entity;
using ALSARIA.EntityView;
using ALSARIA.Enums;
using ALSARIA.UserControls;

using ALSARIA.Utility;

namespace ALSARIA.CallCenter.Campaign
{
    public class frmCampaignCallVoice : frmBaseView
    {
        /// <summary>
        /// Created on the first Start click and kept for later runs, so its event handlers are
        /// attached only once. It is logged off when the form closes.
        /// </summary>
        ManagerConnection manager;

        /// <summary>
        /// Selected campaign ID, set by RefreshDG from the combo box and read by Start and by the
        /// button handler.
        /// </summary>
        int cam_cmp_ID;
        /// <summary>
        /// Count of rows to dial. The button handler fills it for its checks, and Call overwrites
        /// it with the number of New rows it actually dials, which is also the progress bar
        /// maximum.
        /// </summary>
        int countPhones;

        CallAmiBll bll;
        /// <summary>
        /// Loaded when Start is clicked. It supplies ChannelCount for batching and CallerIdNum both
        /// for the originate caller ID and for filtering hangup events.
        /// </summary>
        Entity.Campaign campaign;

        Thread th;
        /// <summary>
        /// Rows shown in the grid, shared by the worker thread and the AMI event handlers. The
        /// handlers set Dom_ID_Status to Called, and the worker polls that field to know when a
        /// batch is done.
        /// </summary>
        List<CallCenterProgressView> liCamPhoneView;

        /// <summary>
        /// Prepares the grid from the BLL column setup, hooks the row double-click and fills the
        /// campaign combo; no AMI connection is made until Start.
        /// </summary>
        public frmCampaignCallVoice()
        {
            InitializeComponent();

            manager = null;

            countPhones = 0;
            bll = null;
            campaign = null;

            liCamPhoneView = null;

            btnStart.Image = Resource.Images.Png(Resource.ImageType.Start24);

            bll = new CallAmiBll(CurrentUser);
            ucGridResult.Initialize(bll.InitGrid());

            ucGridResult.DG.RowDoubleClick += DG_RowDoubleClick;

            using (HesabdariDBDataContext dbnew = GetDb())
                cmbCampaign.DataSource = bll.GetCampaignList(dbnew);
        }

        #region Evnets Channel
        private void DG_RowDoubleClick(object sender, RowActionEventArgs e)
        {
        }

        /// <summary>
        /// Completes an answered call. It finds the row by the UniqueId that
        /// connection_OriginateResponse stored for reason 4, writes the hangup fields and marks the
        /// row Called so the worker's wait can end. Events whose CallerIdNum differs from the
        /// campaign's are ignored.
        /// </summary>
        private void connection_Hangup(object sender, HangupEvent e)
        {
            if (e.CallerIdNum != campaign.CallerIdNum)
                return;

            // Locking on lblStatus serializes this handler with connection_OriginateResponse,
            // which takes the same lock, so the two never update the shared list and grid at the
            // same time.
            lock (lblStatus)
            using (HesabdariDBDataContext dbCamHangup = GetDb())
            {
                Invoke(new delVoid(delegate { lblStatus.Text = "Hangup ..."; }));

                try
                {
                    // Rows that were never answered have no UniqueId, and the null check skips
                    // them.
                    CallCenterProgressView cam = liCamPhoneView.FirstOrDefault(a => a.UniqueId != null && a.UniqueId == e.UniqueId);

                    if (cam != null)
                    {
                        bll.UpdateHangupFieldsByUniqueId(e.UniqueId, dbCamHangup);

                        cam.Dom_ID_CallResult = (int)AsteriskCallResultType.Normal;
                        cam.Dom_ID_Status = (int)CampaignItemRowStatus.Called;

                        ucGridResult.DG.UpdateData();
                        ucGridResult.DG.Refresh();
                    }

                    Invoke(new delVoid(delegate { lblStatus.Text = "Err Call...."; }));
                }
                catch (Exception ex)
                {
                    Invoke(new delVoid(delegate { lblStatus.Text = "Err2 : " + System.Environment.NewLine + ex.Message; }));
                }
            }
        }
        #endregion

        #region  Thread
        /// <summary>
        /// Entry point of the worker thread. It runs Call with its own data context and reports the
        /// outcome through Finish. Any exception, including the division by zero a ChannelCount of
        /// 0 causes, counts as a stop instead of ending the thread unhandled.
        /// </summary>
        private void Start()
        {
            bool success = false;
            using (HesabdariDBDataContext dbnew = GetDb())
            {
                try
                {
                    success = Call(cam_cmp_ID, manager, dbnew);
                }
                catch (Exception)
                {
                    success = false;
                }
            }

            Finish(success);
        }

        /// <summary>
        /// Dials the New rows in batches of ChannelCount and blocks until a batch is fully Called
        /// before moving on. It returns false at the first SendAction that throws, leaving later
        /// rows untouched, and returns true once all batches finish.
        /// </summary>
        public bool Call(int id, ManagerConnection manager, HesabdariDBDataContext db)
        {
            // Only rows still New are dialled, and they count towards the total and the progress
            // bar maximum.
            List<CallCenterProgressView> liCamPhoneNew = liCamPhoneView.Where(b => b.Dom_ID_Status == (int)CampaignItemRowStatus.New).ToList();

            countPhones = liCamPhoneNew.Count;

            int i = 0;

            int end = 0;

            // Number of batches, rounded up: 25 New rows with ChannelCount 10 give 2 + 1 = 3
            // batches of 10, 10 and 5 rows.
            int index = (countPhones / campaign.ChannelCount) + (countPhones % campaign.ChannelCount == 0 ? 0 : 1);


            for (int k = 0; k < index; k++)
            {
                // i is the 1-based position of the batch's first row and is used only for
                // progress. Batch k = 1 with ChannelCount 10 starts at i = 11.
                if (k == 0)
                {
                    i = 1;

                    end = campaign.ChannelCount;
                }
                else
                {
                    i = (k * campaign.ChannelCount) + 1;

                    end = (k * campaign.ChannelCount) + campaign.ChannelCount;
                }

                // Batches are cut from the New rows in list order, so batch k holds New rows
                // k*ChannelCount to k*ChannelCount + ChannelCount - 1.
                List<CallCenterProgressView> liCamPhone = liCamPhoneNew.Skip(k * campaign.ChannelCount).Take(campaign.ChannelCount).ToList();

                int countTmp = 0;
           
                foreach (CallCenterProgressView item in liCamPhone)
                {
                    // The row is marked Call in memory and in the database before the originate,
                    // so a later run, which selects only New rows, does not dial it again.
                    item.CallDate = DateTime.Now;
                    item.Dom_ID_Status = (int)CampaignItemRowStatus.Call;

                    bll.UpdateCallDate(item.ID, db);
                    bll.UpdateNumberOfAttempts(item.ID, db);
                    bll.UpdateStatus(item.ID, CampaignItemRowStatus.Call, db);

                    // SetProcess touches controls, so it is invoked on the UI thread. The value i
                    // + countTmp is the row's overall position: the third row of the batch
                    // starting at 11 shows 11 + 2 = 13.
                    Invoke(new delVoid(delegate { SetProcess(string.Format("Start : {0} ...", item.PhoneNumber), countPhones, i + countTmp); }));

                    OriginateAction oAction = new OriginateAction();
                    oAction.Application = "Mixmonitor";
                    oAction.Data = "ID Card Recording.ulaw,,VrS";

                    oAction.Channel = "Dahdi/g13/" + item.PhoneNumber;
                    
                    oAction.CallerId = " \"0" + "" + campaign.CallerIdNum + "\"";
                    oAction.Timeout = 30000;
                    // ActionId carries the row ID so connection_OriginateResponse can find the row
                    // again from e.ActionId.
                    oAction.ActionId = item.ID.ToString();
                    // With Async set, the call's outcome arrives later as an OriginateResponse
                    // event rather than in this response.
                    oAction.Async = true;
                    try
                    {
                        ManagerResponse managerResponse = manager.SendAction(oAction, oAction.Timeout);
                    }
                    catch (Exception ex)
                    {
                        Invoke(new delVoid(delegate { SetProcess(string.Format("Err 1 : Try To Call {0} ...", item.PhoneNumber) + System.Environment.NewLine + ex.Message, countPhones, i + countTmp); }));

                        return false;
                    }

                    countTmp++;
                }

                // This loop ends only when every row of the batch has been set to Called, either
                // by connection_OriginateResponse for an unanswered call or by connection_Hangup
                // for an answered call that has ended.
                while (liCamPhone.Any(a => a.Dom_ID_Status != (int)CampaignItemRowStatus.Called))
                {
                    Thread.Sleep(1000);
                }
            }

            Invoke(new delVoid(delegate { SetProcess("Finished.", countPhones, countPhones); }));

            return true;
        }

        /// <summary>
        /// Same batching, status updates and waiting as Call; only the Data string sent with the
        /// originate differs.
        /// </summary>
        public bool Call_Backup(int id, ManagerConnection manager, HesabdariDBDataContext db)
        {
            List<CallCenterProgressView> liCamPhoneNew = liCamPhoneView.Where(b => b.Dom_ID_Status == (int)CampaignItemRowStatus.New).ToList();

            countPhones = liCamPhoneNew.Count;

            int i = 0;

            int end = 0;

            int index = (countPhones / campaign.ChannelCount) + (countPhones % campaign.ChannelCount == 0 ? 0 : 1);


            for (int k = 0; k < index; k++)
            {
                if (k == 0)
                {
                    i = 1;

                    end = campaign.ChannelCount;
                }
                else
                {
                    i = (k * campaign.ChannelCount) + 1;

                    end = (k * campaign.ChannelCount) + campaign.ChannelCount;
                }

                List<CallCenterProgressView> liCamPhone = liCamPhoneNew.Skip(k * campaign.ChannelCount).Take(campaign.ChannelCount).ToList();

                int countTmp = 0;
           
                foreach (CallCenterProgressView item in liCamPhone)
                {
                    item.CallDate = DateTime.Now;
                    item.Dom_ID_Status = (int)CampaignItemRowStatus.Call;

                    bll.UpdateCallDate(item.ID, db);
                    bll.UpdateNumberOfAttempts(item.ID, db);
                    bll.UpdateStatus(item.ID, CampaignItemRowStatus.Call, db);

                    Invoke(new delVoid(delegate { SetProcess(string.Format("Start : {0} ...", item.PhoneNumber), countPhones, i + countTmp); }));

                    OriginateAction oAction = new OriginateAction();
                    oAction.Application = "Mixmonitor";
                    oAction.Data = "ID Card Recording.ulaw,,Vr";

                    oAction.Channel = "Dahdi/g13/" + item.PhoneNumber;
                    
                    oAction.CallerId = " \"0" + "" + campaign.CallerIdNum + "\"";
                    oAction.Timeout = 30000;
                    oAction.ActionId = item.ID.ToString();
                    oAction.Async = true;
                    try
                    {
                        ManagerResponse managerResponse = manager.SendAction(oAction, oAction.Timeout);
                    }
                    catch (Exception ex)
                    {
                        Invoke(new delVoid(delegate { SetProcess(string.Format("Err 1 : Try To Call {0} ...", item.PhoneNumber) + System.Environment.NewLine + ex.Message, countPhones, i + countTmp); }));

                        return false;
                    }

                    countTmp++;
                }

                while (liCamPhone.Any(a => a.Dom_ID_Status != (int)CampaignItemRowStatus.Called))
                {
                    Thread.Sleep(1000);
                }
            }

            Invoke(new delVoid(delegate { SetProcess("Finished.", countPhones, countPhones); }));

            return true;
        }

        /// <summary>
        /// Variant of SetProcess that wraps the same label and progress updates in Invoke itself,
        /// so it can be called from any thread.
        /// </summary>
        private void UpdateProcess(string p, int max, int Value)
        {

            Invoke(new delVoid(delegate
            {
                lblStatus.Text = p;

                barProcess.Maximum = max;

                if (Value <= max)
                {
                    barProcess.Value = Value;
                }
                else
                {
                    barProcess.Value = max;
                }
            }));
        }

        /// <summary>
        /// Must run on the UI thread. The value is clamped to the maximum, because ProgressBar
        /// rejects a value above Maximum: with max 25, a value of 26 shows as 25.
        /// </summary>
        private void SetProcess(string p, int max, int Value)
        {
            lblStatus.Text = p;

            barProcess.Maximum = max;

            if (Value <= max)
            {
                barProcess.Value = Value;
            }
            else
            {
                barProcess.Value = max;
            }
        }

        /// <summary>
        /// Records the outcome of each originate. It maps e.Reason to a result, stores the raw
        /// event text and the attempt count, and for reason 4 keeps the call open by saving the
        /// answer date and UniqueId for connection_Hangup. Any other reason closes the row as
        /// Called at once, which releases the worker's wait for that row.
        /// </summary>
        private void connection_OriginateResponse(object sender, OriginateResponseEvent e)
        {
            lock (lblStatus)
            using (HesabdariDBDataContext dbnew = GetDb())
            {
                Invoke(new delVoid(delegate { lblStatus.Text = "Recieve Response ..."; }));

                try
                {
                    // Reasons the switch does not list keep this NoAnswer default; reason 7, for
                    // example, is stored as NoAnswer.
                    AsteriskCallResultType resultType = AsteriskCallResultType.NoAnswer;

                    switch (e.Reason)
                    {
                        case 0:

                            resultType = AsteriskCallResultType.Busy;

                            break;

                        case 1:

                            resultType = AsteriskCallResultType.Abandoned;

                            break;

                        case 2:

                            resultType = AsteriskCallResultType.NoAnswer;

                            break;

                        case 3:

                            resultType = AsteriskCallResultType.NoResources;
                            break;

                        case 4:

                            resultType = AsteriskCallResultType.Normal;

                            break;

                        case 5:

                            resultType = AsteriskCallResultType.NotAvailable;

                            break;

                        case 8:

                            resultType = AsteriskCallResultType.System;
                            break;

                    }

                    // ActionId holds the row ID that Call set, converted back with Types.ToInt.
                    bll.UpdateSystemTitle(Types.ToInt(e.ActionId), ManagerEventToString(e), dbnew);
                    bll.UpdateNumberOfAttempts(Types.ToInt(e.ActionId), dbnew);

                    if (e.Reason == 4)
                    {
                        bll.UpdateAnswerDate(Types.ToInt(e.ActionId), dbnew);
                        bll.UpdateUniqueId(Types.ToInt(e.ActionId), e.UniqueId, dbnew);
                    }
                    else
                    {
                        bll.UpdateCallDone(Types.ToInt(e.ActionId), resultType, dbnew);
                    }


                    CallCenterProgressView cam = liCamPhoneView.FirstOrDefault(a => a.ID == Types.ToInt(e.ActionId));

                    if (cam != null)
                    {
                        cam.Dom_ID_CallResult = (int) resultType;
                        cam.AnswerDate = DateTime.Now;

                        // An answered row stays in Call status, and only its hangup event marks it
                        // Called.
                        if (e.Reason == 4)
                        {
                            cam.UniqueId = e.UniqueId;
                        }
                        else
                        {
                            cam.Dom_ID_Status = (int) CampaignItemRowStatus.Called;    
                        }

                        ucGridResult.DG.UpdateData();
                        ucGridResult.DG.Refresh();
                    }



                    if (e.Reason == 4)
                    {
                        Invoke(new delVoid(delegate { lblStatus.Text = "Success Call " + cam.PhoneNumber; }));
                    }
                    else
                    {
                        Invoke(new delVoid(delegate { lblStatus.Text = "Err Call...."; }));
                    }
                }
                catch (Exception ex)
                {
                    Invoke(new delVoid(delegate { lblStatus.Text = "Err2 : " + Environment.NewLine + ex.Message; }));
                }
            }
        }
        /// <summary>
        /// Flattens every field of the event into one quoted string for UpdateSystemTitle. Each
        /// field is written as its name, an apostrophe, the value and a closing double quote, with
        /// null values written as empty. The Attributes dictionary is serialized with its double
        /// quotes turned into single quotes so they don't clash with the delimiters.
        /// </summary>
        private string ManagerEventToString(OriginateResponseEvent e)
        {
            StringBuilder msg = new StringBuilder();

            msg.Append("\"");

            msg.Append("Exten'" + (e.Exten ?? string.Empty) + "\" ");

            msg.Append("Response'" + (e.Response ?? string.Empty) + "\" ");

            msg.Append("Privilege'" + (e.Privilege ?? string.Empty) + "\" ");

            msg.Append("Attributes'" + Utility.Common.Serialize((e.Attributes ?? new Dictionary<string, string>())).Replace("\"", "'") + "\" ");

            msg.Append("ActionId'" + (e.ActionId ?? string.Empty) + "\" ");

            msg.Append("CallerId'" + (e.CallerId ?? string.Empty) + "\" ");

            msg.Append("CallerIdName'" + (e.CallerIdName ?? string.Empty) + "\" ");

            msg.Append("CallerIdNum'" + (e.CallerIdNum ?? string.Empty) + "\" ");

            msg.Append("Channel'" + (e.Channel ?? string.Empty) + "\" ");

            msg.Append("Context'" + (e.Context ?? string.Empty) + "\" ");

            msg.Append("DateReceived'" + e.DateReceived.ToString() + "\" ");

            msg.Append("InternalActionId'" + (e.InternalActionId ?? string.Empty) + "\" ");

            msg.Append("LinkedId'" + (e.LinkedId ?? string.Empty) + "\" ");

            msg.Append("Reason'" + (e.Reason.ToString()) + "\" ");

            msg.Append("Server'" + (e.Server ?? string.Empty) + "\" ");

            msg.Append("Source'" + e.Source.ToString() + "\" ");

            msg.Append("Timestamp'" + (e.Timestamp.ToString()) + "\" ");

            msg.Append("UniqueId'" + (e.UniqueId ?? string.Empty) + "\"");

            msg.Append("\" \"");
            return msg.ToString();
        }

        #endregion

        #region Method

        /// <summary>
        /// Loads up to 100000 rows for the selected campaign into the shared list and the grid. A
        /// selection of 0 or less shows a prompt and loads nothing. If no list has been loaded, an
        /// empty one is used, so the grid gets a list rather than null.
        /// </summary>
        public override void RefreshDG()
        {
            cam_cmp_ID = Types.ToInt(cmbCampaign.SelectedValue);

            if (cam_cmp_ID <= 0)
            {
                OkErrorMessage.ShowMessage("Select Campaign");

                return;
            }

            using (HesabdariDBDataContext dbnew = GetDb())
            {
                try
                {
                    liCamPhoneView = bll.GetList(cam_cmp_ID, 100000, dbnew);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);
                }
            }

            if (liCamPhoneView == null)
            {
                liCamPhoneView = new List<CallCenterProgressView>();
            }

            ucGridResult.DataSource = liCamPhoneView;
        }

        #endregion

        #region Event
        private void frm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
            }
            else if (e.KeyCode == Keys.F3)
            {
            }
            else if (e.KeyCode == Keys.F5)
            {
            }
            else if (e.KeyCode == Keys.Delete)
            {
            }
            else if (e.KeyCode == Keys.Escape)
            {
            }
        }

        private void frm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Logs off the AMI connection if one was made and is still connected. An error here is
        /// shown to the user, and the form still closes.
        /// </summary>
        private void frm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (manager != null)
                {
                    if (manager.IsConnected())
                    {
                        manager.Logoff();
                    }
                }
                
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage(ex);
            }
        }

        /// <summary>
        /// Each campaign change sets cam_cmp_ID and reloads the grid through RefreshDG.
        /// </summary>
        private void cmbCampaign_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshDG();
        }

        /// <summary>
        /// Runs its checks in order, and any failed check stops the start with a message: BLL
        /// validation, the campaign exists, it has phones, some of them are still New, and an AMI
        /// IP is configured. It then creates the connection once, logs in if needed, disables the
        /// button and runs Start on a new thread.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            CampaignBll cmpbll = new CampaignBll(CurrentUser);

            CampaignItemBll itmbll = new CampaignItemBll(CurrentUser);

            using (HesabdariDBDataContext dbnew = GetDb())
            {
                try
                {
                    bll.Validation(cam_cmp_ID, dbnew);
                }
                catch (Exception ex)
                {
                    OkErrorMessage.ShowMessage(ex);

                    return;
                }

                campaign = cmpbll.GetByID(cam_cmp_ID, dbnew);

                if (campaign == null)
                {
                    OkErrorMessage.ShowMessage("CampaignInvalid!");

                    return;
                }
                int countI = 0;

                int countT = 0;

                // The first count checks that the campaign has any phones at all and the second
                // that some are still New, so the two messages tell the cases apart.
                countPhones = itmbll.GetCountPhonesByCampaign_ID(cam_cmp_ID, dbnew);

                if (countPhones == 0)
                {
                    OkErrorMessage.ShowMessage("PhoneNumber Not Exist");

                    return;
                }

                countPhones = itmbll.GetCountPhonesByCampaign_ID(cam_cmp_ID, CampaignItemRowStatus.New, dbnew);


                if (countPhones == 0)
                {
                    OkErrorMessage.ShowMessage("All PhoneNumber Is Called");

                    return;
                }
            }

            VoipConfigBll soipBll = new VoipConfigBll(CurrentUser);

            VoipSetting peiringSetting;

            using (HesabdariDBDataContext dbone = GetDb())
            {
                peiringSetting = soipBll.GetConfig(dbone);
            }

            if (string.IsNullOrEmpty(peiringSetting.Voip_IP))
            {
                OkErrorMessage.ShowMessage("Please Write SipSettings.txt On Config Folder", "Voip Setting");

                return;
            }
            string host = "192.168.1.12";

            int port = 5038;

            string username = "amiuser";

            string secret = "<AMI_SECRET>";

            // The stored VoIP config overrides the default connection values above.
            host = peiringSetting.Voip_IP;
            port = peiringSetting.Ami_Port;
            username = peiringSetting.Ami_UserName;
            secret = peiringSetting.Ami_Password;

            // Handlers are attached only when the connection is created, so repeated starts don't
            // subscribe them twice.
            if (manager == null)
            {
                manager = new ManagerConnection(host, port, username, secret);

                manager.OriginateResponse += connection_OriginateResponse;

                manager.Hangup += connection_Hangup;
            }

            try
            {
                if (!manager.IsConnected())
                {
                    manager.Login();
                }
            }
            catch (Exception ex)
            {
                OkErrorMessage.ShowMessage("Connection Ami", ex.Message + (ex.InnerException != null ? System.Environment.NewLine + ex.InnerException.Message : ""));

                return;
            }

            // Disabled before the worker starts so a second run cannot overlap it; Finish enables
            // it again.
            btnStart.Enabled = false;

            th = new Thread(new ThreadStart(Start)); //Start

            th.Start();
        }

        /// <summary>
        /// Called from the worker thread at the end of Start, so it marshals to the UI thread. The
        /// status text tells a completed run apart from one that stopped on an error.
        /// </summary>
        private void Finish(bool success)
        {
            Invoke(new delVoid(delegate
            {
                btnStart.Enabled = true;

                if (success)
                {
                    lblStatus.Text = "Calls Finished.";
                }
                else
                {
                    lblStatus.Text = "Calls Stopped.";
                }
            }));
        }
        #endregion

        #region Designer
        private IContainer components = null;
        private ucGridJanusProperty ucGridResult;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblCampaign;
        private sComboBox cmbCampaign;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ProgressBar barProcess;

        /// <summary>
        /// Releases the designer components, then lets the base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A top group box holds a three-column table: the label and progress
        /// bar in a 200-pixel column, the combo and status label stretching, and the Start button
        /// in a 70-pixel column spanning both rows. The grid fills the rest of the form below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucGridResult = new ucGridJanusProperty();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblCampaign = new System.Windows.Forms.Label();
            this.cmbCampaign = new sComboBox();
            this.btnStart = new System.Windows.Forms.Button();
            this.barProcess = new System.Windows.Forms.ProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ucGridResult
            // 
            this.ucGridResult.DataSource = null;
            this.ucGridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucGridResult.Location = new System.Drawing.Point(0, 88);
            this.ucGridResult.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucGridResult.Name = "ucGridResult";
            this.ucGridResult.NextControlForSendingFocuse = null;
            this.ucGridResult.PrintSettings = null;
            this.ucGridResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ucGridResult.ShowColumnHeader = true;
            this.ucGridResult.ShowFilterBar = true;
            this.ucGridResult.ShowGroupBox = true;
            this.ucGridResult.ShowGroupTotal = true;
            this.ucGridResult.ShowLblSelectAll = false;
            this.ucGridResult.ShowRowHeader = true;
            this.ucGridResult.ShowToolBar = true;
            this.ucGridResult.ShowTotalRow = false;
            this.ucGridResult.Size = new System.Drawing.Size(648, 364);
            this.ucGridResult.TabIndex = 48;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel1.Controls.Add(this.lblStatus, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnStart, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCampaign, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbCampaign, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.barProcess, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(642, 66);
            this.tableLayoutPanel1.TabIndex = 50;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(648, 88);
            this.groupBox1.TabIndex = 51;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Campaign Call";
            // 
            // lblCampaign
            // 
            this.lblCampaign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCampaign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblCampaign.Location = new System.Drawing.Point(445, 0);
            this.lblCampaign.Name = "lblCampaign";
            this.lblCampaign.Size = new System.Drawing.Size(194, 32);
            this.lblCampaign.TabIndex = 6;
            this.lblCampaign.Tag = "Campaign";
            this.lblCampaign.Text = "Campaign :";
            this.lblCampaign.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbCampaign
            // 
            this.cmbCampaign.DisplayMember = "Title";
            this.cmbCampaign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbCampaign.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCampaign.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.cmbCampaign.FormattingEnabled = true;
            this.cmbCampaign.Location = new System.Drawing.Point(73, 3);
            this.cmbCampaign.Name = "cmbCampaign";
            this.cmbCampaign.Size = new System.Drawing.Size(366, 26);
            this.cmbCampaign.TabIndex = 25;
            this.cmbCampaign.Tag = "CampaignCombo";
            this.cmbCampaign.ValueMember = "ID";
            this.cmbCampaign.SelectedValueChanged += new System.EventHandler(this.cmbCampaign_SelectedValueChanged);
            // 
            // btnStart
            // 
            this.btnStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnStart.Location = new System.Drawing.Point(3, 3);
            this.btnStart.Name = "btnStart";
            this.tableLayoutPanel1.SetRowSpan(this.btnStart, 2);
            this.btnStart.Size = new System.Drawing.Size(64, 58);
            this.btnStart.TabIndex = 52;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // barProcess
            // 
            this.barProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barProcess.Location = new System.Drawing.Point(445, 35);
            this.barProcess.Name = "barProcess";
            this.barProcess.Size = new System.Drawing.Size(194, 26);
            this.barProcess.TabIndex = 53;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoEllipsis = true;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus.Location = new System.Drawing.Point(73, 32);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(366, 32);
            this.lblStatus.TabIndex = 52;
            this.lblStatus.Tag = "Status";
            this.lblStatus.Text = "...";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmCampaignCallVoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 452);
            this.Controls.Add(this.ucGridResult);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmCampaignCallVoice";
            this.Text = "Campaign Call Voice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_FormClosing);
            this.Load += new System.EventHandler(this.frm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frm_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
