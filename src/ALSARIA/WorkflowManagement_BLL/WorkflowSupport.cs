// Helpers the workflow BLL calls and no file declares: the machine's address stamped on a referral,
// the web panel address the inbox links point at, and the message lookup by number.
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace ALSARIA.WorkflowManagement_BLL
{
    internal static class NetworkHelper
    {
        /// <summary>The first IPv4 address of this machine, or the host name when it has none.</summary>
        public static string GetIP4Address()
        {
            try
            {
                var address = Dns.GetHostAddresses(Dns.GetHostName())
                    .FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return address != null ? address.ToString() : Dns.GetHostName();
            }
            catch (SocketException)
            {
                return IPAddress.Loopback.ToString();
            }
        }
    }

    /// <summary>Message lookup by number; its table is not in the tree: it decodes nothing.</summary>
    internal static class Translator
    {
        public static string Trans(int id) { return default; }
    }
}

namespace ALSARIA.WorkflowManagement_BLL.Services
{
    /// <summary>Settings of the web workflow panel.</summary>
    public static class Owf_Config
    {
        /// <summary>Address of the web panel the inbox links open (set by the host program).</summary>
        public static string AngularUrl { get; set; } = "";
    }
}
