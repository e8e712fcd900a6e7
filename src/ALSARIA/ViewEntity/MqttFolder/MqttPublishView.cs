/*
 * Plain data holder for an MQTT publish: a token string, a MqttDataPublishType, and a value typed
 * as object.
 */
using ALSARIA.Enums;

namespace ALSARIA.ViewEntity.MqttFolder
{
    public class MqttPublishView
    {
        public string Token { get; set; }
        public MqttDataPublishType Type { get; set; }
        public object Value { get; set; }
        public MqttPublishView()
        {
        }
    }
}
