	/*
	 * Two members, Hazineh 253 and Daramad 254.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeAnbarGardaniDetail
	    {
	        Hazineh = 253,
	        Daramad = 254
	    }
	}
