// Stand-in for AsterNET.NetStandard.Manager.Event: the AMI events the call-center code handles.
using System;
using System.Collections.Generic;

namespace AsterNET.NetStandard.Manager.Event
{
    public class ManagerEvent : EventArgs
    {
        public ManagerEvent() { Attributes = new Dictionary<string, string>(); DateReceived = DateTime.Now; }

        /// <summary>Every field of the event by its lower-case key.</summary>
        public Dictionary<string, string> Attributes { get; set; }
        public object Source { get; set; }
        public DateTime DateReceived { get; set; }
        public string Privilege { get; set; }
        public string Server { get; set; }
        public double Timestamp { get; set; }
        public string InternalActionId { get; set; }
        public string UniqueId { get; set; }
        public string LinkedId { get; set; }
        public string Channel { get; set; }
        public string CallerId { get; set; }
        public string CallerIdNum { get; set; }
        public string CallerIdName { get; set; }
        public string Connectedlinenum { get; set; }
        public string Context { get; set; }
        public string Exten { get; set; }

        internal virtual void Fill(Dictionary<string, string> f)
        {
            foreach (var kv in f) Attributes[kv.Key] = kv.Value;
            Privilege = Get(f, "privilege");
            Server = Get(f, "server");
            double ts;
            if (double.TryParse(Get(f, "timestamp"), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out ts)) Timestamp = ts;
            UniqueId = Get(f, "uniqueid");
            LinkedId = Get(f, "linkedid");
            Channel = Get(f, "channel");
            CallerIdNum = Get(f, "calleridnum");
            CallerIdName = Get(f, "calleridname");
            CallerId = Get(f, "callerid") ?? CallerIdNum;
            Connectedlinenum = Get(f, "connectedlinenum");
            Context = Get(f, "context");
            Exten = Get(f, "exten");
        }

        internal static string Get(Dictionary<string, string> f, string key)
        {
            string v;
            return f.TryGetValue(key, out v) ? v : null;
        }
    }

    public class NewStateEvent : ManagerEvent
    {
        /// <summary>The numeric channel state (0 down ... 4 ring, 5 ringing, 6 up, 7 busy).</summary>
        public string ChannelState { get; set; }
        public string ChannelStateDesc { get; set; }
        internal override void Fill(Dictionary<string, string> f)
        {
            base.Fill(f);
            ChannelState = Get(f, "channelstate");
            ChannelStateDesc = Get(f, "channelstatedesc");
        }
    }

    public class HangupEvent : ManagerEvent
    {
        public int Cause { get; set; }
        public string CauseTxt { get; set; }
        internal override void Fill(Dictionary<string, string> f)
        {
            base.Fill(f);
            int c; if (int.TryParse(Get(f, "cause"), out c)) Cause = c;
            CauseTxt = Get(f, "cause-txt");
        }
    }

    public class DialEvent : ManagerEvent
    {
        public string SubEvent { get; set; }
        public string Destination { get; set; }
        public string DialStatus { get; set; }
        internal override void Fill(Dictionary<string, string> f)
        {
            base.Fill(f);
            SubEvent = Get(f, "subevent");
            Destination = Get(f, "destchannel") ?? Get(f, "destination");
            DialStatus = Get(f, "dialstatus");
        }
    }

    public class AGIExecEvent : ManagerEvent
    {
        public string SubEvent { get; set; }
        public string Command { get; set; }
        public string Result { get; set; }
        internal override void Fill(Dictionary<string, string> f)
        {
            base.Fill(f);
            SubEvent = Get(f, "subevent");
            Command = Get(f, "command");
            Result = Get(f, "result");
        }
    }

    public class OriginateResponseEvent : ManagerEvent
    {
        public string ActionId { get; set; }
        public string Response { get; set; }
        /// <summary>The outcome code the exchange reports for the call (4 = answered).</summary>
        public int Reason { get; set; }
        internal override void Fill(Dictionary<string, string> f)
        {
            base.Fill(f);
            ActionId = Get(f, "actionid");
            Response = Get(f, "response");
            int r; if (int.TryParse(Get(f, "reason"), out r)) Reason = r;
        }
    }
}
