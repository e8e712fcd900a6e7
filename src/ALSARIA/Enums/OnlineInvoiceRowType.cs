	/*
	 * Row kinds: 2133, 2134, FixedPrice 2170, then 4166–4168.
	 */
	namespace ALSARIA.Enums
	{
	    public enum OnlineInvoiceRowType
	    {
	        ProformaInvoice = 2133,
	        JsonData = 2134,
	        FixedPrice = 2170,
	        Bargeh = 4166,
	        MoshtariDarjAvalye = 4167,
	        DelkhahMablaghDasty = 4168,
	    }
	}
