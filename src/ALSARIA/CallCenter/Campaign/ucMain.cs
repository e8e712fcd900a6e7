// The call-center dashboard panel (frmDashboard, the call-center main menu): one ucExten tile per
// extension seen on the exchange's manager interface, updated from its NewState events.
using ALSARIA.CallCenter.Campaign_BLL.Models;
using ALSARIA.Enums.DialerEnum;
using ALSARIA.Static;
using ALSARIA.Utility;
using ALSARIA.Voip.Report_BLL;
using ALSARIA.Voip.Report_BLL.Models;
using ALSARIA.Entity;
using AsterNET.NetStandard.Manager;
using AsterNET.NetStandard.Manager.Event;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ALSARIA.CallCenter.Campaign
{
    /// <summary>
    /// Dashboard control that keeps one tile per extension name and updates it from
    /// manager-interface events. Init must run before any event can arrive, because it creates the
    /// connection and subscribes the handlers.
    /// </summary>
    public class ucMain : UserControl
    {
        private readonly FlowLayoutPanel pnlExtens = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, RightToLeft = RightToLeft.Yes };
        private readonly Label lblFooter = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
        /// <summary>
        /// Tiles are keyed by caller id number or channel name. A key is added on the first
        /// NewState for that name and is never removed here, so a tile stays on the panel for the
        /// life of the control.
        /// </summary>
        private readonly Dictionary<string, ucExten> extens = new Dictionary<string, ucExten>();
        /// <summary>
        /// Created by the first Init that finds usable settings. Later Init calls reuse it and only
        /// log in again when it is disconnected, so the event handlers are subscribed once.
        /// </summary>
        private ManagerConnection manager;

        public ucMain()
        {
            Controls.Add(pnlExtens);
            Controls.Add(lblFooter);
        }

        public void ShowFooter(bool show)
        {
            lblFooter.Visible = show;
        }

        /// <summary>
        /// False before Init has created a connection, and also when an existing connection has
        /// dropped.
        /// </summary>
        public bool IsConnect()
        {
            return manager != null && manager.IsConnected();
        }

        /// <summary>Logs in to the manager interface named by the VoIP settings and follows its channel states.</summary>
        public void Init()
        {
            VoipSetting setting;
            using (var db = Global.GetDB())
                setting = new VoipConfigBll(UserStatic.CurrentUser).GetConfig(db);
            // With no settings row or no IP there is nothing to connect to, so the footer shows a
            // fixed message and no connection is created.
            if (setting == null || string.IsNullOrEmpty(setting.Voip_IP))
            {
                lblFooter.Text = "تنظیمات ویپ ثبت نشده است";
                return;
            }
            if (manager == null)
            {
                manager = new ManagerConnection(setting.Voip_IP, setting.Ami_Port, setting.Ami_UserName, setting.Ami_Password);
                manager.NewState += Manager_NewState;
                manager.Hangup += Manager_Hangup;
            }
            // Login failures are not thrown to the caller. The exception text goes to the footer
            // instead, and a later Init call tries the login again on the same connection.
            try
            {
                if (!manager.IsConnected())
                    manager.Login();
                lblFooter.Text = setting.Voip_IP + ":" + setting.Ami_Port;
            }
            catch (Exception exp)
            {
                lblFooter.Text = exp.Message;
            }
        }

        /// <summary>
        /// Creates the tile for a name on first use, with Idle status and an empty user, and
        /// appends it to the panel. It adds a control, so it runs inside OnUi.
        /// </summary>
        private ucExten Exten(string name)
        {
            ucExten item;
            if (!extens.TryGetValue(name, out item))
            {
                item = new ucExten();
                item.Init(new ucExtenView { Title = name, User = "", Status = "Idle" });
                extens[name] = item;
                pnlExtens.Controls.Add(item);
            }
            return item;
        }

        /// <summary>
        /// When the handle exists and the call comes from another thread, BeginInvoke queues the
        /// action without blocking the event thread. Before the handle exists, the action runs
        /// inline.
        /// </summary>
        private void OnUi(Action action)
        {
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(action);
            else
                action();
        }

        private void Manager_NewState(object sender, NewStateEvent e)
        {
            // The caller id number is preferred and the channel name is the fallback. An event
            // with neither is ignored.
            string name = e.CallerIdNum ?? e.Channel;
            if (string.IsNullOrEmpty(name))
                return;
            OnUi(() =>
            {
                var tile = Exten(name);
                // The numeric channel state is converted through ToInt and cast to
                // ChannelStateType. The action text is the connected line number, or empty when
                // there is none.
                tile.ChangeState((ChannelStateType)e.ChannelState.ToInt());
                tile.SetActionText(e.Connectedlinenum ?? "");
            });
        }

        private void Manager_Hangup(object sender, HangupEvent e)
        {
            string name = e.CallerIdNum ?? e.Channel;
            // A hangup for a name that never had a NewState is ignored, so a hangup never creates
            // a tile.
            if (string.IsNullOrEmpty(name) || !extens.ContainsKey(name))
                return;
            OnUi(() => extens[name].Reset());
        }

        protected override void Dispose(bool disposing)
        {
            // Logs off only a live connection. A failure during logoff is swallowed so that
            // base.Dispose still runs.
            if (disposing && manager != null && manager.IsConnected())
            {
                try { manager.Logoff(); } catch (Exception) { }
            }
            base.Dispose(disposing);
        }
    }
}
