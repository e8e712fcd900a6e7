/*
 * Holds an internal client's server IP and port, with the same defaults as the external setting.
 */
namespace ALSARIA.ViewEntity
{
    public class TinyInternalClientSetting
    {
        public TinyInternalClientSetting()
        {
            IpServer = "";
            PortNumber = 9050;
        }

        public string IpServer { get; set; }
        public int PortNumber { get; set; }
    }
}
