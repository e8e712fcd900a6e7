	namespace ALSARIA.Enums
	{
	    public enum MqttDataPublishType
	    {
	        Login = 1775,
	        Logout = 1776,
	        LoginAgain = 1777,
	        Ping = 1778,
	        ReceivedRequest = 2108,
	    }
	}
