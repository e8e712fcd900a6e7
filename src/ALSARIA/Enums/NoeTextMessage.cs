	/*
	 * Two message kinds, SentMessage 352 and Received 353.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeTextMessage
	    {
	        SentMessage = 352,
	        Received = 353
	    }
	}
