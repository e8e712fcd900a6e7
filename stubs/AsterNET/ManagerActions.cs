// Stand-in for AsterNET.NetStandard.Manager.Action: the AMI actions the call-center code sends.
using System.Collections.Generic;

namespace AsterNET.NetStandard.Manager.Action
{
    /// <summary>An AMI action: its name and the "Key: Value" lines it is sent as.</summary>
    public abstract class ManagerAction
    {
        public abstract string Action { get; }
        public string ActionId { get; set; }

        /// <summary>
        /// Only the keys that each subclass lists in Fields are sent. The library builds the lines
        /// from the action's public properties instead.
        /// </summary>
        internal virtual IEnumerable<KeyValuePair<string, string>> Fields()
        {
            yield break;
        }
    }

    public class LoginAction : ManagerAction
    {
        public LoginAction(string username, string secret) { Username = username; Secret = secret; }
        public override string Action { get { return "Login"; } }
        public string Username { get; set; }
        public string Secret { get; set; }
        internal override IEnumerable<KeyValuePair<string, string>> Fields()
        {
            yield return new KeyValuePair<string, string>("Username", Username);
            yield return new KeyValuePair<string, string>("Secret", Secret);
        }
    }

    public class LogoffAction : ManagerAction
    {
        public override string Action { get { return "Logoff"; } }
    }

    /// <summary>
    /// Unlike the library's Originate action, this one has no account or channel-variable members,
    /// so neither can be sent.
    /// </summary>
    public class OriginateAction : ManagerAction
    {
        public override string Action { get { return "Originate"; } }
        public string Channel { get; set; }
        public string Context { get; set; }
        public string Exten { get; set; }
        public string Priority { get; set; }
        public string CallerId { get; set; }
        public string Application { get; set; }
        public string Data { get; set; }
        /// <summary>Milliseconds to wait for the call to be answered.</summary>
        public int Timeout { get; set; }
        public bool Async { get; set; }

        internal override IEnumerable<KeyValuePair<string, string>> Fields()
        {
            if (Channel != null) yield return new KeyValuePair<string, string>("Channel", Channel);
            if (Context != null) yield return new KeyValuePair<string, string>("Context", Context);
            if (Exten != null) yield return new KeyValuePair<string, string>("Exten", Exten);
            if (Priority != null) yield return new KeyValuePair<string, string>("Priority", Priority);
            if (CallerId != null) yield return new KeyValuePair<string, string>("CallerID", CallerId);
            if (Application != null) yield return new KeyValuePair<string, string>("Application", Application);
            if (Data != null) yield return new KeyValuePair<string, string>("Data", Data);
            if (Timeout > 0) yield return new KeyValuePair<string, string>("Timeout", Timeout.ToString());
            yield return new KeyValuePair<string, string>("Async", Async ? "true" : "false");
        }
    }

    public class GetVarAction : ManagerAction
    {
        public GetVarAction(string channel, string variable) { Channel = channel; Variable = variable; }
        public override string Action { get { return "GetVar"; } }
        public string Channel { get; set; }
        public string Variable { get; set; }
        internal override IEnumerable<KeyValuePair<string, string>> Fields()
        {
            if (Channel != null) yield return new KeyValuePair<string, string>("Channel", Channel);
            yield return new KeyValuePair<string, string>("Variable", Variable);
        }
    }
}
