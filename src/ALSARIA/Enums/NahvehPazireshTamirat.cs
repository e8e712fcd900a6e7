	/*
	 * Two members, Telphoni 282 and Hozoori 283.
	 */
	namespace ALSARIA.Enums
	{
	    public enum NahvehPazireshTamirat
	    {
	        Telphoni = 282,
	        Hozoori = 283
	    }
	}
