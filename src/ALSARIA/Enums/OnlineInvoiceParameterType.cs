	/*
	 * Two parameter kinds, KalaSerial 2172 and OrganizationUnit 2176.
	 */
	namespace ALSARIA.Enums
	{
	    public enum OnlineInvoiceParameterType
	    {
	        KalaSerial = 2172,
	        OrganizationUnit = 2176,
	    }
	}
