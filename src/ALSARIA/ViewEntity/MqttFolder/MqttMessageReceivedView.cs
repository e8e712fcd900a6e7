/*
 * Plain data holder for a received MQTT message, with a LicensePropertyRowType K, string V and
 * integer R.
 */
using ALSARIA.Enums;

namespace ALSARIA.ViewEntity.MqttFolder
{
    public class MqttMessageReceivedView
    {
        public LicensePropertyRowType K { get; set; }
        public string V { get; set; }
        public int R { get; set; }
        public MqttMessageReceivedView()
        {
        }
    }
}
