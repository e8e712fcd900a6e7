/*
 * The MQTT topics MqttClientService builds its subscriptions and replies from: the master topic,
 * the suffixes under it, and the reply topic a requester's token is appended to.
 */
namespace ALSARIA.Core.Api
{
    public partial class Common
    {
        public const string MqttMasterTopic = "alsaria/api/";
        public const string MqttIssueTopic = "issue/";
        public const string MqttFlowTopic = "flow/";
        public const string MqttIssueCompleteTopic = "issuecomplete/";
        public const string MqttPriceTopic = "price/";
        public const string MqttBrarinoResponseTopic = "alsaria/response/";
    }
}
