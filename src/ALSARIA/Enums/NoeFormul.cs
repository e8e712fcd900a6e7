	/*
	 * Two members, Tolid 256 and Tabdil 257.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeFormul
	    {
	        Tolid = 256,
	        Tabdil = 257
	    }
	}
