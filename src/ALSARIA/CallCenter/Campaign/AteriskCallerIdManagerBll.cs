/*
 * Connects to an Asterisk Manager Interface (AMI) server and raises IncomingCall with the
 * connected-line number whenever a channel whose name is in a given list starts ringing. Init does
 * the setup in order. It stores the form and extension list, and runs a CampaignBll check whose
 * exceptions stop it. It then reads the VoIP settings from the database, builds the connection
 * once, logs in if needed and attaches the state handlers. Failures are reported through the res
 * messages and a false return rather than an exception.
 */
using AsterNET.NetStandard.Manager;
using AsterNET.NetStandard.Manager.Event;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using ALSARIA.Entity;
using AsterNET.NetStandard.Manager.Action;
using ALSARIA.CallCenter.Campaign_BLL;
using ALSARIA.Voip.Report_BLL;
using ALSARIA.Static;
using ALSARIA.Voip.Report_BLL.Models;
using ALSARIA.Utility;
using ALSARIA.Enums.DialerEnum;

namespace ALSARIA.CallCenter.Campaign
{
    public class AteriskCallerIdManagerBll : BLL
    {
        /// <summary>
        /// Built lazily by the first Init and then reused, so later Init calls keep the first host,
        /// port and credentials even if the stored settings change.
        /// </summary>
        private ManagerConnection manager;
        public delegate void delIncomingCall(string number);
        public event delIncomingCall IncomingCall;
        Form f;
        List<string> lstExtends;
        public AteriskCallerIdManagerBll(CurrentUserView currentUser) :
            base(currentUser)
        {
            manager = null;
            this.f = null;
        }

        public bool Init(Form f, List<string> lstExtends)
        {
            this.f = f; this.lstExtends = lstExtends;
            VoipSetting voipSetting;
            using (var db = Global.GetDB())
            {
                try
                {
                    // Its return value is ignored; only an exception matters, and it ends Init
                    // with false before any settings are read or any connection is tried.
                    new CampaignBll(UserStatic.CurrentUser).IsActiveAutoCallSystem(db);
                }
                catch (Exception exp)
                {
                    this.res.EnglishMessage = exp.Message;
                    this.res.FarsiMessage = "امکان راه اندازی سیستم بازاریابی تلفنی وجود ندارد";
                    return false;
                }

                VoipConfigBll b = new VoipConfigBll(UserStatic.CurrentUser);
                voipSetting = b.GetConfig(db);
            }
            if (manager == null)
            {
                manager = new ManagerConnection(voipSetting.Voip_IP, voipSetting.Ami_Port, voipSetting.Ami_UserName,
                voipSetting.Ami_Password);
            }
            try
            {
                // Logging in only when not connected lets Init be called again without a second
                // login.
                if (!manager.IsConnected())
                {
                    manager.Login();
                }
            }
            catch (Exception exp)
            {
                res.FarsiMessage = "عدم ارتباط با سرور ویپ سازمان" +
                " شماره داخلی" + " و متصل نیست";
                res.EnglishMessage = exp.Message + (exp.InnerException != null ? Environment.NewLine + exp.InnerException.Message : "");
                return false;
            }
            // Handlers from an earlier Init are detached first, so each ring raises IncomingCall once.
            manager.NewState -= new NewStateEventHandler(Manager_NewState);
            manager.Hangup -= new HangupEventHandler(Manager_Hangup);
            manager.NewState += new NewStateEventHandler(Manager_NewState);
            manager.Hangup += new HangupEventHandler(Manager_Hangup);
            return true;
        }

        private void Manager_NewState(object sender, NewStateEvent e)
        {

            // With an empty extension list every state event is dropped, so IncomingCall never
            // fires.
            if (!lstExtends.Any())
                return;
            string ext = "";
            if (!e.Attributes.Any(a => a.Key == "name"))
            {
                return;
            }
            // The channel name must equal one listed extension exactly, as an ordinal string
            // comparison with no prefix or partial match.
            ext = e.Attributes.FirstOrDefault(a => a.Key == "name").Value;
            if (!lstExtends.Any(a => a == ext))
            {
                return;
            }
            // Only the Ringing state raises the event; other states for a watched extension are
            // ignored.
            var state = (ChannelStateType)e.ChannelState.ToInt();
            if (state == ChannelStateType.Ringing)
            {
                string isdn = e.Connectedlinenum;
                if (IncomingCall != null)
                {
                    IncomingCall(isdn);
                }
            }
        }
        private void Manager_Hangup(object sender, HangupEvent e)
        {
        }
    }
}
