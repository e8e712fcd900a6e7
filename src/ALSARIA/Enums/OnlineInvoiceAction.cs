	/*
	 * Five actions: 2136–2137, 2150–2151 and ExtendLicense 2173.
	 */
	namespace ALSARIA.Enums
	{
	    public enum OnlineInvoiceAction
	    {
	        NoAction = 2136,
	        ConvertToSaleFactor = 2137,
	        MoadianCreditCharge = 2150,
	        EducationalLicense = 2151,
	        ExtendLicense = 2173,
	    }
	}
