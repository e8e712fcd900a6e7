	/*
	 * Invoice statuses: 2127–2130, Error 2142, then 4169–4173.
	 */
	namespace ALSARIA.Enums
	{
	    public enum OnlineInvoiceStatus
	    {
	        UnPayment = 2127,
	        Payment = 2128,
	        Cancel = 2129,
	        Progress = 2130,
	        Error = 2142,
	        Badi = 4169,
	        Verified = 4170,
	        /// <summary>
	        /// Canceled equals Cancel, 2129, so both names match the same number.
	        /// </summary>
	        Canceled = Cancel,
	        Patially = 4171,
	        MoveToValidateTrace = 4172,
	        PaymentFailed = 4173,
	    }
	}
