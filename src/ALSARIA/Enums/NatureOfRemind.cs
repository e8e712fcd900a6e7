	/*
	 * Two kinds, FirstPeriod 2122 and AccountTransfer 2123.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NatureOfRemind
	    {
	        FirstPeriod = 2122,
	        AccountTransfer = 2123,
	    }
	}
