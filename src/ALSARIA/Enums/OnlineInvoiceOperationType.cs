	/*
	 * Five operation kinds numbered 1141 to 1145.
	 */
	namespace ALSARIA.Enums
	{
	    public enum OnlineInvoiceOperationType
	    {
	        Create = 1141,
	        Callback = 1142,
	        Verify = 1143,
	        Inquiry = 1144,
	        Log = 1145
	    }
	}
