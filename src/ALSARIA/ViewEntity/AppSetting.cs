using ALSARIA.Enums;
namespace ALSARIA.ViewEntity
{
	/// <summary>
	/// Application settings: the connection text with its hash, whether this install is a client,
	/// the licence hash and the host of the MQTT broker.
	/// </summary>
	public class AppSetting
	{
		public string Cnn { get; set; }
		public string CnnHash { get; set; }
		public bool IsClient { get; set; }
		public UsedConnectionType UsedConnection { get; set; }
		public OperatingSystemType Os { get; set; }
		public CpuPlatformTargetType Platform { get; set; }

		public string HashLicense { get; set; }
		public string MqttHost { get; set; }
	}
}
