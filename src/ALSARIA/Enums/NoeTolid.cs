	/*
	 * Two members at 264 and 265; same names as NoeFormul but other numbers, so a cast between
	 * them lands on undefined values.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NoeTolid
	    {
	        Tolid = 264,
	        Tabdil = 265
	    }
	}
