// Stand-in for AsterNET.NetStandard.Manager.Response: the reply to one AMI action.
using System;
using System.Collections.Generic;

namespace AsterNET.NetStandard.Manager.Response
{
    public class ManagerResponse
    {
        public ManagerResponse() { Attributes = new Dictionary<string, string>(); DateReceived = DateTime.Now; }

        public string ActionId { get; set; }
        public string Response { get; set; }
        public string Message { get; set; }
        public string UniqueId { get; set; }
        public DateTime DateReceived { get; set; }
        /// <summary>Every field of the reply by its lower-case key; a GetVar reply also holds its variable by name.</summary>
        public Dictionary<string, string> Attributes { get; set; }

        public bool IsSuccess()
        {
            return string.Equals(Response, "Success", StringComparison.OrdinalIgnoreCase);
        }

        internal static ManagerResponse FromFields(Dictionary<string, string> f)
        {
            var r = new ManagerResponse();
            foreach (var kv in f) r.Attributes[kv.Key] = kv.Value;
            string v;
            if (f.TryGetValue("response", out v)) r.Response = v;
            if (f.TryGetValue("message", out v)) r.Message = v;
            if (f.TryGetValue("actionid", out v)) r.ActionId = v;
            if (f.TryGetValue("uniqueid", out v)) r.UniqueId = v;
            string name, value;
            if (f.TryGetValue("variable", out name) && f.TryGetValue("value", out value) && name.Length > 0)
                r.Attributes[name] = value;
            return r;
        }
    }
}
