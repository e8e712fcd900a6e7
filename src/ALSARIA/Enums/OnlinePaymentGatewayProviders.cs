	/*
	 * Two gateway providers, ZarrinPal 2103 and SamanKishSep 2141.
	 */
	namespace ALSARIA.Enums
	{
	    public enum OnlinePaymentGatewayProviders
	    {
	        ZarrinPal = 2103,
	        SamanKishSep = 2141
	    }
	}
