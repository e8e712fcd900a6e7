	/*
	 * Two members, Use 406 and Prouduct 407.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeUseProductionKala
	    {
	        Use = 406,
	        Prouduct = 407
	    }
	}
