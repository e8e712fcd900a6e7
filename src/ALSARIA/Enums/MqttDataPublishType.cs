	/*
	 * Message kinds for MQTT publishing, numbered 1775–1778, 2108 and 3409–3417. Any int casts
	 * into this type, so a number read from outside needs an Enum.IsDefined check before it is
	 * trusted as a member.
	 */
	namespace ALSARIA.Enums
	{
	    public enum MqttDataPublishType
	    {
	        Login = 1775,
	        Logout = 1776,
	        LoginAgain = 1777,
	        Ping = 1778,
	        ReceivedRequest = 2108,
	        Synch = 3409,
	        Reconnected = 3410,
	        Connected = 3411,
	        Disconnected = 3412,
	        IssueCompleteService = 3413,
	        GetTopicPrices = 3414,
	        APIStatus = 3415,
	        IssueService = 3416,
	        FlowService = 3417,
	    }
	}
