	namespace ALSARIA.Enums
	{
	    public enum OnlineInvoiceStatus
	    {
	        UnPayment = 2127,
	        Payment = 2128,
	        Cancel = 2129,
	        Progress = 2130,
	        Error = 2142,
	    }
	}
