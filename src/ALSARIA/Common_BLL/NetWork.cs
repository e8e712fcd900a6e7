/*
 * Sends one ICMP echo request to the loopback address and returns true only when the reply status
 * is Success.
 */
namespace ALSARIA.Common_BLL
{
    public class NetWork
    {



        public bool PingTestConnection()
        {
            System.Net.NetworkInformation.Ping pingTest = new System.Net.NetworkInformation.Ping();
            System.Net.NetworkInformation.PingReply replay = pingTest.Send(System.Net.IPAddress.Parse("127.0.0.1"));
            pingTest.Dispose();
            // Any other status, such as TimedOut, yields false; exceptions thrown by Send are not
            // caught here.
            if (replay.Status == System.Net.NetworkInformation.IPStatus.Success)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }       
}
